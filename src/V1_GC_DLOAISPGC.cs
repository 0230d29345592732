/*
 * Holds one row of the V1_GC_DLOAISPGC source as six properties and builds the SELECT text that
 * reads it. Setters store a value only when it differs, and they call SendPropertyChanging before
 * the write and SendPropertyChanged after it. The SelectStatement overloads chain from the
 * one-argument form to the two-argument form to the three-argument form, and the two-argument form
 * supplies the column list.
 */
namespace VELBEVIK
{
    public class V1_GC_DLOAISPGC : ViewBase
    {
        #region Members

        private string m_HD_ID;
        private string m_MA_LOAISP;
        private string m_TEN_LOAISP;
        private double? m_SL_DK;
        private double? m_GIA_GC;
        private string m_PK_IDBS;
		#endregion

		#region Constructors

		public V1_GC_DLOAISPGC() { 
		}
		#endregion

		#region Properties

		public override bool IsView
        {
			get { return true ; }
        }

        public string HD_ID
        {
            set
            {
                if (m_HD_ID != value)
                {
                    this.SendPropertyChanging("HD_ID");
                    m_HD_ID = value;
                    this.SendPropertyChanged("HD_ID");
                }
            }
            get{ return m_HD_ID;}
        }

        public string MA_LOAISP
        {
            set
            {
                if (m_MA_LOAISP != value)
                {
                    this.SendPropertyChanging("MA_LOAISP");
                    m_MA_LOAISP = value;
                    this.SendPropertyChanged("MA_LOAISP");
                }
            }
            get{ return m_MA_LOAISP;}
        }

        public string TEN_LOAISP
        {
            set
            {
                if (m_TEN_LOAISP != value)
                {
                    this.SendPropertyChanging("TEN_LOAISP");
                    m_TEN_LOAISP = value;
                    this.SendPropertyChanged("TEN_LOAISP");
                }
            }
            get{ return m_TEN_LOAISP;}
        }

        /// <summary>
        /// double? uses the lifted != operator, under which NaN never equals itself. Assigning NaN
        /// while the field already holds NaN therefore raises both notifications every time, while
        /// null to null raises none.
        /// </summary>
        public double? SL_DK
        {
            set
            {
                if (m_SL_DK != value)
                {
                    this.SendPropertyChanging("SL_DK");
                    m_SL_DK = value;
                    this.SendPropertyChanged("SL_DK");
                }
            }
            get{ return m_SL_DK;}
        }

        public double? GIA_GC
        {
            set
            {
                if (m_GIA_GC != value)
                {
                    this.SendPropertyChanging("GIA_GC");
                    m_GIA_GC = value;
                    this.SendPropertyChanged("GIA_GC");
                }
            }
            get{ return m_GIA_GC;}
        }

        public string PK_IDBS
        {
            set
            {
                if (m_PK_IDBS != value)
                {
                    this.SendPropertyChanging("PK_IDBS");
                    m_PK_IDBS = value;
                    this.SendPropertyChanged("PK_IDBS");
                }
            }
            get{ return m_PK_IDBS;}
        }
		#endregion
		#region Methods

        /// <summary>
        /// Adds WHERE and ORDER BY only for non-empty text and inserts every fragment as given. The
        /// trailing space after the source name leaves two spaces before either keyword.
        /// </summary>
        public override string SelectStatement(string Fields, string WhereClause, string OrderClause)
        {
            string statement = "SELECT " + Fields + " FROM V1_GC_DLOAISPGC ";
            return statement + (string.IsNullOrEmpty(WhereClause) ? string.Empty : " WHERE " + WhereClause) + (string.IsNullOrEmpty(OrderClause) ? string.Empty : " ORDER BY " + OrderClause);
        }

        public override string SelectStatement(string WhereClause, string OrderClause)
        {
            // Selects all six columns in field order with no Format$ wrapping, so SL_DK and GIA_GC
            // come through as the source returns them, matching their double? properties.
            return SelectStatement("HD_ID, MA_LOAISP, TEN_LOAISP, SL_DK, GIA_GC, PK_IDBS", WhereClause, OrderClause);
        }

        /// <summary>
        /// An empty order means the output never ends in ORDER BY.
        /// </summary>
        public override string SelectStatement(string WhereClause)
        {
            return SelectStatement(WhereClause, string.Empty);
        }

        #endregion
    }
}
