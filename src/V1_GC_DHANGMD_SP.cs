/*
 * Holds one row of the V1_GC_DHANGMD_SP database view as 25 nullable properties, and builds the
 * SELECT text that reads that view. Each setter notifies through ViewBase's SendPropertyChanging
 * and SendPropertyChanged only when the new value differs from the stored one. The notifications
 * fire in that order, around the assignment. SelectStatement is layered: the one-argument call
 * passes an empty ORDER BY, the two-argument call fills in every column name, and the
 * three-argument call concatenates the statement.
 */
using System.Data.SqlClient;
using System.Windows.Forms;
namespace VELBEVIK
{
	/// <summary>
	/// View class for dbo.V1_GC_DHANGMD_SP
	/// </summary>
	public class V1_GC_DHANGMD_SP : ViewBase
    {
        #region Private members
        /// <summary>
        /// None of these fields is set by the constructor, so each holds null until its setter is
        /// called.
        /// </summary>
        private string m_HD_ID;
        /// <summary>
        /// TK_ID is decimal? here while V1_DHANGMDDK holds its TK_ID as string. Comparing the two
        /// in code means converting one of them first.
        /// </summary>
        private decimal? m_TK_ID;
        private string m_MA_HANG;
        private decimal? m_MA_PHU;
        private string m_LOAI_HANG;
        private string m_TEN_HANG;
        private string m_MA_DVT;
        private string m_TEN_DVT;
        private string m_MA_HS;
        private string m_NUOC_XX;
        private decimal? m_LUONG;
        private double? m_DGIA_KB;
        private double? m_DGIA_TT;
        private double? m_TRIGIA_KB;
        private double? m_TRIGIA_TT;
        private double? m_TGKB_VND;
        private decimal? m_TS_XNK;
        private decimal? m_TS_TTDB;
        private decimal? m_TS_VAT;
        private double? m_THUE_XNK;
        private double? m_THUE_TTDB;
        private double? m_THUE_VAT;
        private double? m_PHU_THU;
        private decimal? m_TYLE_THUKHAC;
        private double? m_TRIGIA_THUKHAC;
        #endregion

        #region Constructors

		public V1_GC_DHANGMD_SP() {}

		#endregion

        #region Public properties


        /// <summary>
        /// A constant true override of the ViewBase member, the same for every instance.
        /// </summary>
        public override bool IsView
		{
			get {return true;}
		}

		public string HD_ID
		{
			set
			{
				// With no difference between old and new value, the setter returns without
				// touching the field or raising either notification. Repeated assignment of the
				// same value is therefore silent.
				if( m_HD_ID != value )
				{
					SendPropertyChanging("HD_ID");
				m_HD_ID=value;
					SendPropertyChanged("HD_ID");
				}
			}
			get{ return m_HD_ID; }
		}


		public decimal? TK_ID
		{
			set
			{
				// Decimal equality ignores trailing zeros, so replacing 2.50m with 2.5m notifies
				// nothing and keeps 2.50m stored. Null against a number counts as a difference.
				if( m_TK_ID != value )
				{
					SendPropertyChanging("TK_ID");
				m_TK_ID=value;
					SendPropertyChanged("TK_ID");
				}
			}
			get{ return m_TK_ID; }
		}


		public string MA_HANG
		{
			set
			{
				if( m_MA_HANG != value )
				{
					SendPropertyChanging("MA_HANG");
				m_MA_HANG=value;
					SendPropertyChanged("MA_HANG");
				}
			}
			get{ return m_MA_HANG; }
		}


		public decimal? MA_PHU
		{
			set
			{
				if( m_MA_PHU != value )
				{
					SendPropertyChanging("MA_PHU");
				m_MA_PHU=value;
					SendPropertyChanged("MA_PHU");
				}
			}
			get{ return m_MA_PHU; }
		}


		public string LOAI_HANG
		{
			set
			{
				if( m_LOAI_HANG != value )
				{
					SendPropertyChanging("LOAI_HANG");
				m_LOAI_HANG=value;
					SendPropertyChanged("LOAI_HANG");
				}
			}
			get{ return m_LOAI_HANG; }
		}


		public string TEN_HANG
		{
			set
			{
				if( m_TEN_HANG != value )
				{
					SendPropertyChanging("TEN_HANG");
				m_TEN_HANG=value;
					SendPropertyChanged("TEN_HANG");
				}
			}
			get{ return m_TEN_HANG; }
		}


		public string MA_DVT
		{
			set
			{
				if( m_MA_DVT != value )
				{
					SendPropertyChanging("MA_DVT");
				m_MA_DVT=value;
					SendPropertyChanged("MA_DVT");
				}
			}
			get{ return m_MA_DVT; }
		}


		public string TEN_DVT
		{
			set
			{
				if( m_TEN_DVT != value )
				{
					SendPropertyChanging("TEN_DVT");
				m_TEN_DVT=value;
					SendPropertyChanged("TEN_DVT");
				}
			}
			get{ return m_TEN_DVT; }
		}


		public string MA_HS
		{
			set
			{
				if( m_MA_HS != value )
				{
					SendPropertyChanging("MA_HS");
				m_MA_HS=value;
					SendPropertyChanged("MA_HS");
				}
			}
			get{ return m_MA_HS; }
		}


		public string NUOC_XX
		{
			set
			{
				if( m_NUOC_XX != value )
				{
					SendPropertyChanging("NUOC_XX");
				m_NUOC_XX=value;
					SendPropertyChanged("NUOC_XX");
				}
			}
			get{ return m_NUOC_XX; }
		}


		public decimal? LUONG
		{
			set
			{
				if( m_LUONG != value )
				{
					SendPropertyChanging("LUONG");
				m_LUONG=value;
					SendPropertyChanged("LUONG");
				}
			}
			get{ return m_LUONG; }
		}


		public double? DGIA_KB
		{
			set
			{
				// Exact double comparison: 1.0 / 3 * 3 and 1.0 compare equal here, but 0.1 + 0.2
				// and 0.3 do not, so the latter replacement notifies. A NaN value differs from
				// itself on every set.
				if( m_DGIA_KB != value )
				{
					SendPropertyChanging("DGIA_KB");
				m_DGIA_KB=value;
					SendPropertyChanged("DGIA_KB");
				}
			}
			get{ return m_DGIA_KB; }
		}


		public double? DGIA_TT
		{
			set
			{
				if( m_DGIA_TT != value )
				{
					SendPropertyChanging("DGIA_TT");
				m_DGIA_TT=value;
					SendPropertyChanged("DGIA_TT");
				}
			}
			get{ return m_DGIA_TT; }
		}


		public double? TRIGIA_KB
		{
			set
			{
				if( m_TRIGIA_KB != value )
				{
					SendPropertyChanging("TRIGIA_KB");
				m_TRIGIA_KB=value;
					SendPropertyChanged("TRIGIA_KB");
				}
			}
			get{ return m_TRIGIA_KB; }
		}


		public double? TRIGIA_TT
		{
			set
			{
				if( m_TRIGIA_TT != value )
				{
					SendPropertyChanging("TRIGIA_TT");
				m_TRIGIA_TT=value;
					SendPropertyChanged("TRIGIA_TT");
				}
			}
			get{ return m_TRIGIA_TT; }
		}


		public double? TGKB_VND
		{
			set
			{
				if( m_TGKB_VND != value )
				{
					SendPropertyChanging("TGKB_VND");
				m_TGKB_VND=value;
					SendPropertyChanged("TGKB_VND");
				}
			}
			get{ return m_TGKB_VND; }
		}


		public decimal? TS_XNK
		{
			set
			{
				if( m_TS_XNK != value )
				{
					SendPropertyChanging("TS_XNK");
				m_TS_XNK=value;
					SendPropertyChanged("TS_XNK");
				}
			}
			get{ return m_TS_XNK; }
		}


		public decimal? TS_TTDB
		{
			set
			{
				if( m_TS_TTDB != value )
				{
					SendPropertyChanging("TS_TTDB");
				m_TS_TTDB=value;
					SendPropertyChanged("TS_TTDB");
				}
			}
			get{ return m_TS_TTDB; }
		}


		public decimal? TS_VAT
		{
			set
			{
				if( m_TS_VAT != value )
				{
					SendPropertyChanging("TS_VAT");
				m_TS_VAT=value;
					SendPropertyChanged("TS_VAT");
				}
			}
			get{ return m_TS_VAT; }
		}


		public double? THUE_XNK
		{
			set
			{
				if( m_THUE_XNK != value )
				{
					SendPropertyChanging("THUE_XNK");
				m_THUE_XNK=value;
					SendPropertyChanged("THUE_XNK");
				}
			}
			get{ return m_THUE_XNK; }
		}


		public double? THUE_TTDB
		{
			set
			{
				if( m_THUE_TTDB != value )
				{
					SendPropertyChanging("THUE_TTDB");
				m_THUE_TTDB=value;
					SendPropertyChanged("THUE_TTDB");
				}
			}
			get{ return m_THUE_TTDB; }
		}


		public double? THUE_VAT
		{
			set
			{
				if( m_THUE_VAT != value )
				{
					SendPropertyChanging("THUE_VAT");
				m_THUE_VAT=value;
					SendPropertyChanged("THUE_VAT");
				}
			}
			get{ return m_THUE_VAT; }
		}


		public double? PHU_THU
		{
			set
			{
				if( m_PHU_THU != value )
				{
					SendPropertyChanging("PHU_THU");
				m_PHU_THU=value;
					SendPropertyChanged("PHU_THU");
				}
			}
			get{ return m_PHU_THU; }
		}


		public decimal? TYLE_THUKHAC
		{
			set
			{
				if( m_TYLE_THUKHAC != value )
				{
					SendPropertyChanging("TYLE_THUKHAC");
				m_TYLE_THUKHAC=value;
					SendPropertyChanged("TYLE_THUKHAC");
				}
			}
			get{ return m_TYLE_THUKHAC; }
		}


		public double? TRIGIA_THUKHAC
		{
			set
			{
				if( m_TRIGIA_THUKHAC != value )
				{
					SendPropertyChanging("TRIGIA_THUKHAC");
				m_TRIGIA_THUKHAC=value;
					SendPropertyChanged("TRIGIA_THUKHAC");
				}
			}
			get{ return m_TRIGIA_THUKHAC; }
		}



		#endregion
        #region Select method

		/// <summary>
		/// Each argument is concatenated as given; an empty or null WhereClause or OrderClause
		/// omits that clause entirely. Example: Fields "HD_ID", WhereClause null and OrderClause
		/// "MA_HANG" give "SELECT HD_ID FROM V1_GC_DHANGMD_SP  ORDER BY MA_HANG". The double space
		/// comes from the trailing space after the view name plus the leading space of the ORDER BY
		/// part.
		/// </summary>
		public override string SelectStatement( string Fields, string WhereClause, string OrderClause )
		{

			string strSQL = "SELECT " + Fields + " FROM V1_GC_DHANGMD_SP " 
				+ (string.IsNullOrEmpty(WhereClause)?string.Empty:" WHERE " + WhereClause )
				+ (string.IsNullOrEmpty(OrderClause)?string.Empty:" ORDER BY " + OrderClause );

			// The method only returns the string; running it is left to the caller.
			return strSQL;
		}


		public override string SelectStatement( string WhereClause, string OrderClause )
		{
			// These 25 names match the properties one for one, in the same order. A column added
			// as a property must also be listed here for this overload to select it.
			return SelectStatement( "HD_ID, TK_ID, MA_HANG, MA_PHU, LOAI_HANG, TEN_HANG, MA_DVT, TEN_DVT, MA_HS, NUOC_XX, LUONG, DGIA_KB, DGIA_TT, TRIGIA_KB, TRIGIA_TT, TGKB_VND, TS_XNK, TS_TTDB, TS_VAT, THUE_XNK, THUE_TTDB, THUE_VAT, PHU_THU, TYLE_THUKHAC, TRIGIA_THUKHAC", WhereClause, OrderClause );
		}


		public override string SelectStatement( string WhereClause )
		{
			// The empty order argument leaves out ORDER BY, so the database decides the row order.
			return SelectStatement( WhereClause, string.Empty );
		}

        #endregion

    }
}
