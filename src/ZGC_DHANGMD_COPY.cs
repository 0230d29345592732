/*
 * Holds one row of the ZGC_DHANGMD_COPY table as a TableBase subclass and builds the SQL text that
 * reads, inserts, updates and deletes that row. Each column has a private field and a public
 * property. The property's setter raises the base class's changing and changed notifications only
 * when the value really changes. The SQL builders read the current property values, render each
 * through clsAll.IsDBNULL and join them into statement text; nothing here runs a statement. HD_ID,
 * TK_ID, MA_HANG and MA_PHU together form the key that WhereById matches on, so set them before
 * calling the parameterless Select, Update or Delete builders.
 */
namespace VELBEVIK
{
    public class ZGC_DHANGMD_COPY : TableBase
    {
        /// <summary>
        /// HD_ID, TK_ID, MA_HANG and MA_PHU back the four key columns. TK_ID and MA_PHU are
        /// non-nullable decimals, so an unset key part is 0, not null, when WhereById and
        /// InsertStatement render it.
        /// </summary>
        private string m_HD_ID;
        private decimal m_TK_ID;
        private string m_MA_HANG;
        private decimal m_MA_PHU;
        private string m_LOAI_HANG;
        private string m_MA_HS;
        private string m_NUOC_XX;
        /// <summary>
        /// Every nullable amount field starts at 0 rather than null. A freshly built object
        /// therefore has HasValue true for each one, and InsertStatement passes 0, not null, to
        /// clsAll.IsDBNULL unless a caller assigns null first.
        /// </summary>
        private decimal? m_LUONG = decimal.Parse("0");
        private double? m_DGIA_KB = double.Parse("0");
        private double? m_DGIA_TT = double.Parse("0");
        private double? m_TRIGIA_KB = double.Parse("0");
        private double? m_TRIGIA_TT = double.Parse("0");
        private double? m_TGKB_VND = double.Parse("0");
        private decimal? m_TS_XNK = decimal.Parse("0");
        private decimal? m_TS_TTDB = decimal.Parse("0");
        private decimal? m_TS_VAT = decimal.Parse("0");
        private double? m_THUE_XNK = double.Parse("0");
        private double? m_THUE_TTDB = double.Parse("0");
        private double? m_THUE_VAT = double.Parse("0");
        private double? m_PHU_THU = double.Parse("0");
        private decimal? m_TYLE_THUKHAC = decimal.Parse("0");
        private double? m_TRIGIA_THUKHAC = double.Parse("0");

        /// <summary>
        /// Does no work of its own; the field initializers set every default. A new instance has
        /// null strings, 0 for TK_ID and MA_PHU, and 0 for every nullable amount.
        /// </summary>
        public ZGC_DHANGMD_COPY()
        {

        }

        /// <summary>
        /// Returns a constant, so every instance answers the same regardless of its field values.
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
                // The guard skips both notifications when the new string equals the stored one.
                // String != compares contents ordinally, so assigning an equal but separate string
                // instance raises nothing, while null and an empty string count as different.
                if (m_HD_ID != value)
                {
                    // The changing notification is sent while the old value is still stored, and
                    // the changed notification only after assignment. Keep these three lines in
                    // this order in every setter so listeners see old then new.
                    SendPropertyChanging("HD_ID");
                    m_HD_ID = value;
                    SendPropertyChanged("HD_ID");
                }
            }
        }

        public decimal TK_ID
        {
            get
            {
                return m_TK_ID;
            }
            set
            {
                // Decimal equality ignores scale, so 1.0m and 1.00m compare equal. Assigning 1.00m
                // over a stored 1.0m raises nothing and keeps the stored value with its original
                // scale.
                if (m_TK_ID != value)
                {
                    SendPropertyChanging("TK_ID");
                    m_TK_ID = value;
                    SendPropertyChanged("TK_ID");
                }
            }
        }

        public string MA_HANG
        {
            get
            {
                return m_MA_HANG;
            }
            set
            {
                if (m_MA_HANG != value)
                {
                    SendPropertyChanging("MA_HANG");
                    m_MA_HANG = value;
                    SendPropertyChanged("MA_HANG");
                }
            }
        }

        public decimal MA_PHU
        {
            get
            {
                return m_MA_PHU;
            }
            set
            {
                if (m_MA_PHU != value)
                {
                    SendPropertyChanging("MA_PHU");
                    m_MA_PHU = value;
                    SendPropertyChanged("MA_PHU");
                }
            }
        }

        public string LOAI_HANG
        {
            get
            {
                return m_LOAI_HANG;
            }
            set
            {
                if (m_LOAI_HANG != value)
                {
                    SendPropertyChanging("LOAI_HANG");
                    m_LOAI_HANG = value;
                    SendPropertyChanged("LOAI_HANG");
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
                    SendPropertyChanging("MA_HS");
                    m_MA_HS = value;
                    SendPropertyChanged("MA_HS");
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
                    SendPropertyChanging("NUOC_XX");
                    m_NUOC_XX = value;
                    SendPropertyChanged("NUOC_XX");
                }
            }
        }

        public decimal? LUONG
        {
            get
            {
                return m_LUONG;
            }
            set
            {
                // The nullable test compares both the underlying value, with null read as 0, and
                // HasValue, so null and 0 still count as different. Example: stored 0 (the initial
                // value), assign null. Both GetValueOrDefault calls give 0, but HasValue is true
                // versus false, so both notifications fire and null is stored. Assigning 0
                // afterwards fires them again.
                if (m_LUONG.GetValueOrDefault() != value.GetValueOrDefault() || m_LUONG.HasValue != value.HasValue)
                {
                    SendPropertyChanging("LUONG");
                    m_LUONG = value;
                    SendPropertyChanged("LUONG");
                }
            }
        }

        public double? DGIA_KB
        {
            get
            {
                return m_DGIA_KB;
            }
            set
            {
                // The double? properties use the same two-part test. Because NaN != NaN is true,
                // assigning NaN raises both notifications even when NaN is already stored.
                if (m_DGIA_KB.GetValueOrDefault() != value.GetValueOrDefault() || m_DGIA_KB.HasValue != value.HasValue)
                {
                    SendPropertyChanging("DGIA_KB");
                    m_DGIA_KB = value;
                    SendPropertyChanged("DGIA_KB");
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
                if (m_DGIA_TT.GetValueOrDefault() != value.GetValueOrDefault() || m_DGIA_TT.HasValue != value.HasValue)
                {
                    SendPropertyChanging("DGIA_TT");
                    m_DGIA_TT = value;
                    SendPropertyChanged("DGIA_TT");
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
                if (m_TRIGIA_KB.GetValueOrDefault() != value.GetValueOrDefault() || m_TRIGIA_KB.HasValue != value.HasValue)
                {
                    SendPropertyChanging("TRIGIA_KB");
                    m_TRIGIA_KB = value;
                    SendPropertyChanged("TRIGIA_KB");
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
                if (m_TRIGIA_TT.GetValueOrDefault() != value.GetValueOrDefault() || m_TRIGIA_TT.HasValue != value.HasValue)
                {
                    SendPropertyChanging("TRIGIA_TT");
                    m_TRIGIA_TT = value;
                    SendPropertyChanged("TRIGIA_TT");
                }
            }
        }

        public double? TGKB_VND
        {
            get
            {
                return m_TGKB_VND;
            }
            set
            {
                if (m_TGKB_VND.GetValueOrDefault() != value.GetValueOrDefault() || m_TGKB_VND.HasValue != value.HasValue)
                {
                    SendPropertyChanging("TGKB_VND");
                    m_TGKB_VND = value;
                    SendPropertyChanged("TGKB_VND");
                }
            }
        }

        /// <summary>
        /// The rate and amount properties from here down share the setter pattern above. They
        /// differ only in being decimal? or double?, which decides whether NaN can occur.
        /// </summary>
        public decimal? TS_XNK
        {
            get
            {
                return m_TS_XNK;
            }
            set
            {
                if (m_TS_XNK.GetValueOrDefault() != value.GetValueOrDefault() || m_TS_XNK.HasValue != value.HasValue)
                {
                    SendPropertyChanging("TS_XNK");
                    m_TS_XNK = value;
                    SendPropertyChanged("TS_XNK");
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
                if (m_TS_TTDB.GetValueOrDefault() != value.GetValueOrDefault() || m_TS_TTDB.HasValue != value.HasValue)
                {
                    SendPropertyChanging("TS_TTDB");
                    m_TS_TTDB = value;
                    SendPropertyChanged("TS_TTDB");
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
                if (m_TS_VAT.GetValueOrDefault() != value.GetValueOrDefault() || m_TS_VAT.HasValue != value.HasValue)
                {
                    SendPropertyChanging("TS_VAT");
                    m_TS_VAT = value;
                    SendPropertyChanged("TS_VAT");
                }
            }
        }

        public double? THUE_XNK
        {
            get
            {
                return m_THUE_XNK;
            }
            set
            {
                if (m_THUE_XNK.GetValueOrDefault() != value.GetValueOrDefault() || m_THUE_XNK.HasValue != value.HasValue)
                {
                    SendPropertyChanging("THUE_XNK");
                    m_THUE_XNK = value;
                    SendPropertyChanged("THUE_XNK");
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
                if (m_THUE_TTDB.GetValueOrDefault() != value.GetValueOrDefault() || m_THUE_TTDB.HasValue != value.HasValue)
                {
                    SendPropertyChanging("THUE_TTDB");
                    m_THUE_TTDB = value;
                    SendPropertyChanged("THUE_TTDB");
                }
            }
        }

        public double? THUE_VAT
        {
            get
            {
                return m_THUE_VAT;
            }
            set
            {
                if (m_THUE_VAT.GetValueOrDefault() != value.GetValueOrDefault() || m_THUE_VAT.HasValue != value.HasValue)
                {
                    SendPropertyChanging("THUE_VAT");
                    m_THUE_VAT = value;
                    SendPropertyChanged("THUE_VAT");
                }
            }
        }

        public double? PHU_THU
        {
            get
            {
                return m_PHU_THU;
            }
            set
            {
                if (m_PHU_THU.GetValueOrDefault() != value.GetValueOrDefault() || m_PHU_THU.HasValue != value.HasValue)
                {
                    SendPropertyChanging("PHU_THU");
                    m_PHU_THU = value;
                    SendPropertyChanged("PHU_THU");
                }
            }
        }

        public decimal? TYLE_THUKHAC
        {
            get
            {
                return m_TYLE_THUKHAC;
            }
            set
            {
                if (m_TYLE_THUKHAC.GetValueOrDefault() != value.GetValueOrDefault() || m_TYLE_THUKHAC.HasValue != value.HasValue)
                {
                    SendPropertyChanging("TYLE_THUKHAC");
                    m_TYLE_THUKHAC = value;
                    SendPropertyChanged("TYLE_THUKHAC");
                }
            }
        }

        /// <summary>
        /// Last column property. Each column appears in the field list, in a property, in the
        /// SelectStatement column list, in InsertStatement and, unless it is a key, in
        /// UpdateStatement. Adding or removing a column means changing all of those places
        /// together.
        /// </summary>
        public double? TRIGIA_THUKHAC
        {
            get
            {
                return m_TRIGIA_THUKHAC;
            }
            set
            {
                if (m_TRIGIA_THUKHAC.GetValueOrDefault() != value.GetValueOrDefault() || m_TRIGIA_THUKHAC.HasValue != value.HasValue)
                {
                    SendPropertyChanging("TRIGIA_THUKHAC");
                    m_TRIGIA_THUKHAC = value;
                    SendPropertyChanged("TRIGIA_THUKHAC");
                }
            }
        }

        #region Standard SQL Functions
        /// <summary>
        /// Builds the SELECT from a caller-supplied field list. WHERE and ORDER BY are appended
        /// only when their clause is non-empty. Example: Fields "HD_ID", empty WhereClause,
        /// OrderClause "MA_HANG" gives "SELECT HD_ID FROM ZGC_DHANGMD_COPY  ORDER BY MA_HANG". Both
        /// clauses are inserted verbatim, so they must already be valid SQL text.
        /// </summary>
        public override string SelectStatement(string Fields, string WhereClause, string OrderClause)
        {
            return "SELECT " + Fields + " FROM ZGC_DHANGMD_COPY " + ((string.IsNullOrEmpty(WhereClause) ? string.Empty : " WHERE " + WhereClause)) + ((string.IsNullOrEmpty(OrderClause) ? string.Empty : " ORDER BY " + OrderClause));
        }

        public override string SelectStatement(string WhereClause, string OrderClause)
        {
            // Supplies the full column list in the same order InsertStatement writes it. A column
            // left out here is never read back through the shorter overloads.
            return SelectStatement("HD_ID, TK_ID, MA_HANG, MA_PHU, LOAI_HANG, MA_HS, NUOC_XX, LUONG, DGIA_KB, DGIA_TT, TRIGIA_KB, TRIGIA_TT, TGKB_VND, TS_XNK, TS_TTDB, TS_VAT, THUE_XNK, THUE_TTDB, THUE_VAT, PHU_THU, TYLE_THUKHAC, TRIGIA_THUKHAC", WhereClause, OrderClause);
        }

        public override string SelectStatement(string WhereClause)
        {
            // An empty OrderClause means no ORDER BY is appended, so rows come back in whatever
            // order the database returns them.
            return SelectStatement(WhereClause, string.Empty);
        }

        public override string SelectStatement()
        {
            // Selects by the key values the properties hold at call time, through WhereById. Set
            // all four key properties first.
            return SelectStatement(WhereById());
        }

        public override string InsertStatement()
        {
            // Writes every column, including the four key columns, each rendered through
            // clsAll.IsDBNULL with a per-column code. Values are matched to columns only by
            // position, so the column list and the value list must stay in the same order.
            return "INSERT INTO ZGC_DHANGMD_COPY(HD_ID, TK_ID, MA_HANG, MA_PHU, LOAI_HANG, MA_HS, NUOC_XX, LUONG, DGIA_KB, DGIA_TT, TRIGIA_KB, TRIGIA_TT, TGKB_VND, TS_XNK, TS_TTDB, TS_VAT, THUE_XNK, THUE_TTDB, THUE_VAT, PHU_THU, TYLE_THUKHAC, TRIGIA_THUKHAC) VALUES(" + clsAll.IsDBNULL(HD_ID, 3) + ", " + clsAll.IsDBNULL(TK_ID, 3) + ", " + clsAll.IsDBNULL(MA_HANG, 1) + ", " + clsAll.IsDBNULL(MA_PHU, 3) + ", " + clsAll.IsDBNULL(LOAI_HANG, 1) + ", " + clsAll.IsDBNULL(MA_HS, 1) + ", " + clsAll.IsDBNULL(NUOC_XX, 1) + ", " + clsAll.IsDBNULL(LUONG, 3) + ", " + clsAll.IsDBNULL(DGIA_KB, 3) + ", " + clsAll.IsDBNULL(DGIA_TT, 3) + ", " + clsAll.IsDBNULL(TRIGIA_KB, 3) + ", " + clsAll.IsDBNULL(TRIGIA_TT, 3) + ", " + clsAll.IsDBNULL(TGKB_VND, 3) + ", " + clsAll.IsDBNULL(TS_XNK, 3) + ", " + clsAll.IsDBNULL(TS_TTDB, 3) + ", " + clsAll.IsDBNULL(TS_VAT, 3) + ", " + clsAll.IsDBNULL(THUE_XNK, 3) + ", " + clsAll.IsDBNULL(THUE_TTDB, 3) + ", " + clsAll.IsDBNULL(THUE_VAT, 3) + ", " + clsAll.IsDBNULL(PHU_THU, 3) + ", " + clsAll.IsDBNULL(TYLE_THUKHAC, 3) + ", " + clsAll.IsDBNULL(TRIGIA_THUKHAC, 3) + ")";
        }

        public override string UpdateStatement(string Fields, string WhereClause)
        {
            // With an empty WhereClause no WHERE is appended, and the SET applies to every row in
            // the table.
            return "UPDATE ZGC_DHANGMD_COPY SET " + Fields + ((string.IsNullOrEmpty(WhereClause) ? string.Empty : " WHERE " + WhereClause));
        }

        public override string UpdateStatement(string WhereClause)
        {
            // Sets every non-key column. HD_ID, TK_ID, MA_HANG and MA_PHU are left out because
            // WhereById matches on them. To change a key value you need the Fields overload or a
            // delete followed by an insert.
            return UpdateStatement("LOAI_HANG = " + clsAll.IsDBNULL(LOAI_HANG, 1) + ", MA_HS = " + clsAll.IsDBNULL(MA_HS, 1) + ", NUOC_XX = " + clsAll.IsDBNULL(NUOC_XX, 1) + ", LUONG = " + clsAll.IsDBNULL(LUONG, 3) + ", DGIA_KB = " + clsAll.IsDBNULL(DGIA_KB, 3) + ", DGIA_TT = " + clsAll.IsDBNULL(DGIA_TT, 3) + ", TRIGIA_KB = " + clsAll.IsDBNULL(TRIGIA_KB, 3) + ", TRIGIA_TT = " + clsAll.IsDBNULL(TRIGIA_TT, 3) + ", TGKB_VND = " + clsAll.IsDBNULL(TGKB_VND, 3) + ", TS_XNK = " + clsAll.IsDBNULL(TS_XNK, 3) + ", TS_TTDB = " + clsAll.IsDBNULL(TS_TTDB, 3) + ", TS_VAT = " + clsAll.IsDBNULL(TS_VAT, 3) + ", THUE_XNK = " + clsAll.IsDBNULL(THUE_XNK, 3) + ", THUE_TTDB = " + clsAll.IsDBNULL(THUE_TTDB, 3) + ", THUE_VAT = " + clsAll.IsDBNULL(THUE_VAT, 3) + ", PHU_THU = " + clsAll.IsDBNULL(PHU_THU, 3) + ", TYLE_THUKHAC = " + clsAll.IsDBNULL(TYLE_THUKHAC, 3) + ", TRIGIA_THUKHAC = " + clsAll.IsDBNULL(TRIGIA_THUKHAC, 3), WhereClause);
        }

        public override string UpdateStatement()
        {
            // Matches on the key the properties hold now. If a key property was changed after the
            // row was loaded, the statement targets the row with the new key, not the one that was
            // loaded.
            return UpdateStatement(WhereById());
        }

        public override string DeleteStatement(string WhereClause)
        {
            // Follows the same empty-clause rule as the update builder: without a WHERE clause the
            // DELETE covers every row of the table.
            return "DELETE * FROM ZGC_DHANGMD_COPY" + ((string.IsNullOrEmpty(WhereClause) ? string.Empty : " WHERE " + WhereClause));
        }

        public override string DeleteStatement()
        {
            // Removes the rows whose four key columns match the current key property values.
            return DeleteStatement(WhereById());
        }

        public override string WhereById()
        {
            // Joins the four key comparisons with AND. Each value is rendered through
            // clsAll.IsDBNULL with the same code InsertStatement uses for that column. An unset
            // key part still takes part in the comparison: a null string or 0, rendered however
            // clsAll.IsDBNULL renders it.
            return "HD_ID = " + clsAll.IsDBNULL(HD_ID, 3) + " AND TK_ID = " + clsAll.IsDBNULL(TK_ID, 3) + " AND MA_HANG = " + clsAll.IsDBNULL(MA_HANG, 1) + " AND MA_PHU = " + clsAll.IsDBNULL(MA_PHU, 3);
        }
        #endregion
    }
}
