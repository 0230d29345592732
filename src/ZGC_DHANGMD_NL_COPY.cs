/*
 * Maps a four-column row of ZGC_DHANGMD_NL_COPY and builds SELECT, INSERT, UPDATE and DELETE text
 * for it by string concatenation. Property setters raise SendPropertyChanging and
 * SendPropertyChanged around each real change. The parameterless Select, Update and Delete forms
 * all take their WHERE from WhereById, which matches on all four columns. Every column value is
 * first passed through clsAll.IsDBNULL, and the result is spliced into the SQL text.
 */
namespace VELBEVIK {
    public class ZGC_DHANGMD_NL_COPY : TableBase {
        
        private string m_HD_ID;
        
        private decimal m_TK_ID;
        
        private string m_MA_HANG;
        
        private decimal m_MA_PHU;
        
        public ZGC_DHANGMD_NL_COPY() {
        }
        
        /// <summary>
        /// Returns false, marking this as a table class rather than a view.
        /// </summary>
        public override bool IsView {
            get {
                return false;
            }
        }
        
        public string HD_ID {
            get {
                return this.m_HD_ID;
            }
            set {
                if ((this.m_HD_ID != value)) {
                    this.SendPropertyChanging("HD_ID");
                    this.m_HD_ID = value;
                    this.SendPropertyChanged("HD_ID");
                }
            }
        }
        
        public decimal TK_ID {
            get {
                return this.m_TK_ID;
            }
            set {
                // TK_ID and MA_PHU are plain decimals, so a simple inequality test decides whether
                // to notify. A new instance holds 0 for both of them and null for the two strings.
                if ((this.m_TK_ID != value)) {
                    this.SendPropertyChanging("TK_ID");
                    this.m_TK_ID = value;
                    this.SendPropertyChanged("TK_ID");
                }
            }
        }
        
        public string MA_HANG {
            get {
                return this.m_MA_HANG;
            }
            set {
                if ((this.m_MA_HANG != value)) {
                    this.SendPropertyChanging("MA_HANG");
                    this.m_MA_HANG = value;
                    this.SendPropertyChanged("MA_HANG");
                }
            }
        }
        
        public decimal MA_PHU {
            get {
                return this.m_MA_PHU;
            }
            set {
                if ((this.m_MA_PHU != value)) {
                    this.SendPropertyChanging("MA_PHU");
                    this.m_MA_PHU = value;
                    this.SendPropertyChanged("MA_PHU");
                }
            }
        }
        
        public override string SelectStatement(string Fields, string WhereClause, string OrderClause) {
            return "SELECT " + Fields
                        + (" FROM ZGC_DHANGMD_NL_COPY "
                        + (string.IsNullOrEmpty(WhereClause) ? string.Empty 
                        : " WHERE " + WhereClause))
                        + (string.IsNullOrEmpty(OrderClause) ? string.Empty 
                        : " ORDER BY " + OrderClause);
        }
        
        public override string SelectStatement(string WhereClause, string OrderClause) {
            return this.SelectStatement("HD_ID, TK_ID, MA_HANG, MA_PHU", WhereClause, OrderClause);
        }
        
        public override string SelectStatement(string WhereClause) {
            return this.SelectStatement(WhereClause, string.Empty);
        }
        
        /// <summary>
        /// Selects rows whose four columns all equal the current property values, by way of
        /// WhereById.
        /// </summary>
        public override string SelectStatement() {
            return this.SelectStatement(this.WhereById());
        }
        
        /// <summary>
        /// The column list and the value list follow the same order. The code passes 1 as
        /// IsDBNULL's second argument for MA_HANG and 3 for the other three columns, and
        /// UpdateStatement and WhereById repeat the same pattern.
        /// </summary>
        public override string InsertStatement() {
            return string.Concat(new object[] {
                        "INSERT INTO ZGC_DHANGMD_NL_COPY(HD_ID, TK_ID, MA_HANG, MA_PHU) VALUES(", 
                        VELBEVIK.clsAll.IsDBNULL(this.HD_ID, (3)), ", ", VELBEVIK.clsAll.IsDBNULL(this.TK_ID, (3)), ", ", VELBEVIK.clsAll.IsDBNULL(this.MA_HANG, 1), ", ", VELBEVIK.clsAll.IsDBNULL(this.MA_PHU, (3)), ")"});
        }
        
        /// <summary>
        /// An empty WhereClause leaves the statement without a WHERE, so it covers every row of the
        /// table.
        /// </summary>
        public override string UpdateStatement(string Fields, string WhereClause) {
            return ("UPDATE ZGC_DHANGMD_NL_COPY SET " + Fields)
                        + (string.IsNullOrEmpty(WhereClause) ? string.Empty 
                        : " WHERE " + WhereClause);
        }
        
        public override string UpdateStatement(string WhereClause) {
            return this.UpdateStatement("HD_ID = " + VELBEVIK.clsAll.IsDBNULL(this.HD_ID, (3)) + ", TK_ID = " + VELBEVIK.clsAll.IsDBNULL(this.TK_ID, (3)) + ", MA_HANG = " + VELBEVIK.clsAll.IsDBNULL(this.MA_HANG, 1) + ", MA_PHU = " + VELBEVIK.clsAll.IsDBNULL(this.MA_PHU, (3)), WhereClause);
        }
        
        /// <summary>
        /// Both the SET list and the WHERE come from the current property values, because WhereById
        /// covers all four columns that SET writes.
        /// </summary>
        public override string UpdateStatement() {
            return this.UpdateStatement(this.WhereById());
        }
        
        /// <summary>
        /// As with UPDATE, an empty WhereClause produces no WHERE, so the statement covers every
        /// row.
        /// </summary>
        public override string DeleteStatement(string WhereClause) {
            return "DELETE * FROM ZGC_DHANGMD_NL_COPY"
                        + (string.IsNullOrEmpty(WhereClause) ? string.Empty 
                        : " WHERE " + WhereClause);
        }
        
        public override string DeleteStatement() {
            return this.DeleteStatement(this.WhereById());
        }
        
        /// <summary>
        /// Example: with HD_ID h, TK_ID 5, MA_HANG m and MA_PHU 2, the result reads HD_ID =
        /// followed by IsDBNULL's value for h, then AND TK_ID = followed by its value for 5, and so
        /// on for all four columns joined by AND.
        /// </summary>
        public override string WhereById() {
            return ("HD_ID = " + VELBEVIK.clsAll.IsDBNULL(this.HD_ID, (3))) 
                        + (" AND TK_ID " 
                        + ("= " + VELBEVIK.clsAll.IsDBNULL(this.TK_ID, (3)))) 
                        + (" AND MA_HANG " 
                        + ("= " + VELBEVIK.clsAll.IsDBNULL(this.MA_HANG, 1))) 
                        + (" AND MA_PHU " 
                        + ("= " + VELBEVIK.clsAll.IsDBNULL(this.MA_PHU, (3))));
        }
    }
}
