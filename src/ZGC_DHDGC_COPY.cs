/*
 * Holds one row of the ZGC_DHDGC_COPY table and builds SQL text to read, insert, update and delete
 * it, keyed by HD_ID alone. Every column, dates included, is kept as a string behind a property
 * that raises the TableBase changing and changed notifications only on a real change. When
 * writing, date properties go through clsAll.DateVN2SQL and the other values through
 * clsAll.IsDBNULL. When reading, the select list formats each date column as 'dd/MM/yyyy' text
 * under its own column name. HD_ID must be set before calling the parameterless Select, Update or
 * Delete builders.
 */
namespace VELBEVIK
{
    using System;

    public class ZGC_DHDGC_COPY : TableBase
    {
        private string m_HD_ID;
        /// <summary>
        /// Stamped from DateTime.Now when the object is constructed, so a new row carries its
        /// creation time unless the property is overwritten. In a .NET custom format, '/' and ':'
        /// are replaced by the current culture's date and time separators, so the exact text
        /// depends on culture. The default select list reads NGAY_NHAP back with 'dd/MM/yyyy', so
        /// the time part stored here does not come back through it.
        /// </summary>
        private string m_NGAY_NHAP = DateTime.Now.ToString("dd/MM/yyyy HH:mm:ss");
        private string m_SO_HD;
        private string m_MA_NUOC;
        private string m_MA_NT;
        private string m_MA_HQ;
        private string m_MA_DV;
        private string m_NGAY_KY;
        private string m_NGAY_HH;
        private string m_NGAY_GH;
        private string m_NGAY_DK;
        private string m_SO_GP;
        private string m_NGAY_GP;
        private string m_BEN_THUE;
        private string m_DIA_CHI;
        private string m_THANH_KHOAN;
        private string m_NGAY_KB;
        /// <summary>
        /// Starts as "0", so a new row inserts that status unless set otherwise. InsertStatement
        /// and UpdateStatement pass it to clsAll.IsDBNULL with code 3, like HD_ID, THANH_KHOAN,
        /// SO_TNDT and NAM_TNDT, not with code 1 like the other text fields.
        /// </summary>
        private string m_TRANG_THAI = "0";
        private string m_HQ_REFERENCE;
        private string m_SO_TNDT;
        private string m_NAM_TNDT;
        private string m_NGAY_TNDT;


        /// <summary>
        /// Does no work of its own. The initializers give NGAY_NHAP its creation stamp and
        /// TRANG_THAI "0", and leave every other field null.
        /// </summary>
        public ZGC_DHDGC_COPY()
        {

        }

        /// <summary>
        /// Returns a constant, independent of any field value.
        /// </summary>
        public override bool IsView
        {
            get
            {
                return false;
            }
        }

        public string HD_ID
        {
            get
            {
                return m_HD_ID;
            }
            set
            {
                // String != compares contents ordinally. Assigning an equal string raises nothing,
                // while null versus an empty string counts as a change.
                if (m_HD_ID != value)
                {
                    // Changing is raised before the field is overwritten and changed after, so
                    // listeners can still read the old value during the first notification.
                    SendPropertyChanging("HD_ID");
                    m_HD_ID = value;
                    SendPropertyChanged("HD_ID");
                }
            }
        }

        public string SO_HD
        {
            get
            {
                return m_SO_HD;
            }
            set
            {
                if (m_SO_HD != value)
                {
                    SendPropertyChanging("SO_HD");
                    m_SO_HD = value;
                    SendPropertyChanged("SO_HD");
                }
            }
        }

        public string MA_NUOC
        {
            get
            {
                return m_MA_NUOC;
            }
            set
            {
                if (m_MA_NUOC != value)
                {
                    SendPropertyChanging("MA_NUOC");
                    m_MA_NUOC = value;
                    SendPropertyChanged("MA_NUOC");
                }
            }
        }

        public string MA_NT
        {
            get
            {
                return m_MA_NT;
            }
            set
            {
                if (m_MA_NT != value)
                {
                    SendPropertyChanging("MA_NT");
                    m_MA_NT = value;
                    SendPropertyChanged("MA_NT");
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
                    SendPropertyChanging("MA_HQ");
                    m_MA_HQ = value;
                    SendPropertyChanged("MA_HQ");
                }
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
                if (m_MA_DV != value)
                {
                    SendPropertyChanging("MA_DV");
                    m_MA_DV = value;
                    SendPropertyChanged("MA_DV");
                }
            }
        }

        /// <summary>
        /// The NGAY_ properties hold dates as plain text, and the setter neither parses nor checks
        /// them. Any string is accepted and reaches clsAll.DateVN2SQL only when a statement is
        /// built. Two spellings of the same day count as a change.
        /// </summary>
        public string NGAY_KY
        {
            get
            {
                return m_NGAY_KY;
            }
            set
            {
                if (m_NGAY_KY != value)
                {
                    SendPropertyChanging("NGAY_KY");
                    m_NGAY_KY = value;
                    SendPropertyChanged("NGAY_KY");
                }
            }
        }

        public string NGAY_HH
        {
            get
            {
                return m_NGAY_HH;
            }
            set
            {
                if (m_NGAY_HH != value)
                {
                    SendPropertyChanging("NGAY_HH");
                    m_NGAY_HH = value;
                    SendPropertyChanged("NGAY_HH");
                }
            }
        }

        public string NGAY_GH
        {
            get
            {
                return m_NGAY_GH;
            }
            set
            {
                if (m_NGAY_GH != value)
                {
                    SendPropertyChanging("NGAY_GH");
                    m_NGAY_GH = value;
                    SendPropertyChanged("NGAY_GH");
                }
            }
        }

        public string NGAY_DK
        {
            get
            {
                return m_NGAY_DK;
            }
            set
            {
                if (m_NGAY_DK != value)
                {
                    SendPropertyChanging("NGAY_DK");
                    m_NGAY_DK = value;
                    SendPropertyChanged("NGAY_DK");
                }
            }
        }

        public string SO_GP
        {
            get
            {
                return m_SO_GP;
            }
            set
            {
                if (m_SO_GP != value)
                {
                    SendPropertyChanging("SO_GP");
                    m_SO_GP = value;
                    SendPropertyChanged("SO_GP");
                }
            }
        }

        public string NGAY_GP
        {
            get
            {
                return m_NGAY_GP;
            }
            set
            {
                if (m_NGAY_GP != value)
                {
                    SendPropertyChanging("NGAY_GP");
                    m_NGAY_GP = value;
                    SendPropertyChanged("NGAY_GP");
                }
            }
        }

        public string BEN_THUE
        {
            get
            {
                return m_BEN_THUE;
            }
            set
            {
                if (m_BEN_THUE != value)
                {
                    SendPropertyChanging("BEN_THUE");
                    m_BEN_THUE = value;
                    SendPropertyChanged("BEN_THUE");
                }
            }
        }

        public string DIA_CHI
        {
            get
            {
                return m_DIA_CHI;
            }
            set
            {
                if (m_DIA_CHI != value)
                {
                    SendPropertyChanging("DIA_CHI");
                    m_DIA_CHI = value;
                    SendPropertyChanged("DIA_CHI");
                }
            }
        }

        public string THANH_KHOAN
        {
            get
            {
                return m_THANH_KHOAN;
            }
            set
            {
                if (m_THANH_KHOAN != value)
                {
                    SendPropertyChanging("THANH_KHOAN");
                    m_THANH_KHOAN = value;
                    SendPropertyChanged("THANH_KHOAN");
                }
            }
        }

        public string NGAY_KB
        {
            get
            {
                return m_NGAY_KB;
            }
            set
            {
                if (m_NGAY_KB != value)
                {
                    SendPropertyChanging("NGAY_KB");
                    m_NGAY_KB = value;
                    SendPropertyChanged("NGAY_KB");
                }
            }
        }

        /// <summary>
        /// The setter does not limit TRANG_THAI to particular values; the only default is the "0"
        /// set by the field initializer.
        /// </summary>
        public string TRANG_THAI
        {
            get
            {
                return m_TRANG_THAI;
            }
            set
            {
                if (m_TRANG_THAI != value)
                {
                    SendPropertyChanging("TRANG_THAI");
                    m_TRANG_THAI = value;
                    SendPropertyChanged("TRANG_THAI");
                }
            }
        }

        public string HQ_REFERENCE
        {
            get
            {
                return m_HQ_REFERENCE;
            }
            set
            {
                if (m_HQ_REFERENCE != value)
                {
                    SendPropertyChanging("HQ_REFERENCE");
                    m_HQ_REFERENCE = value;
                    SendPropertyChanged("HQ_REFERENCE");
                }
            }
        }

        public string SO_TNDT
        {
            get
            {
                return m_SO_TNDT;
            }
            set
            {
                if (m_SO_TNDT != value)
                {
                    SendPropertyChanging("SO_TNDT");
                    m_SO_TNDT = value;
                    SendPropertyChanged("SO_TNDT");
                }
            }
        }

        public string NAM_TNDT
        {
            get
            {
                return m_NAM_TNDT;
            }
            set
            {
                if (m_NAM_TNDT != value)
                {
                    SendPropertyChanging("NAM_TNDT");
                    m_NAM_TNDT = value;
                    SendPropertyChanged("NAM_TNDT");
                }
            }
        }

        public string NGAY_TNDT
        {
            get
            {
                return m_NGAY_TNDT;
            }
            set
            {
                if (m_NGAY_TNDT != value)
                {
                    SendPropertyChanging("NGAY_TNDT");
                    m_NGAY_TNDT = value;
                    SendPropertyChanged("NGAY_TNDT");
                }
            }
        }

        /// <summary>
        /// Declared last but written by both InsertStatement and UpdateStatement like the other
        /// dates. Assigning it replaces the construction-time stamp. If the property holds text
        /// read through the select list below, which has no time part, an update writes that
        /// date-only text back.
        /// </summary>
        public string NGAY_NHAP
        {
            get
            {
                return m_NGAY_NHAP;
            }
            set
            {
                if (m_NGAY_NHAP != value)
                {
                    SendPropertyChanging("NGAY_NHAP");
                    m_NGAY_NHAP = value;
                    SendPropertyChanged("NGAY_NHAP");
                }
            }
        }

        #region Standard SQL Functions
        public override string SelectStatement(string Fields, string WhereClause, string OrderClause)
        {
            // Same builder shape as in the other table classes: WHERE and ORDER BY are appended
            // only for non-empty clauses, and both are inserted verbatim.
            return "SELECT " + Fields + " FROM ZGC_DHDGC_COPY " + ((string.IsNullOrEmpty(WhereClause) ? string.Empty : " WHERE " + WhereClause)) + ((string.IsNullOrEmpty(OrderClause) ? string.Empty : " ORDER BY " + OrderClause));
        }

        public override string SelectStatement(string WhereClause, string OrderClause)
        {
            // Wraps each date column in Format$(column,'dd/MM/yyyy') AS column, so the result
            // keeps each column under its property's name and returns the date as day/month/year
            // text, matching what the string properties expect.
            return SelectStatement("HD_ID, SO_HD, MA_NUOC, MA_NT, MA_HQ, MA_DV, Format$(NGAY_KY,'dd/MM/yyyy') AS NGAY_KY, Format$(NGAY_HH,'dd/MM/yyyy') AS NGAY_HH, Format$(NGAY_GH,'dd/MM/yyyy') AS NGAY_GH, Format$(NGAY_DK,'dd/MM/yyyy') AS NGAY_DK, SO_GP, Format$(NGAY_GP,'dd/MM/yyyy') AS NGAY_GP, BEN_THUE, DIA_CHI, THANH_KHOAN, Format$(NGAY_KB,'dd/MM/yyyy') AS NGAY_KB, TRANG_THAI, HQ_REFERENCE, SO_TNDT, NAM_TNDT, Format$(NGAY_TNDT,'dd/MM/yyyy') AS NGAY_TNDT, Format$(NGAY_NHAP,'dd/MM/yyyy') AS NGAY_NHAP", WhereClause, OrderClause);
        }

        public override string SelectStatement(string WhereClause)
        {
            // An empty OrderClause means no ORDER BY, so row order is left to the database.
            return SelectStatement(WhereClause, string.Empty);
        }

        public override string SelectStatement()
        {
            // Reads the single row whose HD_ID equals the property value at call time.
            return SelectStatement(WhereById());
        }

        public override string InsertStatement()
        {
            // Writes all 22 columns in declared order. The eight NGAY_ date columns go through
            // clsAll.DateVN2SQL and the rest through clsAll.IsDBNULL. Values are matched to
            // columns only by position, so both lists must change together.
            return "INSERT INTO ZGC_DHDGC_COPY(HD_ID, SO_HD, MA_NUOC, MA_NT, MA_HQ, MA_DV, NGAY_KY, NGAY_HH, NGAY_GH, NGAY_DK, SO_GP, NGAY_GP, BEN_THUE, DIA_CHI, THANH_KHOAN, NGAY_KB, TRANG_THAI, HQ_REFERENCE, SO_TNDT, NAM_TNDT, NGAY_TNDT, NGAY_NHAP) VALUES(" + clsAll.IsDBNULL(HD_ID, 3) + ", " + clsAll.IsDBNULL(SO_HD, 1) + ", " + clsAll.IsDBNULL(MA_NUOC, 1) + ", " + clsAll.IsDBNULL(MA_NT, 1) + ", " + clsAll.IsDBNULL(MA_HQ, 1) + ", " + clsAll.IsDBNULL(MA_DV, 1) + ", " + clsAll.DateVN2SQL(NGAY_KY) + ", " + clsAll.DateVN2SQL(NGAY_HH) + ", " + clsAll.DateVN2SQL(NGAY_GH) + ", " + clsAll.DateVN2SQL(NGAY_DK) + ", " + clsAll.IsDBNULL(SO_GP, 1) + ", " + clsAll.DateVN2SQL(NGAY_GP) + ", " + clsAll.IsDBNULL(BEN_THUE, 1) + ", " + clsAll.IsDBNULL(DIA_CHI, 1) + ", " + clsAll.IsDBNULL(THANH_KHOAN, 3) + ", " + clsAll.DateVN2SQL(NGAY_KB) + ", " + clsAll.IsDBNULL(TRANG_THAI, 3) + ", " + clsAll.IsDBNULL(HQ_REFERENCE, 1) + ", " + clsAll.IsDBNULL(SO_TNDT, 3) + ", " + clsAll.IsDBNULL(NAM_TNDT, 3) + ", " + clsAll.DateVN2SQL(NGAY_TNDT) + ", " + clsAll.DateVN2SQL(NGAY_NHAP) + ")";
        }

        public override string UpdateStatement(string Fields, string WhereClause)
        {
            // Without a WhereClause the SET applies to every row of the table.
            return "UPDATE ZGC_DHDGC_COPY SET " + Fields + ((string.IsNullOrEmpty(WhereClause) ? string.Empty : " WHERE " + WhereClause));
        }

        public override string UpdateStatement(string WhereClause)
        {
            // Sets every column except HD_ID, the one WhereById matches on, so this overload
            // cannot change a row's key.
            return UpdateStatement("SO_HD = " + clsAll.IsDBNULL(SO_HD, 1) + ", MA_NUOC = " + clsAll.IsDBNULL(MA_NUOC, 1) + ", MA_NT = " + clsAll.IsDBNULL(MA_NT, 1) + ", MA_HQ = " + clsAll.IsDBNULL(MA_HQ, 1) + ", MA_DV = " + clsAll.IsDBNULL(MA_DV, 1) + ", NGAY_KY = " + clsAll.DateVN2SQL(NGAY_KY) + ", NGAY_HH = " + clsAll.DateVN2SQL(NGAY_HH) + ", NGAY_GH = " + clsAll.DateVN2SQL(NGAY_GH) + ", NGAY_DK = " + clsAll.DateVN2SQL(NGAY_DK) + ", SO_GP = " + clsAll.IsDBNULL(SO_GP, 1) + ", NGAY_GP = " + clsAll.DateVN2SQL(NGAY_GP) + ", BEN_THUE = " + clsAll.IsDBNULL(BEN_THUE, 1) + ", DIA_CHI = " + clsAll.IsDBNULL(DIA_CHI, 1) + ", THANH_KHOAN = " + clsAll.IsDBNULL(THANH_KHOAN, 3) + ", NGAY_KB = " + clsAll.DateVN2SQL(NGAY_KB) + ", TRANG_THAI = " + clsAll.IsDBNULL(TRANG_THAI, 3) + ", HQ_REFERENCE = " + clsAll.IsDBNULL(HQ_REFERENCE, 1) + ", SO_TNDT = " + clsAll.IsDBNULL(SO_TNDT, 3) + ", NAM_TNDT = " + clsAll.IsDBNULL(NAM_TNDT, 3) + ", NGAY_TNDT = " + clsAll.DateVN2SQL(NGAY_TNDT) + ", NGAY_NHAP = " + clsAll.DateVN2SQL(NGAY_NHAP), WhereClause);
        }

        public override string UpdateStatement()
        {
            // Targets the row whose key is the current HD_ID. If HD_ID was changed after loading,
            // the update lands on the row with the new key.
            return UpdateStatement(WhereById());
        }

        public override string DeleteStatement(string WhereClause)
        {
            // An empty clause yields a DELETE with no WHERE, covering every row.
            return "DELETE * FROM ZGC_DHDGC_COPY" + ((string.IsNullOrEmpty(WhereClause) ? string.Empty : " WHERE " + WhereClause));
        }

        public override string DeleteStatement()
        {
            // Removes only the rows whose HD_ID matches the current property value.
            return DeleteStatement(WhereById());
        }

        public override string WhereById()
        {
            // The key is the single HD_ID column, rendered with the same clsAll.IsDBNULL code
            // InsertStatement uses for it. A null HD_ID is still placed in the comparison as
            // whatever that call renders.
            return "HD_ID = " + clsAll.IsDBNULL(HD_ID, 3);
        }
        #endregion
    }
}
