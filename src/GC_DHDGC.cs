/*
 * Maps one row of the GC_DHDGC table onto string properties and builds the SQL text that reads,
 * inserts, updates and deletes that row. Each property setter compares the new value with the
 * stored one and, only when they differ, wraps the assignment in the TableBase change
 * notifications. The statement builders read the current property values and pass each one through
 * clsAll.IsDBNULL or clsAll.DateVN2SQL before concatenating it into the SQL string. Nothing is
 * executed here, since callers receive only text. The no-argument Select, Update and Delete forms
 * all find the row through WhereById, so HD_ID must hold the wanted key before any of them is
 * called.
 */
using System;

namespace VELBEVIK 
{
    /// <summary>
    /// Every column is held as a string, including HD_ID and the date columns. Conversion to SQL
    /// literals happens only inside the statement builders.
    /// </summary>
    public class GC_DHDGC : TableBase
    {
        private string m_HD_ID;
        private string m_SO_HD;
        private string m_MA_NUOC;
        private string m_MA_NT;
        private string m_MA_HQ;
        private string m_MA_DV;
        private string m_NGAY_KY;
        private string m_NGAY_HH;
        private string m_NGAY_GH;
        private string m_NGAY_DK;
        private string m_SO_GP;
        private string m_NGAY_GP;
        private string m_BEN_THUE;
        private string m_DIA_CHI;
        private string m_THANH_KHOAN;
        private string m_NGAY_KB;
        /// <summary>
        /// TRANG_THAI starts as "0" rather than null, so a new object that never sets it still
        /// writes "0" in InsertStatement and UpdateStatement.
        /// </summary>
        private string m_TRANG_THAI = "0";
        private string m_HQ_REFERENCE;
        private string m_SO_TNDT;
        private string m_NAM_TNDT;
        private string m_NGAY_TNDT;
        /// <summary>
        /// Each instance initialises this once at construction with the local clock in dd/MM/yyyy
        /// HH:mm:ss. A new object therefore carries its creation time into InsertStatement and
        /// UpdateStatement unless NGAY_NHAP is assigned.
        /// </summary>
        private string m_NGAY_NHAP = System.DateTime.Now.ToString( "dd/MM/yyyy HH:mm:ss" );
      
        public GC_DHDGC()
        {
        }
        /// <summary>
        /// Fixed at false because GC_DHDGC is a table and not a view.
        /// </summary>
        public override bool IsView
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// Row key. WhereById builds its condition from this value alone, and UpdateStatement never
        /// writes it. Assigning a different HD_ID therefore points later Select, Update and Delete
        /// calls at a different row.
        /// </summary>
        public string HD_ID
        {
            get
            {
                return this.m_HD_ID;
            }
            set
            {
                // String != compares values. Assigning an equal string raises no notification,
                // while null and an empty string count as different and do notify.
                if (this.m_HD_ID != value)
                {
                    // Changing is sent before the field is written and Changed after it. A
                    // listener that reads the property sees the old value in the first callback
                    // and the new value in the second.
                    this.SendPropertyChanging("HD_ID");
                    this.m_HD_ID = value;
                    this.SendPropertyChanged("HD_ID");
                }
            }
        }
        public string SO_HD
        {
            get
            {
                return this.m_SO_HD;
            }
            set
            {
                if (this.m_SO_HD != value)
                {
                    this.SendPropertyChanging("SO_HD");
                    this.m_SO_HD = value;
                    this.SendPropertyChanged("SO_HD");
                }
            }
        }
        public string MA_NUOC
        {
            get
            {
                return this.m_MA_NUOC;
            }
            set
            {
                if (this.m_MA_NUOC != value)
                {
                    this.SendPropertyChanging("MA_NUOC");
                    this.m_MA_NUOC = value;
                    this.SendPropertyChanged("MA_NUOC");
                }
            }
        }
        public string MA_NT
        {
            get
            {
                return this.m_MA_NT;
            }
            set
            {
                if (this.m_MA_NT != value)
                {
                    this.SendPropertyChanging("MA_NT");
                    this.m_MA_NT = value;
                    this.SendPropertyChanged("MA_NT");
                }
            }
        }
        public string MA_HQ
        {
            get
            {
                return this.m_MA_HQ;
            }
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
        public string MA_DV
        {
            get
            {
                return this.m_MA_DV;
            }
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
        /// <summary>
        /// Date columns like this one are kept as text. They come out of SelectStatement formatted
        /// as dd/MM/yyyy and go back to the database through clsAll.DateVN2SQL.
        /// </summary>
        public string NGAY_KY
        {
            get
            {
                return this.m_NGAY_KY;
            }
            set
            {
                if (this.m_NGAY_KY != value)
                {
                    this.SendPropertyChanging("NGAY_KY");
                    this.m_NGAY_KY = value;
                    this.SendPropertyChanged("NGAY_KY");
                }
            }
        }
        public string NGAY_HH
        {
            get
            {
                return this.m_NGAY_HH;
            }
            set
            {
                if (this.m_NGAY_HH != value)
                {
                    this.SendPropertyChanging("NGAY_HH");
                    this.m_NGAY_HH = value;
                    this.SendPropertyChanged("NGAY_HH");
                }
            }
        }
        public string NGAY_GH
        {
            get
            {
                return this.m_NGAY_GH;
            }
            set
            {
                if (this.m_NGAY_GH != value)
                {
                    this.SendPropertyChanging("NGAY_GH");
                    this.m_NGAY_GH = value;
                    this.SendPropertyChanged("NGAY_GH");
                }
            }
        }
        public string NGAY_DK
        {
            get
            {
                return this.m_NGAY_DK;
            }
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
        public string SO_GP
        {
            get
            {
                return this.m_SO_GP;
            }
            set
            {
                if (this.m_SO_GP != value)
                {
                    this.SendPropertyChanging("SO_GP");
                    this.m_SO_GP = value;
                    this.SendPropertyChanged("SO_GP");
                }
            }
        }
        public string NGAY_GP
        {
            get
            {
                return this.m_NGAY_GP;
            }
            set
            {
                if (this.m_NGAY_GP != value)
                {
                    this.SendPropertyChanging("NGAY_GP");
                    this.m_NGAY_GP = value;
                    this.SendPropertyChanged("NGAY_GP");
                }
            }
        }
        public string BEN_THUE
        {
            get
            {
                return this.m_BEN_THUE;
            }
            set
            {
                if (this.m_BEN_THUE != value)
                {
                    this.SendPropertyChanging("BEN_THUE");
                    this.m_BEN_THUE = value;
                    this.SendPropertyChanged("BEN_THUE");
                }
            }
        }
        public string DIA_CHI
        {
            get
            {
                return this.m_DIA_CHI;
            }
            set
            {
                if (this.m_DIA_CHI != value)
                {
                    this.SendPropertyChanging("DIA_CHI");
                    this.m_DIA_CHI = value;
                    this.SendPropertyChanged("DIA_CHI");
                }
            }
        }
        /// <summary>
        /// Written with clsAll.IsDBNULL argument 3, like HD_ID, TRANG_THAI, SO_TNDT and NAM_TNDT,
        /// while the other non-date columns use 1.
        /// </summary>
        public string THANH_KHOAN
        {
            get
            {
                return this.m_THANH_KHOAN;
            }
            set
            {
                if (this.m_THANH_KHOAN != value)
                {
                    this.SendPropertyChanging("THANH_KHOAN");
                    this.m_THANH_KHOAN = value;
                    this.SendPropertyChanged("THANH_KHOAN");
                }
            }
        }
        public string NGAY_KB
        {
            get
            {
                return this.m_NGAY_KB;
            }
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
            get
            {
                return this.m_TRANG_THAI;
            }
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
            get
            {
                return this.m_HQ_REFERENCE;
            }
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
            get
            {
                return this.m_SO_TNDT;
            }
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
            get
            {
                return this.m_NAM_TNDT;
            }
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
            get
            {
                return this.m_NGAY_TNDT;
            }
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
        /// Unlike the other date properties, this one starts non-null and holds the construction
        /// timestamp, including hours, minutes and seconds.
        /// </summary>
        public string NGAY_NHAP
        {
            get
            {
                return this.m_NGAY_NHAP;
            }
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

        /// <summary>
        /// Base of the select chain. A null or empty WhereClause or OrderClause drops that keyword
        /// entirely, and with no WHERE the statement reads every row. Fields is inserted exactly as
        /// given. For example, Fields "HD_ID", WhereClause "SO_HD = 'A1'" and OrderClause "" give
        /// SELECT HD_ID FROM GC_DHDGC  WHERE SO_HD = 'A1'. There are two spaces before WHERE
        /// because both pieces carry one.
        /// </summary>
        public override string SelectStatement(string Fields, string WhereClause, string OrderClause)
        {
            return
                "SELECT " + Fields + " FROM GC_DHDGC " +
                (string.IsNullOrEmpty(WhereClause) ? string.Empty : " WHERE " + WhereClause) +
                (string.IsNullOrEmpty(OrderClause) ? string.Empty : " ORDER BY " + OrderClause);
        }

        public override string SelectStatement(string WhereClause, string OrderClause)
        {
			// Fixed column list used by the shorter overloads. Each date column is wrapped in the
			// Access Format$ function with 'dd/MM/yyyy' and aliased back to its own name, so
			// results return as day-first text under the property names. The time part that
			// NGAY_NHAP holds on a new object is not included in that text.
			return SelectStatement("HD_ID, SO_HD, MA_NUOC, MA_NT, MA_HQ, MA_DV, Format$(NGAY_KY,'dd/MM/yyyy') AS NGAY_KY, Format$(NGAY_HH,'dd/MM/yyyy') AS NGAY_HH, Format$(NGAY_GH,'dd/MM/yyyy') AS NGAY_GH, Format$(NGAY_DK,'dd/MM/yyyy') AS NGAY_DK, SO_GP, Format$(NGAY_GP,'dd/MM/yyyy') AS NGAY_GP, BEN_THUE, DIA_CHI, THANH_KHOAN, Format$(NGAY_KB,'dd/MM/yyyy') AS NGAY_KB, TRANG_THAI, HQ_REFERENCE, SO_TNDT, NAM_TNDT, Format$(NGAY_TNDT,'dd/MM/yyyy') AS NGAY_TNDT, Format$(NGAY_NHAP,'dd/MM/yyyy') AS NGAY_NHAP", WhereClause, OrderClause);
        }
        /// <summary>
        /// Passes an empty order clause, so rows come back in whatever order the database returns
        /// them.
        /// </summary>
        public override string SelectStatement(string WhereClause) 
        {
            return SelectStatement(WhereClause, string.Empty);
        }

        /// <summary>
        /// Reads the row with the current HD_ID. The call passes WhereById to the one-argument
        /// overload, which adds an empty order clause and reaches the three-argument form through
        /// the fixed column list.
        /// </summary>
        public override string SelectStatement() 
        {
            return SelectStatement(WhereById());
        }


        /// <summary>
        /// The column list and the VALUES list must stay in the same order, with 22 entries in
        /// each. Dates go through clsAll.DateVN2SQL. HD_ID, THANH_KHOAN, TRANG_THAI, SO_TNDT and
        /// NAM_TNDT go through clsAll.IsDBNULL with 3, and the remaining columns with 1. A column
        /// uses the same helper and argument here, in UpdateStatement and in WhereById. A new
        /// column needs an entry in both lists at matching positions.
        /// </summary>
        public override string InsertStatement()
        {
            return
                "INSERT INTO GC_DHDGC(HD_ID, SO_HD, MA_NUOC, MA_NT, MA_HQ, MA_DV, NGAY_KY, NGAY_HH, NGAY_GH, NGAY_DK, SO_GP, NGAY_GP, BEN_THUE, DIA_CHI, THANH_KHOAN, NGAY_KB, TRANG_THAI, HQ_REFERENCE, SO_TNDT, NAM_TNDT, NGAY_TNDT, NGAY_NHAP) VALUES(" +
                clsAll.IsDBNULL(HD_ID, 3) + ", " +
                clsAll.IsDBNULL(SO_HD, 1) + ", " +
                clsAll.IsDBNULL(MA_NUOC, 1) + ", " +
                clsAll.IsDBNULL(MA_NT, 1) + ", " +
                clsAll.IsDBNULL(MA_HQ, 1) + ", " +
                clsAll.IsDBNULL(MA_DV, 1) + ", " +
                clsAll.DateVN2SQL(NGAY_KY) + ", " +
                clsAll.DateVN2SQL(NGAY_HH) + ", " +
                clsAll.DateVN2SQL(NGAY_GH) + ", " +
                clsAll.DateVN2SQL(NGAY_DK) + ", " +
                clsAll.IsDBNULL(SO_GP, 1) + ", " +
                clsAll.DateVN2SQL(NGAY_GP) + ", " +
                clsAll.IsDBNULL(BEN_THUE, 1) + ", " +
                clsAll.IsDBNULL(DIA_CHI, 1) + ", " +
                clsAll.IsDBNULL(THANH_KHOAN, 3) + ", " +
                clsAll.DateVN2SQL(NGAY_KB) + ", " +
                clsAll.IsDBNULL(TRANG_THAI, 3) + ", " +
                clsAll.IsDBNULL(HQ_REFERENCE, 1) + ", " +
                clsAll.IsDBNULL(SO_TNDT, 3) + ", " +
                clsAll.IsDBNULL(NAM_TNDT, 3) + ", " +
                clsAll.DateVN2SQL(NGAY_TNDT) + ", " +
                clsAll.DateVN2SQL(NGAY_NHAP) + ")";
        }
        /// <summary>
        /// A null or empty WhereClause leaves out WHERE, which gives an UPDATE over every row.
        /// Fields is used as the SET list exactly as given.
        /// </summary>
        public override string UpdateStatement(string Fields, string WhereClause)
        {
            return
                "UPDATE GC_DHDGC SET " + Fields +
                (string.IsNullOrEmpty(WhereClause) ? string.Empty : " WHERE " + WhereClause);
        }
        /// <summary>
        /// The SET list covers the 21 columns other than HD_ID, and the row is chosen only by
        /// WhereClause. Every listed column is written from the current property values, so
        /// properties left unset overwrite stored data with whatever the helpers produce for them.
        /// NGAY_NHAP is included, so an object built fresh for the update writes its own
        /// construction time there.
        /// </summary>
        public override string UpdateStatement(string WhereClause) 
        {
            return UpdateStatement(
                           "SO_HD = " + clsAll.IsDBNULL(SO_HD, 1) + ", " +
                           "MA_NUOC = " + clsAll.IsDBNULL(MA_NUOC, 1) + ", " +
                           "MA_NT = " + clsAll.IsDBNULL(MA_NT, 1) + ", " +
                           "MA_HQ = " + clsAll.IsDBNULL(MA_HQ, 1) + ", " +
                           "MA_DV = " + clsAll.IsDBNULL(MA_DV, 1) + ", " +
                           "NGAY_KY = " + clsAll.DateVN2SQL(NGAY_KY) + ", " +
                           "NGAY_HH = " + clsAll.DateVN2SQL(NGAY_HH) + ", " +
                           "NGAY_GH = " + clsAll.DateVN2SQL(NGAY_GH) + ", " +
                           "NGAY_DK = " + clsAll.DateVN2SQL(NGAY_DK) + ", " +
                           "SO_GP = " + clsAll.IsDBNULL(SO_GP, 1) + ", " +
                           "NGAY_GP = " + clsAll.DateVN2SQL(NGAY_GP) + ", " +
                           "BEN_THUE = " + clsAll.IsDBNULL(BEN_THUE, 1) + ", " +
                           "DIA_CHI = " + clsAll.IsDBNULL(DIA_CHI, 1) + ", " +
                           "THANH_KHOAN = " + clsAll.IsDBNULL(THANH_KHOAN, 3) + ", " +
                           "NGAY_KB = " + clsAll.DateVN2SQL(NGAY_KB) + ", " +
                           "TRANG_THAI = " + clsAll.IsDBNULL(TRANG_THAI, 3) + ", " +
                           "HQ_REFERENCE = " + clsAll.IsDBNULL(HQ_REFERENCE, 1) + ", " +
                           "SO_TNDT = " + clsAll.IsDBNULL(SO_TNDT, 3) + ", " +
                           "NAM_TNDT = " + clsAll.IsDBNULL(NAM_TNDT, 3) + ", " +
                           "NGAY_TNDT = " + clsAll.DateVN2SQL(NGAY_TNDT) + ", " +
                           "NGAY_NHAP = " + clsAll.DateVN2SQL(NGAY_NHAP)
                           , WhereClause);
        }
        /// <summary>
        /// Updates the row whose HD_ID matches the current property.
        /// </summary>
        public override string UpdateStatement()
        {
            return UpdateStatement(WhereById());
        }
        /// <summary>
        /// Uses the Access DELETE * FROM form. A null or empty WhereClause deletes every row in
        /// GC_DHDGC.
        /// </summary>
        public override string DeleteStatement(string WhereClause)
        {
            return
                "DELETE * FROM GC_DHDGC" +
                (string.IsNullOrEmpty(WhereClause) ? string.Empty : " WHERE " + WhereClause);
        }
        /// <summary>
        /// Deletes only the row with the current HD_ID.
        /// </summary>
        public override string DeleteStatement()
        {
            return DeleteStatement(WhereById());
        }
        /// <summary>
        /// Row identity is HD_ID alone. It is rendered by clsAll.IsDBNULL with argument 3, exactly
        /// as InsertStatement renders it, so the condition compares against the same kind of
        /// literal the insert wrote.
        /// </summary>
        public override string WhereById()
        {
            return "HD_ID = " + clsAll.IsDBNULL(HD_ID, 3) + "";
        }

    }
}
