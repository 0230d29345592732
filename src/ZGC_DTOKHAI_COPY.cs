/*
 * Maps one row of table ZGC_DTOKHAI_COPY to an object and turns that row into SQL text. Sixteen
 * fields hold the column values, and each sits behind a property that raises SendPropertyChanging
 * and SendPropertyChanged around a real change. The Statements region builds SELECT, INSERT,
 * UPDATE and DELETE strings by concatenating those values. Text and numeric values pass through
 * clsAll.IsDBNULL, and the four date columns pass through clsAll.DateVN2SQL. The parameterless
 * overloads narrow to the current row through WhereById, which keys on HD_ID plus TK_ID, so set
 * those two values before building them.
 */
using System;
using System.Data.OleDb;

namespace VELBEVIK
{
    /// <summary>
    /// Every statement method here overrides a TableBase member, so code holding a TableBase
    /// reference gets this table's SQL.
    /// </summary>
    public class ZGC_DTOKHAI_COPY : TableBase
    {
        #region Member variables

        private string m_HD_ID;
        /// <summary>
        /// TK_ID is the only non-nullable numeric field and starts at 0, so WhereById always has a
        /// value for it, while HD_ID starts null.
        /// </summary>
        private decimal m_TK_ID;
        private string m_SOTK;
        private string m_MA_LH;
        private string m_MA_HQ;
        private string m_NAMDK;
        private string m_MA_DV;
        private string m_LOAI_HANG;
        private string m_NGAY_DK;
        private string m_NGAY_KB;
        /// <summary>
        /// Starts as "0", so an INSERT from a new object writes that status unless the caller sets
        /// another value.
        /// </summary>
        private string m_TRANG_THAI = "0";
        private string m_HQ_REFERENCE;
        private string m_SO_TNDT;
        private string m_NAM_TNDT;
        private string m_NGAY_TNDT;
        /// <summary>
        /// Captured once, when the object is constructed. In a .NET custom format the '/' and ':'
        /// are replaced by the current culture's separators, so under a culture whose date
        /// separator is '.' the value reads dd.MM.yyyy HH:mm:ss.
        /// </summary>
        private string m_NGAY_NHAP = DateTime.Now.ToString("dd/MM/yyyy HH:mm:ss");
        #endregion

        #region Constructors

        /// <summary>
        /// Adds nothing to the field initializers, so NGAY_NHAP and TRANG_THAI are already filled
        /// when it returns.
        /// </summary>
        public ZGC_DTOKHAI_COPY()
        {
        }

        #endregion

        #region Overrides

        public override bool IsView
        {
            get { return false; }
        }

        #endregion

        #region Properties

        public string HD_ID
        {
            get { return this.m_HD_ID; }
            set
            {
                // String != compares contents, so assigning an equal string, or null over null,
                // raises no events. Otherwise Changing fires while the old value is still stored,
                // and Changed fires after the new one is stored.
                if (this.m_HD_ID != value)
                {
                    this.SendPropertyChanging("HD_ID");
                    this.m_HD_ID = value;
                    this.SendPropertyChanged("HD_ID");
                }
            }
        }

        /// <summary>
        /// Part of the key: changing TK_ID makes SelectStatement(), UpdateStatement() and
        /// DeleteStatement() target the row with the new key, not the row the object was loaded
        /// from.
        /// </summary>
        public decimal TK_ID
        {
            get { return this.m_TK_ID; }
            set
            {
                if (this.m_TK_ID != value)
                {
                    this.SendPropertyChanging("TK_ID");
                    this.m_TK_ID = value;
                    this.SendPropertyChanged("TK_ID");
                }
            }
        }

        public string SOTK
        {
            get { return this.m_SOTK; }
            set
            {
                if (this.m_SOTK != value)
                {
                    this.SendPropertyChanging("SOTK");
                    this.m_SOTK = value;
                    this.SendPropertyChanged("SOTK");
                }
            }
        }

        public string MA_LH
        {
            get { return this.m_MA_LH; }
            set
            {
                if (this.m_MA_LH != value)
                {
                    this.SendPropertyChanging("MA_LH");
                    this.m_MA_LH = value;
                    this.SendPropertyChanged("MA_LH");
                }
            }
        }

        public string MA_HQ
        {
            get { return this.m_MA_HQ; }
            set
            {
                if (this.m_MA_HQ != value)
                {
                    this.SendPropertyChanging("MA_HQ");
                    this.m_MA_HQ = value;
                    this.SendPropertyChanged("MA_HQ");
                }
            }
        }

        public string NAMDK
        {
            get { return this.m_NAMDK; }
            set
            {
                if (this.m_NAMDK != value)
                {
                    this.SendPropertyChanging("NAMDK");
                    this.m_NAMDK = value;
                    this.SendPropertyChanged("NAMDK");
                }
            }
        }

        public string MA_DV
        {
            get { return this.m_MA_DV; }
            set
            {
                if (this.m_MA_DV != value)
                {
                    this.SendPropertyChanging("MA_DV");
                    this.m_MA_DV = value;
                    this.SendPropertyChanged("MA_DV");
                }
            }
        }

        public string LOAI_HANG
        {
            get { return this.m_LOAI_HANG; }
            set
            {
                if (this.m_LOAI_HANG != value)
                {
                    this.SendPropertyChanging("LOAI_HANG");
                    this.m_LOAI_HANG = value;
                    this.SendPropertyChanged("LOAI_HANG");
                }
            }
        }

        /// <summary>
        /// Date columns are held as strings. The default select list returns them already formatted
        /// as dd/MM/yyyy, and the builders pass them back through clsAll.DateVN2SQL.
        /// </summary>
        public string NGAY_DK
        {
            get { return this.m_NGAY_DK; }
            set
            {
                if (this.m_NGAY_DK != value)
                {
                    this.SendPropertyChanging("NGAY_DK");
                    this.m_NGAY_DK = value;
                    this.SendPropertyChanged("NGAY_DK");
                }
            }
        }

        public string NGAY_KB
        {
            get { return this.m_NGAY_KB; }
            set
            {
                if (this.m_NGAY_KB != value)
                {
                    this.SendPropertyChanging("NGAY_KB");
                    this.m_NGAY_KB = value;
                    this.SendPropertyChanged("NGAY_KB");
                }
            }
        }

        public string TRANG_THAI
        {
            get { return this.m_TRANG_THAI; }
            set
            {
                if (this.m_TRANG_THAI != value)
                {
                    this.SendPropertyChanging("TRANG_THAI");
                    this.m_TRANG_THAI = value;
                    this.SendPropertyChanged("TRANG_THAI");
                }
            }
        }

        public string HQ_REFERENCE
        {
            get { return this.m_HQ_REFERENCE; }
            set
            {
                if (this.m_HQ_REFERENCE != value)
                {
                    this.SendPropertyChanging("HQ_REFERENCE");
                    this.m_HQ_REFERENCE = value;
                    this.SendPropertyChanged("HQ_REFERENCE");
                }
            }
        }

        public string SO_TNDT
        {
            get { return this.m_SO_TNDT; }
            set
            {
                if (this.m_SO_TNDT != value)
                {
                    this.SendPropertyChanging("SO_TNDT");
                    this.m_SO_TNDT = value;
                    this.SendPropertyChanged("SO_TNDT");
                }
            }
        }

        public string NAM_TNDT
        {
            get { return this.m_NAM_TNDT; }
            set
            {
                if (this.m_NAM_TNDT != value)
                {
                    this.SendPropertyChanging("NAM_TNDT");
                    this.m_NAM_TNDT = value;
                    this.SendPropertyChanged("NAM_TNDT");
                }
            }
        }

        public string NGAY_TNDT
        {
            get { return this.m_NGAY_TNDT; }
            set
            {
                if (this.m_NGAY_TNDT != value)
                {
                    this.SendPropertyChanging("NGAY_TNDT");
                    this.m_NGAY_TNDT = value;
                    this.SendPropertyChanged("NGAY_TNDT");
                }
            }
        }

        /// <summary>
        /// At its default this value carries a time of day, but a reload through the default
        /// SelectStatement brings it back as dd/MM/yyyy with no time.
        /// </summary>
        public string NGAY_NHAP
        {
            get { return this.m_NGAY_NHAP; }
            set
            {
                if (this.m_NGAY_NHAP != value)
                {
                    this.SendPropertyChanging("NGAY_NHAP");
                    this.m_NGAY_NHAP = value;
                    this.SendPropertyChanged("NGAY_NHAP");
                }
            }
        }

        #endregion

        #region Statements

        /// <summary>
        /// Base builder that the other SelectStatement overloads end in. A null or empty
        /// WhereClause or OrderClause drops that clause, and Fields is inserted exactly as given.
        /// </summary>
        public override string SelectStatement(string Fields, string WhereClause, string OrderClause)
        {
            return "SELECT " + Fields + " FROM ZGC_DTOKHAI_COPY " + (string.IsNullOrEmpty(WhereClause) ? string.Empty : " WHERE " + WhereClause) + (string.IsNullOrEmpty(OrderClause) ? string.Empty : " ORDER BY " + OrderClause);
        }

        /// <summary>
        /// Wraps each date column in Format$(...,'dd/MM/yyyy') and aliases it to its own name.
        /// Result columns therefore keep the property names, and the date strings match the form
        /// the date properties hold.
        /// </summary>
        public override string SelectStatement(string WhereClause, string OrderClause)
        {
            return SelectStatement("HD_ID, TK_ID, SOTK, MA_LH, MA_HQ, NAMDK, MA_DV, LOAI_HANG, Format$(NGAY_DK,'dd/MM/yyyy') AS NGAY_DK, Format$(NGAY_KB,'dd/MM/yyyy') AS NGAY_KB, TRANG_THAI, HQ_REFERENCE, SO_TNDT, NAM_TNDT, Format$(NGAY_TNDT,'dd/MM/yyyy') AS NGAY_TNDT, Format$(NGAY_NHAP,'dd/MM/yyyy') AS NGAY_NHAP", WhereClause, OrderClause);
        }

        /// <summary>
        /// An empty OrderClause becomes no ORDER BY in the base builder.
        /// </summary>
        public override string SelectStatement(string WhereClause)
        {
            return this.SelectStatement(WhereClause, string.Empty);
        }

        /// <summary>
        /// Chain is WhereById, then the one-argument overload, then the two-argument one, so the
        /// result selects only the row keyed by the current HD_ID and TK_ID.
        /// </summary>
        public override string SelectStatement()
        {
            return this.SelectStatement(this.WhereById());
        }

        /// <summary>
        /// Writes all sixteen columns, both key columns included, in column-list order.
        /// clsAll.IsDBNULL gets 1 for MA_LH, MA_HQ, MA_DV, LOAI_HANG and HQ_REFERENCE and 3 for the
        /// other non-date columns. UpdateStatement uses the same argument per column, so keep the
        /// two in step when a column is added.
        /// </summary>
        public override string InsertStatement()
        {
            return "INSERT INTO ZGC_DTOKHAI_COPY(HD_ID, TK_ID, SOTK, MA_LH, MA_HQ, NAMDK, MA_DV, LOAI_HANG, NGAY_DK, NGAY_KB, TRANG_THAI, HQ_REFERENCE, SO_TNDT, NAM_TNDT, NGAY_TNDT, NGAY_NHAP) VALUES(" + clsAll.IsDBNULL(this.HD_ID, 3) + ", " + clsAll.IsDBNULL(this.TK_ID, 3) + ", " + clsAll.IsDBNULL(this.SOTK, 3) + ", " + clsAll.IsDBNULL(this.MA_LH, 1) + ", " + clsAll.IsDBNULL(this.MA_HQ, 1) + ", " + clsAll.IsDBNULL(this.NAMDK, 3) + ", " + clsAll.IsDBNULL(this.MA_DV, 1) + ", " + clsAll.IsDBNULL(this.LOAI_HANG, 1) + ", " + clsAll.DateVN2SQL(this.NGAY_DK) + ", " + clsAll.DateVN2SQL(this.NGAY_KB) + ", " + clsAll.IsDBNULL(this.TRANG_THAI, 3) + ", " + clsAll.IsDBNULL(this.HQ_REFERENCE, 1) + ", " + clsAll.IsDBNULL(this.SO_TNDT, 3) + ", " + clsAll.IsDBNULL(this.NAM_TNDT, 3) + ", " + clsAll.DateVN2SQL(this.NGAY_TNDT) + ", " + clsAll.DateVN2SQL(this.NGAY_NHAP) + ")";
        }

        /// <summary>
        /// A null or empty WhereClause leaves the UPDATE without a WHERE, so it applies to every
        /// row in the table.
        /// </summary>
        public override string UpdateStatement(string Fields, string WhereClause)
        {
            return "UPDATE ZGC_DTOKHAI_COPY SET " + Fields + (string.IsNullOrEmpty(WhereClause) ? string.Empty : " WHERE " + WhereClause);
        }

        /// <summary>
        /// SETs the fourteen non-key columns. HD_ID and TK_ID stay out of SET because
        /// UpdateStatement() uses them in the WHERE.
        /// </summary>
        public override string UpdateStatement(string WhereClause)
        {
            return this.UpdateStatement("SOTK = " + clsAll.IsDBNULL(this.SOTK, 3) + ", MA_LH = " + clsAll.IsDBNULL(this.MA_LH, 1) + ", MA_HQ = " + clsAll.IsDBNULL(this.MA_HQ, 1) + ", NAMDK = " + clsAll.IsDBNULL(this.NAMDK, 3) + ", MA_DV = " + clsAll.IsDBNULL(this.MA_DV, 1) + ", LOAI_HANG = " + clsAll.IsDBNULL(this.LOAI_HANG, 1) + ", NGAY_DK = " + clsAll.DateVN2SQL(this.NGAY_DK) + ", NGAY_KB = " + clsAll.DateVN2SQL(this.NGAY_KB) + ", TRANG_THAI = " + clsAll.IsDBNULL(this.TRANG_THAI, 3) + ", HQ_REFERENCE = " + clsAll.IsDBNULL(this.HQ_REFERENCE, 1) + ", SO_TNDT = " + clsAll.IsDBNULL(this.SO_TNDT, 3) + ", NAM_TNDT = " + clsAll.IsDBNULL(this.NAM_TNDT, 3) + ", NGAY_TNDT = " + clsAll.DateVN2SQL(this.NGAY_TNDT) + ", NGAY_NHAP = " + clsAll.DateVN2SQL(this.NGAY_NHAP), WhereClause);
        }

        public override string UpdateStatement()
        {
            return this.UpdateStatement(this.WhereById());
        }

        /// <summary>
        /// As with the update builder, a null or empty WhereClause yields a DELETE of every row.
        /// The DELETE * FROM form follows the Access SQL dialect, like the Format$ calls in the
        /// select list.
        /// </summary>
        public override string DeleteStatement(string WhereClause)
        {
            return "DELETE * FROM ZGC_DTOKHAI_COPY" + (string.IsNullOrEmpty(WhereClause) ? string.Empty : " WHERE " + WhereClause);
        }

        /// <summary>
        /// Removes only the row matching the current HD_ID and TK_ID.
        /// </summary>
        public override string DeleteStatement()
        {
            return this.DeleteStatement(this.WhereById());
        }

        /// <summary>
        /// The composite key condition shared by the parameterless select, update and delete.
        /// Because HD_ID starts null, a key built before it is set depends on how clsAll.IsDBNULL
        /// renders null.
        /// </summary>
        public override string WhereById()
        {
            return "HD_ID = " + clsAll.IsDBNULL(this.HD_ID, 3) + " AND TK_ID = " + clsAll.IsDBNULL(this.TK_ID, 3);
        }

        #endregion
    }
}
