/*
 * Holds one row of the GC_SNPL table in memory and turns it into SQL text. Each column is a
 * property whose setter raises the inherited change-notification pair only when the value really
 * changes. The statement builders funnel into a few core overloads, and the parameterless Select,
 * Update and Delete pass WhereById, which matches the row on the HD_ID and MA_NPL pair. Every
 * value is rendered by clsAll.IsDBNULL with a per-column code. Adding a column means changing its
 * property, the select list, the insert lists and the update list together.
 */
namespace VELBEVIK
{
    public class GC_SNPL : TableBase
    {
        public GC_SNPL()
        {
        }

        public override bool IsView
        {
            get { return false; }
        }

        /// <summary>
        /// First half of the row key used by WhereById. It never appears in the SET list, so
        /// changing it on a loaded object and then calling UpdateStatement targets the row that
        /// holds the new value.
        /// </summary>
        private string m_HD_ID;
        public string HD_ID
        {
            set
            {
                // Strings are compared by value, so assigning an equal string raises no
                // notifications. The changing event fires before the field is written and the
                // changed event fires after it; every setter below follows the same pattern.
                if (m_HD_ID != value)
                {
                    SendPropertyChanging("HD_ID");
                    m_HD_ID = value;
                    SendPropertyChanged("HD_ID");
                }
            }
            get { return m_HD_ID; }
        }

        /// <summary>
        /// Second half of the key. WhereById renders it with code 1, as InsertStatement does, so
        /// the WHERE matches the inserted text.
        /// </summary>
        private string m_MA_NPL;
        public string MA_NPL
        {
            set
            {
                if (m_MA_NPL != value)
                {
                    SendPropertyChanging("MA_NPL");
                    m_MA_NPL = value;
                    SendPropertyChanged("MA_NPL");
                }
            }
            get { return m_MA_NPL; }
        }

        private string m_TEN_NPL;
        public string TEN_NPL
        {
            set
            {
                if (m_TEN_NPL != value)
                {
                    SendPropertyChanging("TEN_NPL");
                    m_TEN_NPL = value;
                    SendPropertyChanged("TEN_NPL");
                }
            }
            get { return m_TEN_NPL; }
        }

        private string m_MA_HS;
        public string MA_HS
        {
            set
            {
                if (m_MA_HS != value)
                {
                    SendPropertyChanging("MA_HS");
                    m_MA_HS = value;
                    SendPropertyChanged("MA_HS");
                }
            }
            get { return m_MA_HS; }
        }

        private string m_MA_DVT;
        public string MA_DVT
        {
            set
            {
                if (m_MA_DVT != value)
                {
                    SendPropertyChanging("MA_DVT");
                    m_MA_DVT = value;
                    SendPropertyChanged("MA_DVT");
                }
            }
            get { return m_MA_DVT; }
        }

        /// <summary>
        /// Numeric columns start at 0 rather than null, so a new object inserts 0 unless the value
        /// is cleared. The nullable comparison treats null and 0 as different: with the default 0,
        /// assigning 0 raises nothing, while assigning null raises both events and later reaches
        /// IsDBNULL as null.
        /// </summary>
        private double? m_SL_DK = double.Parse("0");
        public double? SL_DK
        {
            set
            {
                if (m_SL_DK != value)
                {
                    SendPropertyChanging("SL_DK");
                    m_SL_DK = value;
                    SendPropertyChanged("SL_DK");
                }
            }
            get { return m_SL_DK; }
        }

        private double? m_DON_GIA = double.Parse("0");
        public double? DON_GIA
        {
            set
            {
                if (m_DON_GIA != value)
                {
                    SendPropertyChanging("DON_GIA");
                    m_DON_GIA = value;
                    SendPropertyChanged("DON_GIA");
                }
            }
            get { return m_DON_GIA; }
        }

        /// <summary>
        /// Stored as text with default "0", yet rendered with code 3 like the numeric columns, not
        /// code 1 like the name columns.
        /// </summary>
        private string m_VAT_TU = "0";
        public string VAT_TU
        {
            set
            {
                if (m_VAT_TU != value)
                {
                    SendPropertyChanging("VAT_TU");
                    m_VAT_TU = value;
                    SendPropertyChanged("VAT_TU");
                }
            }
            get { return m_VAT_TU; }
        }

        private string m_PHU_LIEU = "0";
        public string PHU_LIEU
        {
            set
            {
                if (m_PHU_LIEU != value)
                {
                    SendPropertyChanging("PHU_LIEU");
                    m_PHU_LIEU = value;
                    SendPropertyChanged("PHU_LIEU");
                }
            }
            get { return m_PHU_LIEU; }
        }

        private string m_TU_CU = "0";
        public string TU_CU
        {
            set
            {
                if (m_TU_CU != value)
                {
                    SendPropertyChanging("TU_CU");
                    m_TU_CU = value;
                    SendPropertyChanged("TU_CU");
                }
            }
            get { return m_TU_CU; }
        }

        private double? m_DON_GIAVN = double.Parse("0");
        public double? DON_GIAVN
        {
            set
            {
                if (m_DON_GIAVN != value)
                {
                    SendPropertyChanging("DON_GIAVN");
                    m_DON_GIAVN = value;
                    SendPropertyChanged("DON_GIAVN");
                }
            }
            get { return m_DON_GIAVN; }
        }

        /// <summary>
        /// Defaults to a fixed non-empty text, so this column is filled on insert even when it is
        /// never set.
        /// </summary>
        private string m_NGUON_CC = "Bên thuê gia công cung cấp";
        public string NGUON_CC
        {
            set
            {
                if (m_NGUON_CC != value)
                {
                    SendPropertyChanging("NGUON_CC");
                    m_NGUON_CC = value;
                    SendPropertyChanged("NGUON_CC");
                }
            }
            get { return m_NGUON_CC; }
        }

        private string m_PK_IDBS;
        public string PK_IDBS
        {
            get
            {
                return m_PK_IDBS;
            }
            set
            {
                if (m_PK_IDBS != value)
                {
                    SendPropertyChanging("PK_IDBS");
                    m_PK_IDBS = value;
                    SendPropertyChanged("PK_IDBS");
                }
            }
        }
        private string m_MA_LPKBS;
        public string MA_LPKBS
        {
            get
            {
                return m_MA_LPKBS;
            }
            set
            {
                if (m_MA_LPKBS != value)
                {
                    SendPropertyChanging("MA_LPKBS");
                    m_MA_LPKBS = value;
                    SendPropertyChanged("MA_LPKBS");
                }
            }
        }
        /// <summary>
        /// Unlike SL_DK and DON_GIA it has no initializer, so it stays null until assigned.
        /// </summary>
        private double? m_TONBD;
        public double? TONBD
        {
            get
            {
                return m_TONBD;
            }
            set
            {
                if (m_TONBD != value)
                {
                    SendPropertyChanging("TONBD");
                    m_TONBD = value;
                    SendPropertyChanged("TONBD");
                }
            }
        }

        /// <summary>
        /// Core SELECT builder that the other overloads end in. A null or empty where or order part
        /// is dropped entirely: for example ("MA_NPL", "", "TEN_NPL") gives SELECT MA_NPL FROM
        /// GC_SNPL  ORDER BY TEN_NPL. Fields and clauses are inserted exactly as given.
        /// </summary>
        public override string SelectStatement(string Fields, string WhereClause, string OrderClause)
        {
            return "SELECT " + Fields + " FROM GC_SNPL " + (string.IsNullOrEmpty(WhereClause) ? string.Empty : " WHERE " + WhereClause) + (string.IsNullOrEmpty(OrderClause) ? string.Empty : " ORDER BY " + OrderClause);
        }

        /// <summary>
        /// Lists every mapped column in the same order as the INSERT column list. Keep the two in
        /// step when adding a column.
        /// </summary>
        public override string SelectStatement(string WhereClause, string OrderClause)
        {
            return SelectStatement("HD_ID, MA_NPL, TEN_NPL, MA_HS, MA_DVT, SL_DK, DON_GIA, VAT_TU, PHU_LIEU, TU_CU, DON_GIAVN, NGUON_CC, PK_IDBS, MA_LPKBS, TONBD", WhereClause, OrderClause);
        }

        public override string SelectStatement(string WhereClause)
        {
            return SelectStatement(WhereClause, string.Empty);
        }

        /// <summary>
        /// Selects the single row that matches this object's key pair, with no ordering.
        /// </summary>
        public override string SelectStatement()
        {
            return SelectStatement(this.WhereById());
        }

        /// <summary>
        /// Values follow the column list position by position, each through IsDBNULL with code 1 or
        /// 3. The same codes are reused in UpdateStatement and WhereById, so each column is
        /// rendered the same way in every statement.
        /// </summary>
        public override string InsertStatement()
        {
            return "INSERT INTO GC_SNPL(HD_ID, MA_NPL, TEN_NPL, MA_HS, MA_DVT, SL_DK, DON_GIA, VAT_TU, PHU_LIEU, TU_CU, DON_GIAVN, NGUON_CC, PK_IDBS, MA_LPKBS, TONBD) VALUES(" +
                clsAll.IsDBNULL(this.HD_ID, 3) + ", " +
                clsAll.IsDBNULL(this.MA_NPL, 1) + ", " +
                clsAll.IsDBNULL(this.TEN_NPL, 1) + ", " +
                clsAll.IsDBNULL(this.MA_HS, 1) + ", " +
                clsAll.IsDBNULL(this.MA_DVT, 1) + ", " +
                clsAll.IsDBNULL(this.SL_DK, 3) + ", " +
                clsAll.IsDBNULL(this.DON_GIA, 3) + ", " +
                clsAll.IsDBNULL(this.VAT_TU, 3) + ", " +
                clsAll.IsDBNULL(this.PHU_LIEU, 3) + ", " +
                clsAll.IsDBNULL(this.TU_CU, 3) + ", " +
                clsAll.IsDBNULL(this.DON_GIAVN, 3) + ", " +
                clsAll.IsDBNULL(this.NGUON_CC, 1) + ", "
                + clsAll.IsDBNULL(this.PK_IDBS, 3) + ", " +
                clsAll.IsDBNULL(this.MA_LPKBS, 1) + ", " +
                clsAll.IsDBNULL(this.TONBD, 3) + ")";
        }

        /// <summary>
        /// With an empty WhereClause no WHERE is appended, so the statement sets the fields on
        /// every row of the table.
        /// </summary>
        public override string UpdateStatement(string Fields, string WhereClause)
        {
            return "UPDATE GC_SNPL SET " + Fields + (string.IsNullOrEmpty(WhereClause) ? string.Empty : " WHERE " + WhereClause);
        }

        /// <summary>
        /// Writes every column except the key pair HD_ID and MA_NPL, which appear only in the WHERE
        /// that callers pass, usually from WhereById.
        /// </summary>
        public override string UpdateStatement(string WhereClause)
        {
            return UpdateStatement("TEN_NPL = " + clsAll.IsDBNULL(this.TEN_NPL, 1) + ", MA_HS = "
                + clsAll.IsDBNULL(this.MA_HS, 1) + ", MA_DVT = " +
                clsAll.IsDBNULL(this.MA_DVT, 1) + ", SL_DK = " +
                clsAll.IsDBNULL(this.SL_DK, 3) + ", DON_GIA = " +
                clsAll.IsDBNULL(this.DON_GIA, 3) + ", VAT_TU = " +
                clsAll.IsDBNULL(this.VAT_TU, 3) + ", PHU_LIEU = " +
                clsAll.IsDBNULL(this.PHU_LIEU, 3) + ", TU_CU = " +
                clsAll.IsDBNULL(this.TU_CU, 3) + ", DON_GIAVN = " +
                clsAll.IsDBNULL(this.DON_GIAVN, 3) + ", NGUON_CC = "
                + clsAll.IsDBNULL(this.NGUON_CC, 1) + ", " +
                "PK_IDBS = " + clsAll.IsDBNULL(this.PK_IDBS, 3) + ", " +
                "MA_LPKBS = " + clsAll.IsDBNULL(this.MA_LPKBS, 1)+ ", " +
                "TONBD = " + clsAll.IsDBNULL(this.TONBD, 3), WhereClause);
        }

        public override string UpdateStatement()
        {
            return UpdateStatement(this.WhereById());
        }

        /// <summary>
        /// As with updates, an empty WhereClause yields a delete of all rows. The parameterless
        /// overload avoids that by passing the key condition.
        /// </summary>
        public override string DeleteStatement(string WhereClause)
        {
            return "DELETE * FROM GC_SNPL" + (string.IsNullOrEmpty(WhereClause) ? string.Empty : " WHERE " + WhereClause);
        }

        public override string DeleteStatement()
        {
            return DeleteStatement(this.WhereById());
        }

        /// <summary>
        /// Key condition shared by the parameterless Select, Update and Delete. For values h and m
        /// it yields HD_ID = followed by h rendered with code 3, then AND MA_NPL = followed by m
        /// rendered with code 1.
        /// </summary>
        public override string WhereById()
        {
            return "HD_ID = " + clsAll.IsDBNULL(this.HD_ID, 3) + " AND MA_NPL = " + clsAll.IsDBNULL(this.MA_NPL, 1);
        }
    }

}
