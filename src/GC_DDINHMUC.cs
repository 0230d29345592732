/*
 * Represents one GC_DDINHMUC table row and turns its values into SQL text by string concatenation.
 * The properties hold the row, and the statement builders read them: Insert writes all five
 * columns, while Update writes only DM_SD and TL_HH. The parameterless Select, Update and Delete
 * overloads call WhereById, which matches on HD_ID, MA_SP and MA_NPL together, so those three must
 * be set before using them.
 */
namespace VELBEVIK
{
    public class GC_DDINHMUC : TableBase
    {
        #region Vars
        /// <summary>
        /// HD_ID, MA_SP and MA_NPL together form the row key that WhereById matches on.
        /// </summary>
        private string m_HD_ID;
        private string m_MA_SP;
        private string m_MA_NPL;
        private double m_DM_SD = double.Parse("0");
        private double m_TL_HH = double.Parse("0");
        #endregion

        /* Constructor */
        public GC_DDINHMUC()
            : base()
        {
        }

        public override bool IsView { get { return false; } }

        #region Vars Properties
        /// <summary>
        /// The setter raises SendPropertyChanging and SendPropertyChanged only when the value
        /// actually differs, so assigning the current value raises no events.
        /// </summary>
        public string HD_ID { get { return m_HD_ID; } set { if (m_HD_ID != value) { SendPropertyChanging("HD_ID"); m_HD_ID = value; SendPropertyChanged("HD_ID"); } } }
        public string MA_SP { get { return m_MA_SP; } set { if (m_MA_SP != value) { SendPropertyChanging("MA_SP"); m_MA_SP = value; SendPropertyChanged("MA_SP"); } } }
        public string MA_NPL { get { return m_MA_NPL; } set { if (m_MA_NPL != value) { SendPropertyChanging("MA_NPL"); m_MA_NPL = value; SendPropertyChanged("MA_NPL"); } } }
        public double DM_SD { get { return m_DM_SD; } set { if (m_DM_SD != value) { SendPropertyChanging("DM_SD"); m_DM_SD = value; SendPropertyChanged("DM_SD"); } } }
        public double TL_HH { get { return m_TL_HH; } set { if (m_TL_HH != value) { SendPropertyChanging("TL_HH"); m_TL_HH = value; SendPropertyChanged("TL_HH"); } } }
        #endregion

        #region SELECT
        public override string SelectStatement(string Fields, string WhereClause, string OrderClause)
        {
            // A null or empty clause drops its keyword entirely; for example ("*", "", "HD_ID")
            // yields "SELECT * FROM GC_DDINHMUC  ORDER BY HD_ID".
            return "SELECT " + Fields + " FROM GC_DDINHMUC " + (string.IsNullOrEmpty(WhereClause) ? string.Empty : " WHERE " + WhereClause) + (string.IsNullOrEmpty(OrderClause) ? string.Empty : " ORDER BY " + OrderClause);
        }

        public override string SelectStatement(string WhereClause, string OrderClause)
        {
            return SelectStatement("HD_ID, MA_SP, MA_NPL, DM_SD, TL_HH", WhereClause, OrderClause);
        }

        public override string SelectStatement(string WhereClause)
        {
            return SelectStatement(WhereClause, string.Empty);
        }

        public override string SelectStatement()
        {
            return SelectStatement(WhereById());
        }
        #endregion

        #region INSERT
        public override string InsertStatement()
        {
            // The VALUES order must match the column list; HD_ID goes through IsDBNULL with the
            // same second argument as the two double columns, MA_SP and MA_NPL with 1.
            return "INSERT INTO GC_DDINHMUC(HD_ID, MA_SP, MA_NPL, DM_SD, TL_HH) VALUES(" + clsAll.IsDBNULL(HD_ID, 3) + ", " + clsAll.IsDBNULL(MA_SP, 1) + ", " + clsAll.IsDBNULL(MA_NPL, 1) + ", " + clsAll.IsDBNULL(DM_SD, 3) + ", " + clsAll.IsDBNULL(TL_HH, 3) + ")";
        }
        #endregion

        #region UPDATE
        public override string UpdateStatement(string Fields, string WhereClause)
        {
            return "UPDATE GC_DDINHMUC SET " + Fields + (string.IsNullOrEmpty(WhereClause) ? string.Empty : " WHERE " + WhereClause);
        }

        public override string UpdateStatement(string WhereClause)
        {
            // Only DM_SD and TL_HH are set, so this overload never rewrites the key columns.
            return UpdateStatement("DM_SD = " + clsAll.IsDBNULL(DM_SD, 3) + ", TL_HH = " + clsAll.IsDBNULL(TL_HH, 3), WhereClause);
        }

        public override string UpdateStatement()
        {
            return UpdateStatement(WhereById());
        }
        #endregion

        #region DELETE
        public override string DeleteStatement(string WhereClause)
        {
            // With a null or empty WhereClause no WHERE is appended, so the statement covers every
            // row of the table.
            return "DELETE * FROM GC_DDINHMUC" + (string.IsNullOrEmpty(WhereClause) ? string.Empty : " WHERE " + WhereClause);
        }

        public override string DeleteStatement()
        {
            return DeleteStatement(WhereById());
        }
        #endregion

        #region Method
        public override string WhereById()
        {
            // Values are concatenated straight into the SQL text, joined with AND so a row matches
            // only if all three key columns agree.
            return "HD_ID = " + clsAll.IsDBNULL(HD_ID, 3) + " AND MA_SP = " + clsAll.IsDBNULL(MA_SP, 1) + " AND MA_NPL = " + clsAll.IsDBNULL(MA_NPL, 1);
        }
        #endregion
    }
}
