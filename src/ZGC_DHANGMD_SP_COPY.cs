/*
 * Maps one row of the ZGC_DHANGMD_SP_COPY table onto four properties and builds the SQL text to
 * read, insert, update and delete that row. Each setter raises change notifications around the
 * store. Each statement builder reads the current property values when it is called, so the
 * properties must be set before a statement is built. The parameterless select, update and delete
 * forms all take their WHERE text from WhereById, which matches on all four columns.
 */
using System;
using System.Globalization;


namespace VELBEVIK
{
    public class ZGC_DHANGMD_SP_COPY : TableBase
    {
        #region Properties.

        /// <summary>
        /// Held as text, but written through NumericText with the same IsDBNULL code as the decimal
        /// columns, so any non-empty value must be a plain decimal number.
        /// </summary>
        private string m_HD_ID;
        private decimal m_TK_ID;
        private string m_MA_HANG;
        private decimal m_MA_PHU;

        public override bool IsView { get { return false; } }

        public string HD_ID
        {
            set
            {
                // Equal values skip both notifications, so assigning the same text twice raises no
                // change events.
                if (this.m_HD_ID != value)
                {
                    this.SendPropertyChanging("HD_ID");
                    this.m_HD_ID = value;
                    this.SendPropertyChanged("HD_ID");
                }
            }
            get { return m_HD_ID; }
        }

        public decimal TK_ID
        {
            set
            {
                if (this.m_TK_ID != value)
                {
                    this.SendPropertyChanging("TK_ID");
                    this.m_TK_ID = value;
                    this.SendPropertyChanged("TK_ID");
                }
            }
            get { return m_TK_ID; }
        }

        public string MA_HANG
        {
            set
            {
                if (this.m_MA_HANG != value)
                {
                    this.SendPropertyChanging("MA_HANG");
                    this.m_MA_HANG = value;
                    this.SendPropertyChanged("MA_HANG");
                }
            }
            get { return m_MA_HANG; }
        }

        public decimal MA_PHU
        {
            set
            {
                if (this.m_MA_PHU != value)
                {
                    this.SendPropertyChanging("MA_PHU");
                    this.m_MA_PHU = value;
                    this.SendPropertyChanged("MA_PHU");
                }
            }
            get { return m_MA_PHU; }
        }
        #endregion

        #region Select Methods.

        public override string SelectStatement(string Fields, string WhereClause, string OrderClause)
        {
            // Empty or null WHERE and ORDER BY arguments drop their keywords entirely: ("*", "",
            // "MA_HANG") gives SELECT * FROM ZGC_DHANGMD_SP_COPY  ORDER BY MA_HANG. Clauses are
            // inserted as raw text, so callers must pass them already quoted.
            return "SELECT " + Fields + " FROM ZGC_DHANGMD_SP_COPY " + (String.IsNullOrEmpty(WhereClause) ? string.Empty : " WHERE " + WhereClause) + (String.IsNullOrEmpty(OrderClause) ? string.Empty : " ORDER BY " + OrderClause);
        }

        public override string SelectStatement(string WhereClause, string OrderClause)
        {
            return this.SelectStatement("HD_ID, TK_ID, MA_HANG, MA_PHU", WhereClause, OrderClause);
        }

        public override string SelectStatement(string WhereClause)
        {
            return this.SelectStatement(WhereClause, String.Empty);
        }

        public override string SelectStatement()
        {
            // Reads back the single row identified by the current four property values.
            return this.SelectStatement(this.WhereById());
        }
        #endregion

        #region Insert Methods.

        public override string InsertStatement()
        {
            // Column order in the list must match the value order. A non-numeric HD_ID throws
            // FormatException from NumericText before any SQL is returned.
            return "INSERT INTO ZGC_DHANGMD_SP_COPY(HD_ID, TK_ID, MA_HANG, MA_PHU) VALUES(" + clsAll.IsDBNULL(NumericText(this.HD_ID), (byte)3) + ", " + clsAll.IsDBNULL(this.TK_ID, (byte)3) + ", " + clsAll.IsDBNULL(this.MA_HANG, (byte)1) + ", " + clsAll.IsDBNULL(this.MA_PHU, (byte)3) + ")";
        }

        #endregion

        #region Update Methods.

        public override string UpdateStatement(string Fields, string WhereClause)
        {
            return "UPDATE ZGC_DHANGMD_SP_COPY SET " + Fields + (String.IsNullOrEmpty(WhereClause) ? string.Empty : " WHERE " + WhereClause);
        }

        public override string UpdateStatement(string WhereClause)
        {
            // Sets all four columns, including the ones WhereById matches on, so the parameterless
            // overload rewrites the row to its own key values.
            return this.UpdateStatement("HD_ID = " + clsAll.IsDBNULL(NumericText(this.HD_ID), (byte)3) + ", TK_ID = " + clsAll.IsDBNULL(this.TK_ID, (byte)3) + ", MA_HANG = " + clsAll.IsDBNULL(this.MA_HANG, (byte)1) + ", MA_PHU = " + clsAll.IsDBNULL(this.MA_PHU, (byte)3), WhereClause);
        }

        public override string UpdateStatement()
        {
            return this.UpdateStatement(this.WhereById());
        }

        #endregion

        #region Delete Methods.

        public override string DeleteStatement(string WhereClause)
        {
            return "DELETE * FROM ZGC_DHANGMD_SP_COPY" + (String.IsNullOrEmpty(WhereClause) ? string.Empty : " WHERE " + WhereClause);
        }

        public override string DeleteStatement()
        {
            return this.DeleteStatement(this.WhereById());
        }

        #endregion


        #region Custom Methods.
        
        public override string WhereById()
        {
            // All four columns form the match, so changing any property after loading makes the
            // parameterless update and delete target a different row, or none.
            return "HD_ID = " + clsAll.IsDBNULL(NumericText(this.HD_ID), (byte)3) + " AND TK_ID = " + clsAll.IsDBNULL(this.TK_ID, (byte)3) + " AND MA_HANG = " + clsAll.IsDBNULL(this.MA_HANG, (byte)1) + " AND MA_PHU = " + clsAll.IsDBNULL(this.MA_PHU, (byte)3);
        }

        private static string NumericText(string value)
        {
            decimal parsed;
            // Only surrounding whitespace, a leading sign and a decimal point are allowed, under
            // the invariant culture. " -12.5 " passes, while "1,000" or "1e3" throws
            // FormatException. Null and empty skip the check.
            if (!String.IsNullOrEmpty(value) && !Decimal.TryParse(value, NumberStyles.AllowLeadingWhite | NumberStyles.AllowTrailingWhite | NumberStyles.AllowLeadingSign | NumberStyles.AllowDecimalPoint, CultureInfo.InvariantCulture, out parsed))
                throw new FormatException("Giá trị số không hợp lệ: " + value);
            // Returns the original text, not the parsed number, so surrounding spaces are kept.
            return value;
        }

        #endregion
    }
}
