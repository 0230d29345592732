/*
 * Maps one SAIERROR row onto string properties and builds its SQL text in the same pattern as
 * GC_DHDGC. That pattern is notifying setters, a chain of Select overloads ending in a fixed
 * column list, Insert, Update and Delete builders, and WhereById. Row identity is STT, DB_TYPE and
 * FORM_NAME together, which is why the default UpdateStatement writes only the remaining five
 * columns. Callers receive only the returned text, and nothing is run here.
 */
namespace VELBEVIK 
{
    public class SAIERROR : TableBase
    {
        /// <summary>
        /// STT starts as "0" and DB_TYPE as "ACS", so two of the three key columns already have
        /// values on a new instance. WhereById and InsertStatement use these values even if the
        /// properties are never set.
        /// </summary>
        private string m_STT = "0";
        private string m_DB_TYPE = "ACS";
        /// <summary>
        /// Has no default, although it is the third part of the key used by WhereById.
        /// </summary>
        private string m_FORM_NAME;
        private string m_CLICK_NAME;
        private string m_DEF_BEFOR;
        private string m_DEF_APTER;
        private string m_REASON;
        private string m_TODO;
      
        public SAIERROR()
        {
        }
        public override bool IsView
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// First key column. Every builder writes it with clsAll.IsDBNULL argument 3, while all
        /// other SAIERROR columns use 1.
        /// </summary>
        public string STT
        {
            get
            {
                return this.m_STT;
            }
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
        public string DB_TYPE
        {
            get
            {
                return this.m_DB_TYPE;
            }
            set
            {
                if (this.m_DB_TYPE != value)
                {
                    this.SendPropertyChanging("DB_TYPE");
                    this.m_DB_TYPE = value;
                    this.SendPropertyChanged("DB_TYPE");
                }
            }
        }
        public string FORM_NAME
        {
            get
            {
                return this.m_FORM_NAME;
            }
            set
            {
                if (this.m_FORM_NAME != value)
                {
                    this.SendPropertyChanging("FORM_NAME");
                    this.m_FORM_NAME = value;
                    this.SendPropertyChanged("FORM_NAME");
                }
            }
        }
        public string CLICK_NAME
        {
            get
            {
                return this.m_CLICK_NAME;
            }
            set
            {
                if (this.m_CLICK_NAME != value)
                {
                    this.SendPropertyChanging("CLICK_NAME");
                    this.m_CLICK_NAME = value;
                    this.SendPropertyChanged("CLICK_NAME");
                }
            }
        }
        public string DEF_BEFOR
        {
            get
            {
                return this.m_DEF_BEFOR;
            }
            set
            {
                if (this.m_DEF_BEFOR != value)
                {
                    this.SendPropertyChanging("DEF_BEFOR");
                    this.m_DEF_BEFOR = value;
                    this.SendPropertyChanged("DEF_BEFOR");
                }
            }
        }
        public string DEF_APTER
        {
            get
            {
                return this.m_DEF_APTER;
            }
            set
            {
                if (this.m_DEF_APTER != value)
                {
                    this.SendPropertyChanging("DEF_APTER");
                    this.m_DEF_APTER = value;
                    this.SendPropertyChanged("DEF_APTER");
                }
            }
        }
        public string REASON
        {
            get
            {
                return this.m_REASON;
            }
            set
            {
                if (this.m_REASON != value)
                {
                    this.SendPropertyChanging("REASON");
                    this.m_REASON = value;
                    this.SendPropertyChanged("REASON");
                }
            }
        }
        public string TODO
        {
            get
            {
                return this.m_TODO;
            }
            set
            {
                if (this.m_TODO != value)
                {
                    this.SendPropertyChanging("TODO");
                    this.m_TODO = value;
                    this.SendPropertyChanged("TODO");
                }
            }
        }

        /// <summary>
        /// A null or empty WhereClause reads every row, and a null or empty OrderClause leaves out
        /// ORDER BY.
        /// </summary>
        public override string SelectStatement(string Fields, string WhereClause, string OrderClause)
        {
            return
                "SELECT " + Fields + " FROM SAIERROR " +
                (string.IsNullOrEmpty(WhereClause) ? string.Empty : " WHERE " + WhereClause) +
                (string.IsNullOrEmpty(OrderClause) ? string.Empty : " ORDER BY " + OrderClause);
        }

        public override string SelectStatement(string WhereClause, string OrderClause)
        {
            // Lists all eight columns in declaration order. None of them is wrapped in Format$,
            // unlike the date columns of GC_DHDGC.
            return SelectStatement("STT, DB_TYPE, FORM_NAME, CLICK_NAME, DEF_BEFOR, DEF_APTER, REASON, TODO", WhereClause, OrderClause);
        }

        public override string SelectStatement(string WhereClause) 
        {
            return SelectStatement(WhereClause, string.Empty);
        }

        /// <summary>
        /// Reads the row matching the current STT, DB_TYPE and FORM_NAME together.
        /// </summary>
        public override string SelectStatement() 
        {
            return SelectStatement(WhereById());
        }


        /// <summary>
        /// Writes all eight columns, using the same helper argument per column as WhereById. A
        /// lookup built from the same property values therefore compares against the literals this
        /// insert produced.
        /// </summary>
        public override string InsertStatement()
        {
            return
                "INSERT INTO SAIERROR(STT, DB_TYPE, FORM_NAME, CLICK_NAME, DEF_BEFOR, DEF_APTER, REASON, TODO) VALUES(" + 
                clsAll.IsDBNULL(STT, 3) + ", " + 
                clsAll.IsDBNULL(DB_TYPE, 1) + ", " + 
                clsAll.IsDBNULL(FORM_NAME, 1) + ", " + 
                clsAll.IsDBNULL(CLICK_NAME, 1) + ", " + 
                clsAll.IsDBNULL(DEF_BEFOR, 1) + ", " + 
                clsAll.IsDBNULL(DEF_APTER, 1) + ", " + 
                clsAll.IsDBNULL(REASON, 1) + ", " + 
                clsAll.IsDBNULL(TODO, 1) + ")";
        }
        public override string UpdateStatement(string Fields, string WhereClause)
        {
            return
                "UPDATE SAIERROR SET " + Fields +
                (string.IsNullOrEmpty(WhereClause) ? string.Empty : " WHERE " + WhereClause);
        }
        public override string UpdateStatement(string WhereClause) 
        {
            return UpdateStatement(
                           "CLICK_NAME = " + clsAll.IsDBNULL(CLICK_NAME, 1) + ", " +
                           "DEF_BEFOR = " + clsAll.IsDBNULL(DEF_BEFOR, 1) + ", " +
                           "DEF_APTER = " + clsAll.IsDBNULL(DEF_APTER, 1) + ", " +
                           "REASON = " + clsAll.IsDBNULL(REASON, 1) + ", " +
                           "TODO = " + clsAll.IsDBNULL(TODO, 1)
                           , WhereClause);
        }
        public override string UpdateStatement()
        {
            return UpdateStatement(WhereById());
        }
        /// <summary>
        /// A null or empty WhereClause removes every row of SAIERROR.
        /// </summary>
        public override string DeleteStatement(string WhereClause)
        {
            return
                "DELETE * FROM SAIERROR" +
                (string.IsNullOrEmpty(WhereClause) ? string.Empty : " WHERE " + WhereClause);
        }
        public override string DeleteStatement()
        {
            return DeleteStatement(WhereById());
        }
        /// <summary>
        /// Joins the three key columns with AND, so all three must match the stored row. If any one
        /// differs, the condition selects another row or none.
        /// </summary>
        public override string WhereById()
        {
            return "STT = " + clsAll.IsDBNULL(STT, 3) + " AND DB_TYPE = " + clsAll.IsDBNULL(DB_TYPE, 1) + " AND FORM_NAME = " + clsAll.IsDBNULL(FORM_NAME, 1) + "";
        }

    }
}
