/*
 * Maps rows of the view V1_SHAIQUAN onto objects for LINQ to SQL, with seven string columns whose
 * setters notify listeners only on an actual change. It builds SELECT text over the view through
 * three chained SelectStatement overloads.
 */
using System.Data;
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace VELBEVIK
{
    public class V1_SHAIQUAN : ViewBase
    {
        public V1_SHAIQUAN()
        {
        }

        public override bool IsView
        {
            get
            {
                return true; 
            }
        }
		
		private string m_MA_HQ;
		/// <summary>
		/// MA_HQ, MA_CUC and TEN_CUC all carry IsPrimaryKey, so LINQ to SQL treats the three
		/// together as the row identity; with object tracking on, rows that match on all three map
		/// to the same tracked object.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="MA_HQ", Storage="m_MA_HQ", DbType="NChar(9) NOT NULL", IsPrimaryKey=true)]
		public string MA_HQ
		{
			get
			{
				return this.m_MA_HQ;
			}
			set
			{
				if ((this.m_MA_HQ != value))
				{
					this.SendPropertyChanging("MA_HQ");
					this.m_MA_HQ = value;
					this.SendPropertyChanged("MA_HQ");
				}
			}
		}
		
		private string m_TEN_HQ;
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="TEN_HQ", Storage="m_TEN_HQ", DbType="NVarChar(500)")]
		public string TEN_HQ
		{
			get
			{
				return this.m_TEN_HQ;
			}
			set
			{
				if ((this.m_TEN_HQ != value))
				{
					this.SendPropertyChanging("TEN_HQ");
					this.m_TEN_HQ = value;
					this.SendPropertyChanged("TEN_HQ");
				}
			}
		}
		
		private string m_MA_CUC;
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="MA_CUC", Storage="m_MA_CUC", DbType="NChar(9) NOT NULL", IsPrimaryKey=true)]
		public string MA_CUC
		{
			get
			{
				return this.m_MA_CUC;
			}
			set
			{
				if ((this.m_MA_CUC != value))
				{
					this.SendPropertyChanging("MA_CUC");
					this.m_MA_CUC = value;
					this.SendPropertyChanged("MA_CUC");
				}
			}
		}
		
		private string m_TEN_CUC;
		/// <summary>
		/// Being part of the key, TEN_CUC is non-null, and its text must match exactly for two rows
		/// to share an identity.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="TEN_CUC", Storage="m_TEN_CUC", DbType="NVarChar(250) NOT NULL", IsPrimaryKey=true)]
		public string TEN_CUC
		{
			get
			{
				return this.m_TEN_CUC;
			}
			set
			{
				if ((this.m_TEN_CUC != value))
				{
					this.SendPropertyChanging("TEN_CUC");
					this.m_TEN_CUC = value;
					this.SendPropertyChanged("TEN_CUC");
				}
			}
		}
		
		private string m_STT;
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="STT", Storage="m_STT", DbType="NChar(10)")]
		public string STT
		{
			get
			{
				return this.m_STT;
			}
			set
			{
				if ((this.m_STT != value))
				{
					this.SendPropertyChanging("STT");
					this.m_STT = value;
					this.SendPropertyChanged("STT");
				}
			}
		}
		
		/// <summary>
		/// Stored as NVarChar(16) text; the setter applies no format check to the value.
		/// </summary>
		private string m_IP_KTX;
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="IP_KTX", Storage="m_IP_KTX", DbType="NVarChar(16)")]
		public string IP_KTX
		{
			get
			{
				return this.m_IP_KTX;
			}
			set
			{
				if ((this.m_IP_KTX != value))
				{
					this.SendPropertyChanging("IP_KTX");
					this.m_IP_KTX = value;
					this.SendPropertyChanged("IP_KTX");
				}
			}
		}
		
		private string m_HIEN_THI;
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="HIEN_THI", Storage="m_HIEN_THI", DbType="NVarChar(100)")]
		public string HIEN_THI
		{
			get
			{
				return this.m_HIEN_THI;
			}
			set
			{
				if ((this.m_HIEN_THI != value))
				{
					this.SendPropertyChanging("HIEN_THI");
					this.m_HIEN_THI = value;
					this.SendPropertyChanged("HIEN_THI");
				}
			}
		}
		
		public override string SelectStatement(string Fields, string WhereClause, string OrderClause)
        {
            // Where and order clauses are appended verbatim, and a null or empty clause omits its
            // keyword. For example, SelectStatement("MA_HQ='X'") yields "SELECT MA_HQ, TEN_HQ,
            // MA_CUC, TEN_CUC, STT, IP_KTX, HIEN_THI FROM V1_SHAIQUAN  WHERE MA_HQ='X'".
            return "SELECT " + Fields + " FROM " + "V1_SHAIQUAN " +
                (string.IsNullOrEmpty(WhereClause) ? string.Empty : " WHERE " + WhereClause) +
                (string.IsNullOrEmpty(OrderClause) ? string.Empty : " ORDER BY " + OrderClause);
        }

        public override string SelectStatement(string WhereClause, string OrderClause)
        {
            // Lists all seven mapped columns in property declaration order.
            return SelectStatement("MA_HQ, TEN_HQ, MA_CUC, TEN_CUC, STT, IP_KTX, HIEN_THI", WhereClause, OrderClause);
        }

        public override string SelectStatement(string WhereClause)
        {
            // Uses an empty order clause, so the resulting statement carries no ORDER BY.
            return SelectStatement(WhereClause, string.Empty);
        }

    }
}
