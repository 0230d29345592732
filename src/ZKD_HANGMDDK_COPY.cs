/*
 * Maps one row of table ZKD_HANGMDDK_COPY to an object and builds the SQL text that reads,
 * inserts, updates and deletes that row. Twenty-five fields hold the column values, each exposed
 * through a property that raises SendPropertyChanging and SendPropertyChanged only when the value
 * actually changes. The statement builders concatenate those values after passing each through
 * clsAll.IsDBNULL. The parameterless overloads target the current row through WhereById, which
 * keys on TK_ID plus HANG_ID. No column is reformatted on the way out, so the select list returns
 * values in their stored form.
 */
using System.Data.OleDb;

namespace VELBEVIK
{
    /// <summary>
    /// Every statement method overrides a TableBase member, so callers working through TableBase
    /// get this table's SQL.
    /// </summary>
    public class ZKD_HANGMDDK_COPY : TableBase
    {
        #region Member variables

        /// <summary>
        /// Key and ordering fields are strings starting at "0", so a new object already has key
        /// values for WhereById and an STT to insert.
        /// </summary>
        private string m_TK_ID = "0";
        private string m_HANG_ID = "0";
        private string m_STT = "0";
        private string m_MA_HS;
        private string m_TEN_HANG;
        private string m_NUOC_XX;
        /// <summary>
        /// decimal.Parse("0") yields zero. The quantity, price, value, rate and amount fields below
        /// all start at zero rather than null, so a fresh object inserts a zero for each of them.
        /// </summary>
        private decimal? m_LUONG = decimal.Parse("0");
        private string m_MA_DVT;
        private double? m_DGIA_KB = double.Parse("0");
        private double? m_DGIA_TT = double.Parse("0");
        private double? m_TRIGIA_KB = double.Parse("0");
        private double? m_TRIGIA_TT = double.Parse("0");
        /// <summary>
        /// The TS_ fields are decimal?, while the price, value and THUE_ fields are double?. C#
        /// code mixing them in arithmetic therefore needs an explicit conversion.
        /// </summary>
        private decimal? m_TS_XNK = decimal.Parse("0");
        private decimal? m_TS_TTDB = decimal.Parse("0");
        private decimal? m_TS_VAT = decimal.Parse("0");
        private double? m_THUE_XNK = double.Parse("0");
        private double? m_THUE_TTDB = double.Parse("0");
        private double? m_THUE_VAT = double.Parse("0");
        /// <summary>
        /// Stored exactly as assigned: nothing in this class derives THUE_TONG from the other THUE_
        /// fields.
        /// </summary>
        private double? m_THUE_TONG = double.Parse("0");
        /// <summary>
        /// The three flags are strings defaulting to "false", not bools. They go through
        /// clsAll.IsDBNULL with the same argument, 3, as the numeric columns.
        /// </summary>
        private string m_XOA = "false";
        private string m_MIENTHUEXNK = "false";
        private string m_MIENTHUEVAT = "false";
        private string m_LYDOMIENTHUE;
        /// <summary>
        /// These two fields have no initializer, so unlike the other numeric fields they start
        /// null.
        /// </summary>
        private double? m_TL_PHU_THU;
        private double? m_PHU_THU;
        #endregion

        #region Constructors

        /// <summary>
        /// Leaves everything at its initializer: keys and STT at "0", the flags at "false", most
        /// numeric fields at zero, and the two PHU_THU fields plus the text fields at null.
        /// </summary>
        public ZKD_HANGMDDK_COPY()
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

        /// <summary>
        /// TK_ID is a string here and half of the key. Changing it redirects SelectStatement(),
        /// UpdateStatement() and DeleteStatement() to a different row.
        /// </summary>
        public string TK_ID
        {
            get { return this.m_TK_ID; }
            set
            {
                // String != compares contents, so reassigning "0" raises no events. A differing
                // value raises Changing before the store and Changed after it.
                if (this.m_TK_ID != value)
                {
                    this.SendPropertyChanging("TK_ID");
                    this.m_TK_ID = value;
                    this.SendPropertyChanged("TK_ID");
                }
            }
        }

        public string HANG_ID
        {
            get { return this.m_HANG_ID; }
            set
            {
                if (this.m_HANG_ID != value)
                {
                    this.SendPropertyChanging("HANG_ID");
                    this.m_HANG_ID = value;
                    this.SendPropertyChanged("HANG_ID");
                }
            }
        }

        /// <summary>
        /// STT also starts at "0", but unlike TK_ID and HANG_ID it is part of the UPDATE SET list,
        /// so UpdateStatement() rewrites it.
        /// </summary>
        public string STT
        {
            get { return this.m_STT; }
            set
            {
                if (this.m_STT != value)
                {
                    this.SendPropertyChanging("STT");
                    this.m_STT = value;
                    this.SendPropertyChanged("STT");
                }
            }
        }

        public string MA_HS
        {
            get { return this.m_MA_HS; }
            set
            {
                if (this.m_MA_HS != value)
                {
                    this.SendPropertyChanging("MA_HS");
                    this.m_MA_HS = value;
                    this.SendPropertyChanged("MA_HS");
                }
            }
        }

        public string TEN_HANG
        {
            get { return this.m_TEN_HANG; }
            set
            {
                if (this.m_TEN_HANG != value)
                {
                    this.SendPropertyChanging("TEN_HANG");
                    this.m_TEN_HANG = value;
                    this.SendPropertyChanged("TEN_HANG");
                }
            }
        }

        public string NUOC_XX
        {
            get { return this.m_NUOC_XX; }
            set
            {
                if (this.m_NUOC_XX != value)
                {
                    this.SendPropertyChanging("NUOC_XX");
                    this.m_NUOC_XX = value;
                    this.SendPropertyChanged("NUOC_XX");
                }
            }
        }

        /// <summary>
        /// The lifted != on decimal? treats null and 0 as different. Setting LUONG to null on a
        /// fresh object raises both events, while null over null raises none.
        /// </summary>
        public decimal? LUONG
        {
            get { return this.m_LUONG; }
            set
            {
                if (this.m_LUONG != value)
                {
                    this.SendPropertyChanging("LUONG");
                    this.m_LUONG = value;
                    this.SendPropertyChanged("LUONG");
                }
            }
        }

        public string MA_DVT
        {
            get { return this.m_MA_DVT; }
            set
            {
                if (this.m_MA_DVT != value)
                {
                    this.SendPropertyChanging("MA_DVT");
                    this.m_MA_DVT = value;
                    this.SendPropertyChanged("MA_DVT");
                }
            }
        }

        /// <summary>
        /// double? comparison uses IEEE equality. Assigning NaN while NaN is already stored still
        /// counts as a change, because NaN != NaN is true.
        /// </summary>
        public double? DGIA_KB
        {
            get { return this.m_DGIA_KB; }
            set
            {
                if (this.m_DGIA_KB != value)
                {
                    this.SendPropertyChanging("DGIA_KB");
                    this.m_DGIA_KB = value;
                    this.SendPropertyChanged("DGIA_KB");
                }
            }
        }

        public double? DGIA_TT
        {
            get { return this.m_DGIA_TT; }
            set
            {
                if (this.m_DGIA_TT != value)
                {
                    this.SendPropertyChanging("DGIA_TT");
                    this.m_DGIA_TT = value;
                    this.SendPropertyChanged("DGIA_TT");
                }
            }
        }

        public double? TRIGIA_KB
        {
            get { return this.m_TRIGIA_KB; }
            set
            {
                if (this.m_TRIGIA_KB != value)
                {
                    this.SendPropertyChanging("TRIGIA_KB");
                    this.m_TRIGIA_KB = value;
                    this.SendPropertyChanged("TRIGIA_KB");
                }
            }
        }

        public double? TRIGIA_TT
        {
            get { return this.m_TRIGIA_TT; }
            set
            {
                if (this.m_TRIGIA_TT != value)
                {
                    this.SendPropertyChanging("TRIGIA_TT");
                    this.m_TRIGIA_TT = value;
                    this.SendPropertyChanged("TRIGIA_TT");
                }
            }
        }

        public decimal? TS_XNK
        {
            get { return this.m_TS_XNK; }
            set
            {
                if (this.m_TS_XNK != value)
                {
                    this.SendPropertyChanging("TS_XNK");
                    this.m_TS_XNK = value;
                    this.SendPropertyChanged("TS_XNK");
                }
            }
        }

        public decimal? TS_TTDB
        {
            get { return this.m_TS_TTDB; }
            set
            {
                if (this.m_TS_TTDB != value)
                {
                    this.SendPropertyChanging("TS_TTDB");
                    this.m_TS_TTDB = value;
                    this.SendPropertyChanged("TS_TTDB");
                }
            }
        }

        public decimal? TS_VAT
        {
            get { return this.m_TS_VAT; }
            set
            {
                if (this.m_TS_VAT != value)
                {
                    this.SendPropertyChanging("TS_VAT");
                    this.m_TS_VAT = value;
                    this.SendPropertyChanged("TS_VAT");
                }
            }
        }

        public double? THUE_XNK
        {
            get { return this.m_THUE_XNK; }
            set
            {
                if (this.m_THUE_XNK != value)
                {
                    this.SendPropertyChanging("THUE_XNK");
                    this.m_THUE_XNK = value;
                    this.SendPropertyChanged("THUE_XNK");
                }
            }
        }

        public double? THUE_TTDB
        {
            get { return this.m_THUE_TTDB; }
            set
            {
                if (this.m_THUE_TTDB != value)
                {
                    this.SendPropertyChanging("THUE_TTDB");
                    this.m_THUE_TTDB = value;
                    this.SendPropertyChanged("THUE_TTDB");
                }
            }
        }

        public double? THUE_VAT
        {
            get { return this.m_THUE_VAT; }
            set
            {
                if (this.m_THUE_VAT != value)
                {
                    this.SendPropertyChanging("THUE_VAT");
                    this.m_THUE_VAT = value;
                    this.SendPropertyChanged("THUE_VAT");
                }
            }
        }

        public double? THUE_TONG
        {
            get { return this.m_THUE_TONG; }
            set
            {
                if (this.m_THUE_TONG != value)
                {
                    this.SendPropertyChanging("THUE_TONG");
                    this.m_THUE_TONG = value;
                    this.SendPropertyChanged("THUE_TONG");
                }
            }
        }

        /// <summary>
        /// Any string is accepted; the setter does not restrict XOA to "true" or "false".
        /// </summary>
        public string XOA
        {
            get { return this.m_XOA; }
            set
            {
                if (this.m_XOA != value)
                {
                    this.SendPropertyChanging("XOA");
                    this.m_XOA = value;
                    this.SendPropertyChanged("XOA");
                }
            }
        }

        public string MIENTHUEXNK
        {
            get { return this.m_MIENTHUEXNK; }
            set
            {
                if (this.m_MIENTHUEXNK != value)
                {
                    this.SendPropertyChanging("MIENTHUEXNK");
                    this.m_MIENTHUEXNK = value;
                    this.SendPropertyChanged("MIENTHUEXNK");
                }
            }
        }

        public string MIENTHUEVAT
        {
            get { return this.m_MIENTHUEVAT; }
            set
            {
                if (this.m_MIENTHUEVAT != value)
                {
                    this.SendPropertyChanging("MIENTHUEVAT");
                    this.m_MIENTHUEVAT = value;
                    this.SendPropertyChanged("MIENTHUEVAT");
                }
            }
        }

        public string LYDOMIENTHUE
        {
            get { return this.m_LYDOMIENTHUE; }
            set
            {
                if (this.m_LYDOMIENTHUE != value)
                {
                    this.SendPropertyChanging("LYDOMIENTHUE");
                    this.m_LYDOMIENTHUE = value;
                    this.SendPropertyChanged("LYDOMIENTHUE");
                }
            }
        }

        /// <summary>
        /// Starts null, so an INSERT from a fresh object passes null to clsAll.IsDBNULL for
        /// TL_PHU_THU, and likewise for PHU_THU.
        /// </summary>
        public double? TL_PHU_THU
        {
            get { return this.m_TL_PHU_THU; }
            set
            {
                if (this.m_TL_PHU_THU != value)
                {
                    this.SendPropertyChanging("TL_PHU_THU");
                    this.m_TL_PHU_THU = value;
                    this.SendPropertyChanged("TL_PHU_THU");
                }
            }
        }

        public double? PHU_THU
        {
            get { return this.m_PHU_THU; }
            set
            {
                if (this.m_PHU_THU != value)
                {
                    this.SendPropertyChanging("PHU_THU");
                    this.m_PHU_THU = value;
                    this.SendPropertyChanged("PHU_THU");
                }
            }
        }

        #endregion

        #region Statements

        /// <summary>
        /// Base builder for the other SelectStatement overloads. A null or empty WhereClause or
        /// OrderClause drops that clause, and Fields is used verbatim.
        /// </summary>
        public override string SelectStatement(string Fields, string WhereClause, string OrderClause)
        {
            return "SELECT " + Fields + " FROM ZKD_HANGMDDK_COPY " + (string.IsNullOrEmpty(WhereClause) ? string.Empty : " WHERE " + WhereClause) + (string.IsNullOrEmpty(OrderClause) ? string.Empty : " ORDER BY " + OrderClause);
        }

        /// <summary>
        /// Lists all twenty-five columns unformatted, in the same order as the INSERT column list.
        /// </summary>
        public override string SelectStatement(string WhereClause, string OrderClause)
        {
            return SelectStatement("TK_ID, HANG_ID, STT, MA_HS, TEN_HANG, NUOC_XX, LUONG, MA_DVT, DGIA_KB, DGIA_TT, TRIGIA_KB, TRIGIA_TT, TS_XNK, TS_TTDB, TS_VAT, THUE_XNK, THUE_TTDB, THUE_VAT, THUE_TONG, XOA, MIENTHUEXNK, MIENTHUEVAT, LYDOMIENTHUE, TL_PHU_THU, PHU_THU", WhereClause, OrderClause);
        }

        /// <summary>
        /// The empty OrderClause becomes no ORDER BY in the base builder.
        /// </summary>
        public override string SelectStatement(string WhereClause)
        {
            return this.SelectStatement(WhereClause, string.Empty);
        }

        /// <summary>
        /// Chains WhereById into the one-argument overload, so only the row keyed by the current
        /// TK_ID and HANG_ID is selected.
        /// </summary>
        public override string SelectStatement()
        {
            return this.SelectStatement(this.WhereById());
        }

        /// <summary>
        /// Writes all twenty-five columns, TK_ID and HANG_ID included. clsAll.IsDBNULL gets 1 for
        /// MA_HS, TEN_HANG, NUOC_XX, MA_DVT and LYDOMIENTHUE and 3 for every other column.
        /// UpdateStatement uses the same argument per column, so a new column needs matching
        /// entries in both builders.
        /// </summary>
        public override string InsertStatement()
        {
            return "INSERT INTO ZKD_HANGMDDK_COPY(TK_ID, HANG_ID, STT, MA_HS, TEN_HANG, NUOC_XX, LUONG, MA_DVT, DGIA_KB, DGIA_TT, TRIGIA_KB, TRIGIA_TT, TS_XNK, TS_TTDB, TS_VAT, THUE_XNK, THUE_TTDB, THUE_VAT, THUE_TONG, XOA, MIENTHUEXNK, MIENTHUEVAT, LYDOMIENTHUE, TL_PHU_THU, PHU_THU) VALUES(" + clsAll.IsDBNULL(this.TK_ID, 3) + ", " + clsAll.IsDBNULL(this.HANG_ID, 3) + ", " + clsAll.IsDBNULL(this.STT, 3) + ", " + clsAll.IsDBNULL(this.MA_HS, 1) + ", " + clsAll.IsDBNULL(this.TEN_HANG, 1) + ", " + clsAll.IsDBNULL(this.NUOC_XX, 1) + ", " + clsAll.IsDBNULL(this.LUONG, 3) + ", " + clsAll.IsDBNULL(this.MA_DVT, 1) + ", " + clsAll.IsDBNULL(this.DGIA_KB, 3) + ", " + clsAll.IsDBNULL(this.DGIA_TT, 3) + ", " + clsAll.IsDBNULL(this.TRIGIA_KB, 3) + ", " + clsAll.IsDBNULL(this.TRIGIA_TT, 3) + ", " + clsAll.IsDBNULL(this.TS_XNK, 3) + ", " + clsAll.IsDBNULL(this.TS_TTDB, 3) + ", " + clsAll.IsDBNULL(this.TS_VAT, 3) + ", " + clsAll.IsDBNULL(this.THUE_XNK, 3) + ", " + clsAll.IsDBNULL(this.THUE_TTDB, 3) + ", " + clsAll.IsDBNULL(this.THUE_VAT, 3) + ", " + clsAll.IsDBNULL(this.THUE_TONG, 3) + ", " + clsAll.IsDBNULL(this.XOA, 3) + ", " + clsAll.IsDBNULL(this.MIENTHUEXNK, 3) + ", " + clsAll.IsDBNULL(this.MIENTHUEVAT, 3) + ", " + clsAll.IsDBNULL(this.LYDOMIENTHUE, 1) + ", " + clsAll.IsDBNULL(this.TL_PHU_THU, 3) + ", " + clsAll.IsDBNULL(this.PHU_THU, 3) + ")";
        }

        /// <summary>
        /// A null or empty WhereClause leaves the UPDATE without a WHERE, so it changes every row
        /// in the table.
        /// </summary>
        public override string UpdateStatement(string Fields, string WhereClause)
        {
            return "UPDATE ZKD_HANGMDDK_COPY SET " + Fields + (string.IsNullOrEmpty(WhereClause) ? string.Empty : " WHERE " + WhereClause);
        }

        /// <summary>
        /// SETs the twenty-three non-key columns from the current properties. TK_ID and HANG_ID are
        /// left out because UpdateStatement() puts them in the WHERE.
        /// </summary>
        public override string UpdateStatement(string WhereClause)
        {
            return this.UpdateStatement("STT = " + clsAll.IsDBNULL(this.STT, 3) + ", MA_HS = " + clsAll.IsDBNULL(this.MA_HS, 1) + ", TEN_HANG = " + clsAll.IsDBNULL(this.TEN_HANG, 1) + ", NUOC_XX = " + clsAll.IsDBNULL(this.NUOC_XX, 1) + ", LUONG = " + clsAll.IsDBNULL(this.LUONG, 3) + ", MA_DVT = " + clsAll.IsDBNULL(this.MA_DVT, 1) + ", DGIA_KB = " + clsAll.IsDBNULL(this.DGIA_KB, 3) + ", DGIA_TT = " + clsAll.IsDBNULL(this.DGIA_TT, 3) + ", TRIGIA_KB = " + clsAll.IsDBNULL(this.TRIGIA_KB, 3) + ", TRIGIA_TT = " + clsAll.IsDBNULL(this.TRIGIA_TT, 3) + ", TS_XNK = " + clsAll.IsDBNULL(this.TS_XNK, 3) + ", TS_TTDB = " + clsAll.IsDBNULL(this.TS_TTDB, 3) + ", TS_VAT = " + clsAll.IsDBNULL(this.TS_VAT, 3) + ", THUE_XNK = " + clsAll.IsDBNULL(this.THUE_XNK, 3) + ", THUE_TTDB = " + clsAll.IsDBNULL(this.THUE_TTDB, 3) + ", THUE_VAT = " + clsAll.IsDBNULL(this.THUE_VAT, 3) + ", THUE_TONG = " + clsAll.IsDBNULL(this.THUE_TONG, 3) + ", XOA = " + clsAll.IsDBNULL(this.XOA, 3) + ", MIENTHUEXNK = " + clsAll.IsDBNULL(this.MIENTHUEXNK, 3) + ", MIENTHUEVAT = " + clsAll.IsDBNULL(this.MIENTHUEVAT, 3) + ", LYDOMIENTHUE = " + clsAll.IsDBNULL(this.LYDOMIENTHUE, 1) + ", TL_PHU_THU = " + clsAll.IsDBNULL(this.TL_PHU_THU, 3) + ", PHU_THU = " + clsAll.IsDBNULL(this.PHU_THU, 3), WhereClause);
        }

        /// <summary>
        /// Updates only the row keyed by the current TK_ID and HANG_ID.
        /// </summary>
        public override string UpdateStatement()
        {
            return this.UpdateStatement(this.WhereById());
        }

        /// <summary>
        /// As with the update builder, a null or empty WhereClause deletes every row of the table.
        /// </summary>
        public override string DeleteStatement(string WhereClause)
        {
            return "DELETE * FROM ZKD_HANGMDDK_COPY" + (string.IsNullOrEmpty(WhereClause) ? string.Empty : " WHERE " + WhereClause);
        }

        /// <summary>
        /// Deletes only the row keyed by the current TK_ID and HANG_ID.
        /// </summary>
        public override string DeleteStatement()
        {
            return this.DeleteStatement(this.WhereById());
        }

        /// <summary>
        /// Both key parts start at "0". A fresh object's DeleteStatement() or UpdateStatement() is
        /// built from "0" and "0", as rendered by clsAll.IsDBNULL, until the keys are set.
        /// </summary>
        public override string WhereById()
        {
            return "TK_ID = " + clsAll.IsDBNULL(this.TK_ID, 3) + " AND HANG_ID = " + clsAll.IsDBNULL(this.HANG_ID, 3);
        }

        #endregion
    }
}
