/*
 * Represents one row of the database view V1_DHANGMDDK_MADV and builds SELECT text that reads it.
 * Each column is held in a nullable backing field behind a property whose setter reports changes
 * through the base class's SendPropertyChanging and SendPropertyChanged. The three SelectStatement
 * overloads chain into one another: the one-argument form adds an empty order clause, the
 * two-argument form adds the full column list, and the three-argument form assembles the final
 * text. IsView always answers true for every instance.
 */
using System.Data.OleDb;

namespace VELBEVIK
{
	/// <summary>
	/// Every column is a string, decimal? or double?, so a missing database value can be held as
	/// null, distinct from an empty string or zero.
	/// </summary>
	public class V1_DHANGMDDK_MADV: ViewBase
	{
	    /// <summary>
	    /// The 27 backing fields follow the same order as the 27 columns in the default SELECT
	    /// list. A new column needs a field, a property and an entry in that list.
	    /// </summary>
	    private string m_MA_DV;
	    private string m_TK_ID;
	    private string m_SOTK;
	    private string m_MA_LH;
	    private string m_MA_HQ;
	    private string m_NAMDK;
	    /// <summary>
	    /// This decimal? field is compared with lifted equality in its setter. A null here and a
	    /// stored 0 are unequal values.
	    /// </summary>
	    private decimal? m_TYGIA_VND;
	    private decimal? m_PHI_VC;
	    private decimal? m_PHI_BH;
	    /// <summary>
	    /// Unlike the decimal? fee fields above it, this total is a double?. Its comparisons in the
	    /// setter follow floating-point rules.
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
	
		/// <summary>
		/// Leaves every field at null. Values arrive only through the property setters, so a
		/// freshly built row has no change notifications pending.
		/// </summary>
		public V1_DHANGMDDK_MADV()
		{
		}

        /// <summary>
        /// The value is a constant true and does not depend on any field.
        /// </summary>
        public override bool IsView
        {
            get
            {
                return true;
            }
        }

        public string MA_DV
        {
            get
            {
                return m_MA_DV;
            }
            set
            {
                // String != compares contents with ordinal rules. Assigning an equal string, or
                // null over null, skips both notifications and the assignment.
                if (m_MA_DV != value)
                {
                    // Changing is raised before the field is written and Changed after, so a
                    // listener sees the old value first and the new value second. The name passed
                    // must stay identical to the property name.
                    this.SendPropertyChanging("MA_DV");
                    m_MA_DV = value;
                    this.SendPropertyChanged("MA_DV");
                }
            }
        }

        public string TK_ID
        {
            get
            {
                return m_TK_ID;
            }
            set
            {
                if (m_TK_ID != value)
                {
                    this.SendPropertyChanging("TK_ID");
                    m_TK_ID = value;
                    this.SendPropertyChanged("TK_ID");
                }
            }
        }

        public string SOTK
        {
            get
            {
                return m_SOTK;
            }
            set
            {
                if (m_SOTK != value)
                {
                    this.SendPropertyChanging("SOTK");
                    m_SOTK = value;
                    this.SendPropertyChanged("SOTK");
                }
            }
        }

        public string MA_LH
        {
            get
            {
                return m_MA_LH;
            }
            set
            {
                if (m_MA_LH != value)
                {
                    this.SendPropertyChanging("MA_LH");
                    m_MA_LH = value;
                    this.SendPropertyChanged("MA_LH");
                }
            }
        }

        public string MA_HQ
        {
            get
            {
                return m_MA_HQ;
            }
            set
            {
                if (m_MA_HQ != value)
                {
                    this.SendPropertyChanging("MA_HQ");
                    m_MA_HQ = value;
                    this.SendPropertyChanged("MA_HQ");
                }
            }
        }

        public string NAMDK
        {
            get
            {
                return m_NAMDK;
            }
            set
            {
                if (m_NAMDK != value)
                {
                    this.SendPropertyChanging("NAMDK");
                    m_NAMDK = value;
                    this.SendPropertyChanged("NAMDK");
                }
            }
        }

        /// <summary>
        /// Lifted decimal comparison treats 1.0m and 1.00m as equal. Assigning 1.00m over a stored
        /// 1.0m raises no event, and the stored scale stays 1.0m. Assigning 0m over null does raise
        /// both events.
        /// </summary>
        public decimal? TYGIA_VND
        {
            get
            {
                return m_TYGIA_VND;
            }
            set
            {
                if (m_TYGIA_VND != value)
                {
                    this.SendPropertyChanging("TYGIA_VND");
                    m_TYGIA_VND = value;
                    this.SendPropertyChanged("TYGIA_VND");
                }
            }
        }

        public decimal? PHI_VC
        {
            get
            {
                return m_PHI_VC;
            }
            set
            {
                if (m_PHI_VC != value)
                {
                    this.SendPropertyChanging("PHI_VC");
                    m_PHI_VC = value;
                    this.SendPropertyChanged("PHI_VC");
                }
            }
        }

        public decimal? PHI_BH
        {
            get
            {
                return m_PHI_BH;
            }
            set
            {
                if (m_PHI_BH != value)
                {
                    this.SendPropertyChanging("PHI_BH");
                    m_PHI_BH = value;
                    this.SendPropertyChanged("PHI_BH");
                }
            }
        }

        /// <summary>
        /// Double comparison makes NaN unequal to itself. Assigning NaN over a stored NaN passes
        /// the check and raises both events again each time.
        /// </summary>
        public double? TONG_TGKB
        {
            get
            {
                return m_TONG_TGKB;
            }
            set
            {
                if (m_TONG_TGKB != value)
                {
                    this.SendPropertyChanging("TONG_TGKB");
                    m_TONG_TGKB = value;
                    this.SendPropertyChanged("TONG_TGKB");
                }
            }
        }

        public string HANG_ID
        {
            get
            {
                return m_HANG_ID;
            }
            set
            {
                if (m_HANG_ID != value)
                {
                    this.SendPropertyChanging("HANG_ID");
                    m_HANG_ID = value;
                    this.SendPropertyChanged("HANG_ID");
                }
            }
        }

        public string STT
        {
            get
            {
                return m_STT;
            }
            set
            {
                if (m_STT != value)
                {
                    this.SendPropertyChanging("STT");
                    m_STT = value;
                    this.SendPropertyChanged("STT");
                }
            }
        }

        public string MA_HS
        {
            get
            {
                return m_MA_HS;
            }
            set
            {
                if (m_MA_HS != value)
                {
                    this.SendPropertyChanging("MA_HS");
                    m_MA_HS = value;
                    this.SendPropertyChanged("MA_HS");
                }
            }
        }

        public string TEN_HANG
        {
            get
            {
                return m_TEN_HANG;
            }
            set
            {
                if (m_TEN_HANG != value)
                {
                    this.SendPropertyChanging("TEN_HANG");
                    m_TEN_HANG = value;
                    this.SendPropertyChanged("TEN_HANG");
                }
            }
        }

        public string NUOC_XX
        {
            get
            {
                return m_NUOC_XX;
            }
            set
            {
                if (m_NUOC_XX != value)
                {
                    this.SendPropertyChanging("NUOC_XX");
                    m_NUOC_XX = value;
                    this.SendPropertyChanged("NUOC_XX");
                }
            }
        }

        /// <summary>
        /// The quantity is decimal? while the unit prices and values below it are double?. Mixing
        /// the two in arithmetic needs an explicit conversion.
        /// </summary>
        public decimal? LUONG
        {
            get
            {
                return m_LUONG;
            }
            set
            {
                if (m_LUONG != value)
                {
                    this.SendPropertyChanging("LUONG");
                    m_LUONG = value;
                    this.SendPropertyChanged("LUONG");
                }
            }
        }

        public string MA_DVT
        {
            get
            {
                return m_MA_DVT;
            }
            set
            {
                if (m_MA_DVT != value)
                {
                    this.SendPropertyChanging("MA_DVT");
                    m_MA_DVT = value;
                    this.SendPropertyChanged("MA_DVT");
                }
            }
        }

        /// <summary>
        /// Double equality treats -0.0 and 0.0 as equal. Changing one to the other raises no event
        /// and keeps the earlier sign.
        /// </summary>
        public double? DGIA_KB
        {
            get
            {
                return m_DGIA_KB;
            }
            set
            {
                if (m_DGIA_KB != value)
                {
                    this.SendPropertyChanging("DGIA_KB");
                    m_DGIA_KB = value;
                    this.SendPropertyChanged("DGIA_KB");
                }
            }
        }

        public double? DGIA_TT
        {
            get
            {
                return m_DGIA_TT;
            }
            set
            {
                if (m_DGIA_TT != value)
                {
                    this.SendPropertyChanging("DGIA_TT");
                    m_DGIA_TT = value;
                    this.SendPropertyChanged("DGIA_TT");
                }
            }
        }

        public double? TRIGIA_KB
        {
            get
            {
                return m_TRIGIA_KB;
            }
            set
            {
                if (m_TRIGIA_KB != value)
                {
                    this.SendPropertyChanging("TRIGIA_KB");
                    m_TRIGIA_KB = value;
                    this.SendPropertyChanged("TRIGIA_KB");
                }
            }
        }

        public double? TRIGIA_TT
        {
            get
            {
                return m_TRIGIA_TT;
            }
            set
            {
                if (m_TRIGIA_TT != value)
                {
                    this.SendPropertyChanging("TRIGIA_TT");
                    m_TRIGIA_TT = value;
                    this.SendPropertyChanged("TRIGIA_TT");
                }
            }
        }

        /// <summary>
        /// The three TS_ rate fields are decimal?, while the THUE_ amount fields further down are
        /// double?. Each setter compares only within its own type.
        /// </summary>
        public decimal? TS_XNK
        {
            get
            {
                return m_TS_XNK;
            }
            set
            {
                if (m_TS_XNK != value)
                {
                    this.SendPropertyChanging("TS_XNK");
                    m_TS_XNK = value;
                    this.SendPropertyChanged("TS_XNK");
                }
            }
        }

        public decimal? TS_TTDB
        {
            get
            {
                return m_TS_TTDB;
            }
            set
            {
                if (m_TS_TTDB != value)
                {
                    this.SendPropertyChanging("TS_TTDB");
                    m_TS_TTDB = value;
                    this.SendPropertyChanged("TS_TTDB");
                }
            }
        }

        public decimal? TS_VAT
        {
            get
            {
                return m_TS_VAT;
            }
            set
            {
                if (m_TS_VAT != value)
                {
                    this.SendPropertyChanging("TS_VAT");
                    m_TS_VAT = value;
                    this.SendPropertyChanged("TS_VAT");
                }
            }
        }

        /// <summary>
        /// Like every double? setter here, the check uses == semantics, not exact bit patterns.
        /// Only a value that differs numerically, or a change to or from null, triggers
        /// notifications.
        /// </summary>
        public double? THUE_XNK
        {
            get
            {
                return m_THUE_XNK;
            }
            set
            {
                if (m_THUE_XNK != value)
                {
                    this.SendPropertyChanging("THUE_XNK");
                    m_THUE_XNK = value;
                    this.SendPropertyChanged("THUE_XNK");
                }
            }
        }

        public double? THUE_TTDB
        {
            get
            {
                return m_THUE_TTDB;
            }
            set
            {
                if (m_THUE_TTDB != value)
                {
                    this.SendPropertyChanging("THUE_TTDB");
                    m_THUE_TTDB = value;
                    this.SendPropertyChanged("THUE_TTDB");
                }
            }
        }

        /// <summary>
        /// This is the last column in both field order and the default SELECT list. Keep the two in
        /// step when columns are added after it.
        /// </summary>
        public double? THUE_VAT
        {
            get
            {
                return m_THUE_VAT;
            }
            set
            {
                if (m_THUE_VAT != value)
                {
                    this.SendPropertyChanging("THUE_VAT");
                    m_THUE_VAT = value;
                    this.SendPropertyChanged("THUE_VAT");
                }
            }
        }


	    /// <summary>
	    /// The query is assembled by plain concatenation, with Fields, WhereClause and OrderClause
	    /// inserted exactly as given. For example, ("MA_DV", "SOTK = '1'", "STT") yields "SELECT
	    /// MA_DV FROM V1_DHANGMDDK_MADV  WHERE SOTK = '1' ORDER BY STT", with two spaces before
	    /// WHERE. A null or empty WhereClause or OrderClause drops that clause entirely.
	    /// </summary>
	    public override string SelectStatement (string Fields, string WhereClause, string OrderClause)
        {
		    return "SELECT " + Fields + " FROM V1_DHANGMDDK_MADV " + (string.IsNullOrEmpty(WhereClause) ? string.Empty : " WHERE " + WhereClause) 
			    + (string.IsNullOrEmpty(OrderClause) ? string.Empty : " ORDER BY " + OrderClause);
	    }

	    /// <summary>
	    /// Selects every column of the view by explicit name rather than *, in the same order as
	    /// the backing fields. Any mismatch between this list and the properties has to be kept in
	    /// step by hand.
	    /// </summary>
	    public override string SelectStatement (string WhereClause, string OrderClause)
        {
		    return SelectStatement("MA_DV, TK_ID, SOTK, MA_LH, MA_HQ, NAMDK, TYGIA_VND, PHI_VC, PHI_BH, TONG_TGKB, HANG_ID, STT, MA_HS, TEN_HANG, NUOC_XX, LUONG, MA_DVT, DGIA_KB, DGIA_TT, TRIGIA_KB, TRIGIA_TT, TS_XNK, TS_TTDB, TS_VAT, THUE_XNK, THUE_TTDB, THUE_VAT", WhereClause, OrderClause);
	    }


	    /// <summary>
	    /// Passing string.Empty as the order clause means no ORDER BY is emitted. Row order is then
	    /// left to the database, so callers needing a stable order must use the two-argument
	    /// overload.
	    /// </summary>
	    public override string SelectStatement (string WhereClause)
        {
		    return SelectStatement(WhereClause, string.Empty);
	    }
	}

}
