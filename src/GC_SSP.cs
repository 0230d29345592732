/*
 * Maps one row of GC_SSP to properties with change notification and builds its SELECT, INSERT,
 * UPDATE and DELETE text by concatenation. The row is matched on HD_ID together with MA_SP. The
 * parameterless statement methods get that condition from WhereById, and the overloads that take
 * clauses pass them through, dropping WHERE or ORDER BY when they are empty. Column values are
 * rendered through clsAll.IsDBNULL with one code per column, and each column keeps the same code
 * in every statement.
 */
namespace VELBEVIK
{
    public class GC_SSP : TableBase
    {
        public GC_SSP()
        {
        }

        public override bool IsView
        {
            get { return false; }
        }

        private string m_HD_ID;
        public string HD_ID
        {
            set
            {
                // Notifications fire only on a real change: the changing event comes before the
                // write and the changed event after it, as in every setter below.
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
        /// Not part of the key, so unlike MA_SP it is rewritten by UpdateStatement.
        /// </summary>
        private string m_MA_LOAISP;
        public string MA_LOAISP
        {
            set
            {
                if (m_MA_LOAISP != value)
                {
                    SendPropertyChanging("MA_LOAISP");
                    m_MA_LOAISP = value;
                    SendPropertyChanged("MA_LOAISP");
                }
            }
            get { return m_MA_LOAISP; }
        }

        /// <summary>
        /// Key column together with HD_ID. Changing it before UpdateStatement or DeleteStatement
        /// points the WHERE at the new value.
        /// </summary>
        private string m_MA_SP;
        public string MA_SP
        {
            set
            {
                if (m_MA_SP != value)
                {
                    SendPropertyChanging("MA_SP");
                    m_MA_SP = value;
                    SendPropertyChanged("MA_SP");
                }
            }
            get { return m_MA_SP; }
        }

        private string m_TEN_SP;
        public string TEN_SP
        {
            set
            {
                if (m_TEN_SP != value)
                {
                    SendPropertyChanging("TEN_SP");
                    m_TEN_SP = value;
                    SendPropertyChanged("TEN_SP");
                }
            }
            get { return m_TEN_SP; }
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
        /// Starts at 0, so inserts write 0 unless the value is cleared. Assigning null to the
        /// default raises both events, because null and 0 compare unequal.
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
        /// Decimal rather than double and with no initializer, so it stays null until set. It is
        /// rendered with code 3 like the other numeric columns.
        /// </summary>
        private decimal? m_DMKB_ID;
        public decimal? DMKB_ID
        {
            get
            {
                return m_DMKB_ID;
            }
            set
            {
                if (m_DMKB_ID != value)
                {
                    SendPropertyChanging("DMKB_ID");
                    m_DMKB_ID = value;
                    SendPropertyChanged("DMKB_ID");
                }
            }
        }


        /// <summary>
        /// Core SELECT builder. For example ("*", "HD_ID = 5", "") gives SELECT * FROM GC_SSP
        /// WHERE HD_ID = 5, with the ORDER BY part left out.
        /// </summary>
        public override string SelectStatement(string Fields, string WhereClause, string OrderClause)
        {
            return "SELECT " + Fields + " FROM GC_SSP " + (string.IsNullOrEmpty(WhereClause) ? string.Empty : " WHERE " + WhereClause) + (string.IsNullOrEmpty(OrderClause) ? string.Empty : " ORDER BY " + OrderClause);
        }

        /// <summary>
        /// The default column list matches the INSERT order. Keep it, the insert lists and the
        /// properties in step.
        /// </summary>
        public override string SelectStatement(string WhereClause, string OrderClause)
        {
            return SelectStatement("HD_ID, MA_LOAISP, MA_SP, TEN_SP, MA_HS, MA_DVT, SL_DK, DON_GIA, PK_IDBS, MA_LPKBS, DMKB_ID", WhereClause, OrderClause);
        }

        public override string SelectStatement(string WhereClause)
        {
            return SelectStatement(WhereClause, string.Empty);
        }

        public override string SelectStatement()
        {
            return SelectStatement(this.WhereById());
        }

        /// <summary>
        /// Each value goes through IsDBNULL in the column list's order, so the count and order of
        /// values must match the listed columns.
        /// </summary>
        public override string InsertStatement()
        {
            return "INSERT INTO GC_SSP(HD_ID, MA_LOAISP, MA_SP, TEN_SP, MA_HS, MA_DVT, SL_DK, DON_GIA, PK_IDBS, MA_LPKBS, DMKB_ID) VALUES(" +
                clsAll.IsDBNULL(this.HD_ID, 3) + ", " +
                clsAll.IsDBNULL(this.MA_LOAISP, 1) + ", " +
                clsAll.IsDBNULL(this.MA_SP, 1) + ", " +
                clsAll.IsDBNULL(this.TEN_SP, 1) + ", " +
                clsAll.IsDBNULL(this.MA_HS, 1) + ", " +
                clsAll.IsDBNULL(this.MA_DVT, 1) + ", " +
                clsAll.IsDBNULL(this.SL_DK, 3) + ", " +
                clsAll.IsDBNULL(this.DON_GIA, 3) + ", " +
                clsAll.IsDBNULL(this.PK_IDBS, 3) + ", " +
                clsAll.IsDBNULL(this.MA_LPKBS, 1) + ", " +
                clsAll.IsDBNULL(this.DMKB_ID, 3) + ")";
        }

        /// <summary>
        /// An empty WhereClause gives an UPDATE of every row.
        /// </summary>
        public override string UpdateStatement(string Fields, string WhereClause)
        {
            return "UPDATE GC_SSP SET " + Fields + (string.IsNullOrEmpty(WhereClause) ? string.Empty : " WHERE " + WhereClause);
        }

        /// <summary>
        /// Sets all columns except HD_ID and MA_SP, which identify the row through WhereById.
        /// </summary>
        public override string UpdateStatement(string WhereClause)
        {
            return UpdateStatement("MA_LOAISP = " + clsAll.IsDBNULL(this.MA_LOAISP, 1) + ", TEN_SP = " +
            clsAll.IsDBNULL(this.TEN_SP, 1) + ", MA_HS = " +
            clsAll.IsDBNULL(this.MA_HS, 1) + ", MA_DVT = " +
            clsAll.IsDBNULL(this.MA_DVT, 1) + ", SL_DK = " +
            clsAll.IsDBNULL(this.SL_DK, 3) + ", DON_GIA = " +
            clsAll.IsDBNULL(this.DON_GIA, 3) + ", " +
            "PK_IDBS = " + clsAll.IsDBNULL(this.PK_IDBS, 3) + ", " +
            "MA_LPKBS = " + clsAll.IsDBNULL(this.MA_LPKBS, 1) + ", " +
                "DMKB_ID = " + clsAll.IsDBNULL(this.DMKB_ID, 3), WhereClause);
        }

        public override string UpdateStatement()
        {
            return UpdateStatement(this.WhereById());
        }

        /// <summary>
        /// An empty WhereClause deletes every row; the parameterless overload passes the key
        /// condition instead.
        /// </summary>
        public override string DeleteStatement(string WhereClause)
        {
            return "DELETE * FROM GC_SSP" + (string.IsNullOrEmpty(WhereClause) ? string.Empty : " WHERE " + WhereClause);
        }

        public override string DeleteStatement()
        {
            return DeleteStatement(this.WhereById());
        }

        /// <summary>
        /// Both key parts are combined with AND to match a single row, and a null part still goes
        /// through IsDBNULL with its column's code.
        /// </summary>
        public override string WhereById()
        {
            return "HD_ID = " + clsAll.IsDBNULL(this.HD_ID, 3) +
            " AND MA_SP = " + clsAll.IsDBNULL(this.MA_SP, 1);
        }
    }

}
