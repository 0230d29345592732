/*
 * Holds one row of the V1_DHANGMDDK database view as 26 nullable properties, and builds the SELECT
 * text that reads that view. Each setter compares the incoming value with its backing field. Only
 * when they differ does it wrap the assignment in SendPropertyChanging and SendPropertyChanged,
 * both inherited from ViewBase. The three SelectStatement overloads chain downward: the
 * one-argument form supplies an empty ORDER BY, the two-argument form supplies the full column
 * list, and the three-argument form assembles the final string.
 */
using System.Data.SqlClient;
using System.Windows.Forms;
namespace VELBEVIK
{
	/// <summary>
	/// View class for dbo.V1_DHANGMDDK
	/// </summary>
	public class V1_DHANGMDDK : ViewBase
    {
        #region Private members
        /// <summary>
        /// The parameterless constructor assigns none of these fields, so every field starts as
        /// null and every getter returns null until its setter runs.
        /// </summary>
        private string m_TK_ID;
        private string m_SOTK;
        private string m_MA_LH;
        private string m_MA_HQ;
        private string m_NAMDK;
        /// <summary>
        /// Decimal values compare by numeric value, so 1.0m equals 1.00m. Setting 1.00 over a
        /// stored 1.0 raises no notification and leaves the stored 1.0 in place.
        /// </summary>
        private decimal? m_TYGIA_VND;
        private decimal? m_PHI_VC;
        private decimal? m_PHI_BH;
        /// <summary>
        /// Double values compare exactly. Storing 0.1 + 0.2 over a stored 0.3 counts as a change
        /// and notifies. NaN never equals itself, so setting NaN again notifies every time.
        /// </summary>
        private double? m_TONG_TGKB;
        private string m_HANG_ID;
        private string m_STT;
        private string m_MA_HS;
        private string m_TEN_HANG;
        private string m_NUOC_XX;
        private decimal? m_LUONG;
        private string m_MA_DVT;
        private double? m_DGIA_KB;
        private double? m_DGIA_TT;
        private double? m_TRIGIA_KB;
        private double? m_TRIGIA_TT;
        private decimal? m_TS_XNK;
        private decimal? m_TS_TTDB;
        private decimal? m_TS_VAT;
        private double? m_THUE_XNK;
        private double? m_THUE_TTDB;
        private double? m_THUE_VAT;
        #endregion

        #region Constructors

		public V1_DHANGMDDK() {}

		#endregion

        #region Public properties


        /// <summary>
        /// Overrides the ViewBase member with a constant true; nothing in this class changes it.
        /// </summary>
        public override bool IsView
		{
			get {return true;}
		}

		public string TK_ID
		{
			set
			{
				// String != is ordinal and case-sensitive. "abc" to "ABC" is a change, and null to
				// an empty string is also a change, while assigning identical text does nothing.
				if( m_TK_ID != value )
				{
					// Changing fires before the field is written, so a handler reading the getter
					// still sees the old value. Changed fires after the write, when the getter
					// already returns the new one.
					SendPropertyChanging("TK_ID");
				m_TK_ID=value;
					SendPropertyChanged("TK_ID");
				}
			}
			get{ return m_TK_ID; }
		}


		public string SOTK
		{
			set
			{
				if( m_SOTK != value )
				{
					SendPropertyChanging("SOTK");
				m_SOTK=value;
					SendPropertyChanged("SOTK");
				}
			}
			get{ return m_SOTK; }
		}


		public string MA_LH
		{
			set
			{
				if( m_MA_LH != value )
				{
					SendPropertyChanging("MA_LH");
				m_MA_LH=value;
					SendPropertyChanged("MA_LH");
				}
			}
			get{ return m_MA_LH; }
		}


		public string MA_HQ
		{
			set
			{
				if( m_MA_HQ != value )
				{
					SendPropertyChanging("MA_HQ");
				m_MA_HQ=value;
					SendPropertyChanged("MA_HQ");
				}
			}
			get{ return m_MA_HQ; }
		}


		public string NAMDK
		{
			set
			{
				if( m_NAMDK != value )
				{
					SendPropertyChanging("NAMDK");
				m_NAMDK=value;
					SendPropertyChanged("NAMDK");
				}
			}
			get{ return m_NAMDK; }
		}


		public decimal? TYGIA_VND
		{
			set
			{
				// Lifted != on a nullable type treats null as its own value. Null to 5 and 5 to
				// null both notify; null to null does not.
				if( m_TYGIA_VND != value )
				{
					SendPropertyChanging("TYGIA_VND");
				m_TYGIA_VND=value;
					SendPropertyChanged("TYGIA_VND");
				}
			}
			get{ return m_TYGIA_VND; }
		}


		public decimal? PHI_VC
		{
			set
			{
				if( m_PHI_VC != value )
				{
					SendPropertyChanging("PHI_VC");
				m_PHI_VC=value;
					SendPropertyChanged("PHI_VC");
				}
			}
			get{ return m_PHI_VC; }
		}


		public decimal? PHI_BH
		{
			set
			{
				if( m_PHI_BH != value )
				{
					SendPropertyChanging("PHI_BH");
				m_PHI_BH=value;
					SendPropertyChanged("PHI_BH");
				}
			}
			get{ return m_PHI_BH; }
		}


		public double? TONG_TGKB
		{
			set
			{
				if( m_TONG_TGKB != value )
				{
					SendPropertyChanging("TONG_TGKB");
				m_TONG_TGKB=value;
					SendPropertyChanged("TONG_TGKB");
				}
			}
			get{ return m_TONG_TGKB; }
		}


		public string HANG_ID
		{
			set
			{
				if( m_HANG_ID != value )
				{
					SendPropertyChanging("HANG_ID");
				m_HANG_ID=value;
					SendPropertyChanged("HANG_ID");
				}
			}
			get{ return m_HANG_ID; }
		}


		public string STT
		{
			set
			{
				if( m_STT != value )
				{
					SendPropertyChanging("STT");
				m_STT=value;
					SendPropertyChanged("STT");
				}
			}
			get{ return m_STT; }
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


		public double? DGIA_KB
		{
			set
			{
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



		#endregion
        #region Select method

		/// <summary>
		/// Fields, WhereClause and OrderClause are inserted verbatim, so each must already be valid
		/// SQL text. WHERE and ORDER BY are added only when their argument is neither null nor
		/// empty. Example: Fields "TK_ID", WhereClause "SOTK = '1'" and an empty OrderClause give
		/// "SELECT TK_ID FROM V1_DHANGMDDK  WHERE SOTK = '1'". There are two spaces before WHERE
		/// because the FROM part ends in a space and the WHERE part starts with one.
		/// </summary>
		public override string SelectStatement( string Fields, string WhereClause, string OrderClause )
		{

			string strSQL = "SELECT " + Fields + " FROM V1_DHANGMDDK " 
				+ (string.IsNullOrEmpty(WhereClause)?string.Empty:" WHERE " + WhereClause )
				+ (string.IsNullOrEmpty(OrderClause)?string.Empty:" ORDER BY " + OrderClause );

			// Only the text is returned; no command is created or run here.
			return strSQL;
		}


		public override string SelectStatement( string WhereClause, string OrderClause )
		{
			// The list names the same 26 columns as the properties, in declaration order. A column
			// added to the class must also be added here for this overload to select it.
			return SelectStatement( "TK_ID, SOTK, MA_LH, MA_HQ, NAMDK, TYGIA_VND, PHI_VC, PHI_BH, TONG_TGKB, HANG_ID, STT, MA_HS, TEN_HANG, NUOC_XX, LUONG, MA_DVT, DGIA_KB, DGIA_TT, TRIGIA_KB, TRIGIA_TT, TS_XNK, TS_TTDB, TS_VAT, THUE_XNK, THUE_TTDB, THUE_VAT", WhereClause, OrderClause );
		}


		public override string SelectStatement( string WhereClause )
		{
			// Passing string.Empty drops the ORDER BY clause, so rows come back in whatever order
			// the database returns.
			return SelectStatement( WhereClause, string.Empty );
		}

        #endregion

    }
}
