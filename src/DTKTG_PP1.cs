/*
 * Maps one row of the DTKTG_PP1 table to string properties and builds the SQL text to select,
 * insert, update and delete it. Each setter raises the base class's changing and changed
 * notifications only when the value actually differs. The statement builders concatenate property
 * values, passed through clsAll helpers, straight into SQL. The parameterless forms key on TK_ID
 * through WhereById, so TK_ID must hold the wanted row's id before they are called. Every column
 * is held as a string, including the two dates and the six flag fields.
 */
using VELBEVIK;

namespace VELBEVIK
{
    public class DTKTG_PP1 : TableBase
    {
        #region "Private variables"
            /// <summary>
            /// Starts as "0" rather than null, so a fresh object always hands clsAll.IsDBNULL a
            /// non-null key.
            /// </summary>
            private string m_TK_ID = "0";
            /// <summary>
            /// Dates are kept as text: InsertStatement and UpdateStatement convert them with
            /// clsAll.DateVN2SQL, and the default select formats them back as dd/MM/yyyy.
            /// </summary>
            private string m_NGAY_XK;
            private string m_CAP_DO_TM;
            /// <summary>
            /// The six flag fields default to the text "false" and are written with the same
            /// IsDBNULL code (3) as TK_ID.
            /// </summary>
            private string m_QUYEN_SD = "false";
            private string m_PHU_THUOC = "false";
            private string m_TRA_THEM = "false";
            private string m_TIEU_THUC = "false";
            private string m_QUAN_HE = "false";
            private string m_ANH_HUONG = "false";
            /// <summary>
            /// The text fields have no default and stay null until assigned.
            /// </summary>
            private string m_NEU_RO;
            private string m_NGAY_KB;
            private string m_NGUOI_KB;
            private string m_CHUC_DANH;
        #endregion
        public DTKTG_PP1()
        {
        }

        #region "Base implementation"
        /// <summary>
        /// Returns false, whereas ZLINK_GC_DTHIETBI returns true and builds only select statements.
        /// </summary>
        public override bool IsView
        {
            get
            {
                return false;
            }
        }
        #endregion

        #region "Properties accessor and mutator"
        public string TK_ID
        {
            get
            {
                return m_TK_ID;
            }
            set
            {
                // Assigning an equal string, even a distinct instance, raises no notification,
                // because string != compares by value. Every setter below follows this pattern.
                if (m_TK_ID != value)
                {
                    // Changing is sent before the field is overwritten and Changed after, so
                    // listeners can read the old value first and the new one second.
                    SendPropertyChanging("TK_ID");
                    m_TK_ID = value;
                    SendPropertyChanged("TK_ID");
                }
            }
        }

        public string NGAY_XK
        {
            get
            {
                return m_NGAY_XK;
            }
            set
            {
                if (m_NGAY_XK != value)
                {
                    SendPropertyChanging("NGAY_XK");
                    m_NGAY_XK = value;
                    SendPropertyChanged("NGAY_XK");
                }
            }
        }

        public string CAP_DO_TM
        {
            get
            {
                return m_CAP_DO_TM;
            }
            set
            {
                if (m_CAP_DO_TM != value)
                {
                    SendPropertyChanging("CAP_DO_TM");
                    m_CAP_DO_TM = value;
                    SendPropertyChanged("CAP_DO_TM");
                }
            }
        }

        public string QUYEN_SD
        {
            get
            {
                return m_QUYEN_SD;
            }
            set
            {
                if (m_QUYEN_SD != value)
                {
                    SendPropertyChanging("QUYEN_SD");
                    m_QUYEN_SD = value;
                    SendPropertyChanged("QUYEN_SD");
                }
            }
        }

        public string PHU_THUOC
        {
            get
            {
                return m_PHU_THUOC;
            }
            set
            {
                if (m_PHU_THUOC != value)
                {
                    SendPropertyChanging("PHU_THUOC");
                    m_PHU_THUOC = value;
                    SendPropertyChanged("PHU_THUOC");
                }
            }
        }

        public string TRA_THEM
        {
            get
            {
                return m_TRA_THEM;
            }
            set
            {
                if (m_TRA_THEM != value)
                {
                    SendPropertyChanging("TRA_THEM");
                    m_TRA_THEM = value;
                    SendPropertyChanged("TRA_THEM");
                }
            }
        }

        public string TIEU_THUC
        {
            get
            {
                return m_TIEU_THUC;
            }
            set
            {
                if (m_TIEU_THUC != value)
                {
                    SendPropertyChanging("TIEU_THUC");
                    m_TIEU_THUC = value;
                    SendPropertyChanged("TIEU_THUC");
                }
            }
        }

        public string QUAN_HE
        {
            get
            {
                return m_QUAN_HE;
            }
            set
            {
                if (m_QUAN_HE != value)
                {
                    SendPropertyChanging("QUAN_HE");
                    m_QUAN_HE = value;
                    SendPropertyChanged("QUAN_HE");
                }
            }
        }

        public string ANH_HUONG
        {
            get
            {
                return m_ANH_HUONG;
            }
            set
            {
                if (m_ANH_HUONG != value)
                {
                    SendPropertyChanging("ANH_HUONG");
                    m_ANH_HUONG = value;
                    SendPropertyChanged("ANH_HUONG");
                }
            }
        }

        public string NEU_RO
        {
            get
            {
                return m_NEU_RO;
            }
            set
            {
                if (m_NEU_RO != value)
                {
                    SendPropertyChanging("NEU_RO");
                    m_NEU_RO = value;
                    SendPropertyChanged("NEU_RO");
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

        public string NGUOI_KB
        {
            get
            {
                return m_NGUOI_KB;
            }
            set
            {
                if (m_NGUOI_KB != value)
                {
                    SendPropertyChanging("NGUOI_KB");
                    m_NGUOI_KB = value;
                    SendPropertyChanged("NGUOI_KB");
                }
            }
        }

        public string CHUC_DANH
        {
            get
            {
                return m_CHUC_DANH;
            }
            set
            {
                if (m_CHUC_DANH != value)
                {
                    SendPropertyChanging("CHUC_DANH");
                    m_CHUC_DANH = value;
                    SendPropertyChanged("CHUC_DANH");
                }
            }
        }
        #endregion

        #region "Public methods"
        /// <summary>
        /// Core builder that the other select overloads feed into. Fields and both clauses are
        /// inserted verbatim, and WHERE or ORDER BY is added only for a non-empty clause. For
        /// example, ("TK_ID", "", "TK_ID") gives SELECT TK_ID FROM DTKTG_PP1  ORDER BY TK_ID.
        /// </summary>
        public override string SelectStatement(string Fields,
                                       string WhereClause,
                                       string OrderClause)
        {
            return "SELECT " + Fields + " FROM DTKTG_PP1 "
                + (string.IsNullOrEmpty(WhereClause) ? string.Empty : " WHERE " + WhereClause)
                + (string.IsNullOrEmpty(OrderClause) ? string.Empty : " ORDER BY " + OrderClause);
        }

        public override string SelectStatement(string WhereClause, string OrderClause)
        {
            // Default list of all thirteen columns. The two date columns pass through Format$ as
            // dd/MM/yyyy and are aliased back to their own names, so result columns keep the
            // property names.
            return SelectStatement("TK_ID, Format$(NGAY_XK,'dd/MM/yyyy') AS NGAY_XK, CAP_DO_TM, QUYEN_SD, PHU_THUOC, TRA_THEM, TIEU_THUC, QUAN_HE, ANH_HUONG, NEU_RO, Format$(NGAY_KB,'dd/MM/yyyy') AS NGAY_KB, NGUOI_KB, CHUC_DANH", WhereClause, OrderClause);
        }

        public override string SelectStatement(string WhereClause)
        {
            // An empty order clause means no ORDER BY is appended.
            return SelectStatement(WhereClause, string.Empty);
        }

        public override string SelectStatement()
        {
            // Selects this object's own row, matched on the current TK_ID.
            return SelectStatement(WhereById());
        }

        public override string InsertStatement()
        {
            // Values must appear in the same order as the column list, so keep the two in step
            // when adding a column. Dates go through DateVN2SQL, TK_ID and the flags use IsDBNULL
            // code 3, and the text columns use code 1.
            return "INSERT INTO DTKTG_PP1(TK_ID, NGAY_XK, CAP_DO_TM, QUYEN_SD, PHU_THUOC, TRA_THEM, TIEU_THUC, QUAN_HE, ANH_HUONG, NEU_RO, NGAY_KB, NGUOI_KB, CHUC_DANH) VALUES("
                + @clsAll.IsDBNULL(TK_ID, 3)
                + ", " + @clsAll.DateVN2SQL(NGAY_XK)
                + ", " + @clsAll.IsDBNULL(CAP_DO_TM, 1)
                + ", " + @clsAll.IsDBNULL(QUYEN_SD, 3)
                + ", " + @clsAll.IsDBNULL(PHU_THUOC, 3)
                + ", " + @clsAll.IsDBNULL(TRA_THEM, 3)
                + ", " + @clsAll.IsDBNULL(TIEU_THUC, 3)
                + ", " + @clsAll.IsDBNULL(QUAN_HE, 3)
                + ", " + @clsAll.IsDBNULL(ANH_HUONG, 3)
                + ", " + @clsAll.IsDBNULL(NEU_RO, 1)
                + ", " + @clsAll.DateVN2SQL(NGAY_KB)
                + ", " + @clsAll.IsDBNULL(NGUOI_KB, 1)
                + ", " + @clsAll.IsDBNULL(CHUC_DANH, 1)
                + ")";
        }

        public override string UpdateStatement(string Fields, string WhereClause)
        {
            // Fields must already be a comma-separated list of column = value pairs. With an empty
            // WhereClause, the UPDATE has no WHERE and therefore applies to every row of the
            // table.
            return "UPDATE DTKTG_PP1 SET " + Fields
                + (string.IsNullOrEmpty(WhereClause) ? string.Empty : " WHERE " + WhereClause);
        }

        public override string UpdateStatement(string WhereClause)
        {
            // Sets every column except TK_ID, which remains the key. Each column uses the same
            // helper and code as in InsertStatement, so inserted and updated values are formatted
            // alike.
            return UpdateStatement("NGAY_XK = " + @clsAll.DateVN2SQL(NGAY_XK) + ", CAP_DO_TM = " + @clsAll.IsDBNULL(CAP_DO_TM, 1) + ", QUYEN_SD = " + @clsAll.IsDBNULL(QUYEN_SD, 3) + ", PHU_THUOC = " + @clsAll.IsDBNULL(PHU_THUOC, 3) + ", TRA_THEM = " + @clsAll.IsDBNULL(TRA_THEM, 3) + ", TIEU_THUC = " + @clsAll.IsDBNULL(TIEU_THUC, 3) + ", QUAN_HE = " + @clsAll.IsDBNULL(QUAN_HE, 3) + ", ANH_HUONG = " + @clsAll.IsDBNULL(ANH_HUONG, 3) + ", NEU_RO = " + @clsAll.IsDBNULL(NEU_RO, 1) + ", NGAY_KB = " + @clsAll.DateVN2SQL(NGAY_KB) + ", NGUOI_KB = " + @clsAll.IsDBNULL(NGUOI_KB, 1) + ", CHUC_DANH = " + @clsAll.IsDBNULL(CHUC_DANH, 1), WhereClause);
        }

        public override string UpdateStatement()
        {
            // Updates only the row whose TK_ID matches this object.
            return UpdateStatement(WhereById());
        }

        public override string DeleteStatement(string WhereClause)
        {
            // An empty WhereClause gives a DELETE without WHERE, which removes every row.
            return "DELETE * FROM DTKTG_PP1"
                + (string.IsNullOrEmpty(WhereClause) ? string.Empty : " WHERE " + WhereClause);
        }

        public override string DeleteStatement()
        {
            // Deletes only the row keyed by this object's TK_ID.
            return DeleteStatement(WhereById());
        }
        #endregion

        public override string WhereById()
        {
            // Shared key condition for the parameterless select, update and delete. TK_ID is
            // formatted with IsDBNULL code 3 exactly as in InsertStatement, so the stored key and
            // the matched key agree.
            return "TK_ID = " + @clsAll.IsDBNULL(TK_ID, 3);
        }
    }
}
