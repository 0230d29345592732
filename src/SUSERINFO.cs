/*
 * Maps a row of the SUSERINFO table to an object whose five string properties raise change
 * notifications, and builds the SQL text to select, insert, update and delete that row. Each
 * statement is assembled by joining clause strings, and the parameterless overloads key the row on
 * LOGIN_NAME through WhereById, so LOGIN_NAME must be set before calling them. Column values pass
 * through clsAll.IsDBNULL and the date through clsAll.DateVN2SQL before being spliced in; the SQL
 * is returned as text, not executed.
 */
using System.Data.OleDb;

namespace VELBEVIK
{
    public class SUSERINFO : TableBase
    {
        private string m_LOGIN_NAME;
        private string m_PASS_WORD;
        private string m_FIRST_NAME;
        private string m_DATE_CREATED;
        /// <summary>
        /// The only field with a non-null starting value, so a new object carries GID "0" into
        /// InsertStatement unless GID is set.
        /// </summary>
        private string m_GID = "0";
        public SUSERINFO()
        {

        }
        public override bool IsView
        {
            get
            {
                return false;
            }
        }
        public string LOGIN_NAME
        {
            get { return m_LOGIN_NAME; }
            set
            {
                // Notifications fire only on a real change, and string != compares contents, so
                // assigning an equal string raises nothing. SendPropertyChanging runs while the
                // old value is still stored, and SendPropertyChanged runs after the new one is in
                // place.
                if (m_LOGIN_NAME != value)
                {
                    SendPropertyChanging("LOGIN_NAME");
                    m_LOGIN_NAME = value;
                    SendPropertyChanged("LOGIN_NAME");
                }
            }
        }
        public string PASS_WORD
        {
            get { return m_PASS_WORD; }
            set
            {
                if (m_PASS_WORD != value)
                {
                    SendPropertyChanging("PASS_WORD");
                    m_PASS_WORD = value;
                    SendPropertyChanged("PASS_WORD");
                }
            }
        }
        public string FIRST_NAME
        {
            get { return m_FIRST_NAME; }
            set
            {
                if (m_FIRST_NAME != value)
                {
                    SendPropertyChanging("FIRST_NAME");
                    m_FIRST_NAME = value;
                    SendPropertyChanged("FIRST_NAME");
                }
            }
        }

        public string GID
        {
            get
            {
                return m_GID;
            }
            set
            {
                if (m_GID != value)
                {
                    SendPropertyChanging("GID");
                    m_GID = value;
                    SendPropertyChanged("GID");
                }
            }
        }

        public string DATE_CREATED
        {
            get { return m_DATE_CREATED; }
            set
            {
                if (m_DATE_CREATED != value)
                {
                    SendPropertyChanging("DATE_CREATED");
                    m_DATE_CREATED = value;
                    SendPropertyChanged("DATE_CREATED");
                }
            }
        }
        public override string SelectStatement(string Fields, string WhereClause, string OrderClause)
        {
            // Each optional clause is added only when it is neither null nor empty. For example,
            // ("*", "GID = 1", "") gives "SELECT * FROM SUSERINFO  WHERE GID = 1", whose double
            // space SQL ignores.
            return "SELECT " + Fields + " FROM SUSERINFO " + (string.IsNullOrEmpty(WhereClause) ? string.Empty : " WHERE " + WhereClause) + (string.IsNullOrEmpty(OrderClause) ? string.Empty : " ORDER BY " + OrderClause);
        }

        public override string SelectStatement(string WhereClause, string OrderClause)
        {
            // Default column list. DATE_CREATED comes back as text that the database's Format$
            // lays out as day/month/year, which suits the string type of the property.
            return SelectStatement("LOGIN_NAME, PASS_WORD, FIRST_NAME, GID, Format$(DATE_CREATED,'dd/MM/yyyy') AS DATE_CREATED", WhereClause, OrderClause);
        }

        public override string SelectStatement(string WhereClause)
        {
            return SelectStatement(WhereClause, string.Empty);
        }
        public override string SelectStatement()
        {
            return SelectStatement(WhereById());
        }
        public override string InsertStatement()
        {
            // Every column is written, so all five properties should hold their intended values
            // first. GID goes through IsDBNULL with argument 3 rather than the 1 used for the text
            // columns.
            return "INSERT INTO SUSERINFO(LOGIN_NAME, PASS_WORD, FIRST_NAME, GID, DATE_CREATED) " + "VALUES(" + clsAll.IsDBNULL(LOGIN_NAME, 1) + ", " + clsAll.IsDBNULL(PASS_WORD, 1) + ", " + clsAll.IsDBNULL(FIRST_NAME, 1) + ", " + clsAll.IsDBNULL(GID, 3) + ", " + clsAll.DateVN2SQL(DATE_CREATED) + ")";
        }
        public override string UpdateStatement(string Fields, string WhereClause)
        {
            return "UPDATE SUSERINFO SET " + Fields + (string.IsNullOrEmpty(WhereClause) ? string.Empty : " WHERE " + WhereClause);
        }
        public override string UpdateStatement(string WhereClause)
        {
            // LOGIN_NAME is left out of the SET list and only picks the row through the WHERE
            // clause, so this overload never changes it.
            return UpdateStatement("PASS_WORD = " + clsAll.IsDBNULL(PASS_WORD, 1) + ", FIRST_NAME = " + clsAll.IsDBNULL(FIRST_NAME, 1) + ", GID = " + clsAll.IsDBNULL(GID, 3) + ", DATE_CREATED = " + clsAll.DateVN2SQL(DATE_CREATED), WhereClause);
        }
        public override string UpdateStatement()
        {
            return UpdateStatement(WhereById());
        }
        public override string DeleteStatement(string WhereClause)
        {
            // With an empty or null WhereClause no WHERE is appended, and the statement removes
            // every row in SUSERINFO.
            return "DELETE * FROM SUSERINFO" + (string.IsNullOrEmpty(WhereClause) ? string.Empty : " WHERE " + WhereClause);
        }
        public override string DeleteStatement()
        {
            return DeleteStatement(WhereById());
        }
        public override string WhereById()
        {
            // Key clause shared by the parameterless select, update and delete overloads.
            return "LOGIN_NAME = " + clsAll.IsDBNULL(LOGIN_NAME, 1);
        }
    }
}
