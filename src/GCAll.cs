/*
 * Maps two database tables onto classes that each hold one row and build SQL text for it. Each
 * property setter calls SendPropertyChanging, stores the value and calls SendPropertyChanged, but
 * only when the new value differs from the old one. The statement overloads chain down to the form
 * that takes explicit fields and clauses. The no-argument forms use WhereById to target the
 * current row by its key. Values go into the SQL through clsAll.IsDBNULL or clsAll.DateVN2SQL, and
 * text that must hold a number first passes NumberText, so a bad number throws before any
 * statement is returned.
 */
using VELBEVIK;
using System;
using System.Globalization;
using System.Windows.Forms;

namespace VELBEVIK
{
    #region GC_DKHAIBAO
    /// <summary>
    /// One GC_DKHAIBAO row, keyed by the single numeric KB_ID. HD_ID, TRANG_THAI, SO_TNDT and
    /// NAM_TNDT are kept as text but must parse as numbers whenever insert or update text is built.
    /// </summary>
    public class GC_DKHAIBAO : TableBase
    {
        #region Properties.

		/// <summary>
		/// Row key, used alone by WhereById; as a decimal it starts at 0 and is passed to IsDBNULL
		/// as 0 until it is set.
		/// </summary>
		private decimal m_KB_ID;
        private string m_HD_ID;
        private string m_NGAY_KB;
        private string m_HQ_REFERENCE;
        private string m_SO_TNDT;
        private string m_NAM_TNDT;
        private string m_NGAY_TNDT;
        /// <summary>
        /// Default status text "0", which passes NumberText unchanged in insert and update.
        /// </summary>
        private string m_TRANG_THAI = "0";
		/// <summary>
		/// Stamped once when the instance is constructed, not when it is saved. In .NET the '/' and
		/// ':' in this pattern are culture-sensitive separators, so under a culture with another
		/// date separator the text uses that separator instead of '/'.
		/// </summary>
		private string m_NGAY_NHAP = System.DateTime.Now.ToString("dd/MM/yyyy HH:mm:ss");
		/// <summary>
		/// Default LOAI_HANG text "D", written with code 1 like the other free-text columns.
		/// </summary>
		private string m_LOAI_HANG = "D";
        
        
        
        
        
        /// <summary>
        /// Setter pattern shared by every property in this document: notify changing, store, notify
        /// changed. All three steps are skipped when the value equals the old one, so reassigning
        /// the same value raises nothing.
        /// </summary>
        public decimal KB_ID
        {
            set
            {
                if (this.m_KB_ID != value)
                {
                    this.SendPropertyChanging("KB_ID");
                    this.m_KB_ID = value;
                    this.SendPropertyChanged("KB_ID");
                }
            }
            get
            {
                return this.m_KB_ID;
            }
        }
        public string HD_ID
        {
            set
            {
                if (this.m_HD_ID != value)
                {
                    this.SendPropertyChanging("HD_ID");
                    this.m_HD_ID = value;
                    this.SendPropertyChanged("HD_ID");
                }
            }
            get
            {
                return this.m_HD_ID;
            }
        }
        public string NGAY_KB
        {
            set
            {
                if (this.m_NGAY_KB != value)
                {
                    this.SendPropertyChanging("NGAY_KB");
                    this.m_NGAY_KB = value;
                    this.SendPropertyChanged("NGAY_KB");
                }
            }
            get
            {
                return this.m_NGAY_KB;
            }
        }
        public string TRANG_THAI
        {
            set
            {
                if (this.m_TRANG_THAI != value)
                {
                    this.SendPropertyChanging("TRANG_THAI");
                    this.m_TRANG_THAI = value;
                    this.SendPropertyChanged("TRANG_THAI");
                }
            }
            get
            {
                return this.m_TRANG_THAI;
            }
        }
        public string HQ_REFERENCE
        {
            set
            {
                if (this.m_HQ_REFERENCE != value)
                {
                    this.SendPropertyChanging("HQ_REFERENCE");
                    this.m_HQ_REFERENCE = value;
                    this.SendPropertyChanged("HQ_REFERENCE");
                }
            }
            get
            {
                return this.m_HQ_REFERENCE;
            }
        }
        public string SO_TNDT
        {
            set
            {
                if (this.m_SO_TNDT != value)
                {
                    this.SendPropertyChanging("SO_TNDT");
                    this.m_SO_TNDT = value;
                    this.SendPropertyChanged("SO_TNDT");
                }
            }
            get
            {
                return this.m_SO_TNDT;
            }
        }
        public string NAM_TNDT
        {
            set
            {
                if (this.m_NAM_TNDT != value)
                {
                    this.SendPropertyChanging("NAM_TNDT");
                    this.m_NAM_TNDT = value;
                    this.SendPropertyChanged("NAM_TNDT");
                }
            }
            get
            {
                return this.m_NAM_TNDT;
            }
        }
        public string NGAY_TNDT
        {
            set
            {
                if (this.m_NGAY_TNDT != value)
                {
                    this.SendPropertyChanging("NGAY_TNDT");
                    this.m_NGAY_TNDT = value;
                    this.SendPropertyChanged("NGAY_TNDT");
                }
            }
            get
            {
                return this.m_NGAY_TNDT;
            }
        }

		/// <summary>
		/// NGAY_NHAP carries a time part by default, unlike the text that SelectStatement returns
		/// for it, which is formatted as dd/MM/yyyy only.
		/// </summary>
		public string NGAY_NHAP
		{
			set
			{
				if (this.m_NGAY_NHAP != value)
				{
					SendPropertyChanging("NGAY_NHAP");
					this.m_NGAY_NHAP = value;
					SendPropertyChanged("NGAY_NHAP");
				}
			}
			get
			{
				return this.m_NGAY_NHAP;
			}
		}
		public string LOAI_HANG
		{
			set
			{
				if (this.m_LOAI_HANG != value)
				{
					SendPropertyChanging("LOAI_HANG");
					this.m_LOAI_HANG = value;
					SendPropertyChanged("LOAI_HANG");
				}
			}
			get
			{
				return this.m_LOAI_HANG;
			}
		}

        
        #endregion

        #region Contructor.
        /// <summary>
        /// Nothing to set up; every default comes from a field initializer.
        /// </summary>
        public GC_DKHAIBAO()
		{
        }
        #endregion
        #region Database operator methods.
        
        /// <summary>
        /// Returns false, so this type is handled as a table, and insert, update and delete
        /// statements are defined for it below.
        /// </summary>
        public override bool IsView
        {
            get { return false; }
        }
        
        /// <summary>
        /// Base builder for every select: WHERE and ORDER BY are added only for non-empty clauses,
        /// and Fields and both clauses are inserted verbatim.
        /// </summary>
        public override string SelectStatement(string Fields, string WhereClause, string OrderClause)
        {
			return "SELECT " + Fields + " FROM GC_DKHAIBAO " + (string.IsNullOrEmpty(WhereClause) ? string.Empty : " WHERE " + WhereClause) + (string.IsNullOrEmpty(OrderClause) ? string.Empty : " ORDER BY " + OrderClause);
        }
        public override string SelectStatement(string WhereClause, string OrderClause)
        {
			// Format$ turns the three date columns into dd/MM/yyyy text and aliases them back to
			// their own names. Readers see the usual column names but no time part: a stored
			// NGAY_NHAP with a time comes back as its date alone.
			return SelectStatement("KB_ID, HD_ID, Format$(NGAY_KB,'dd/MM/yyyy') AS NGAY_KB, TRANG_THAI, HQ_REFERENCE, SO_TNDT, NAM_TNDT, Format$(NGAY_TNDT,'dd/MM/yyyy') AS NGAY_TNDT, Format$(NGAY_NHAP,'dd/MM/yyyy') AS NGAY_NHAP, LOAI_HANG", WhereClause, OrderClause);
        }
        public override string SelectStatement(string WhereClause)
        {
            // An empty order clause adds no ORDER BY, so rows come back in no stated order.
            return SelectStatement(WhereClause, string.Empty);
        }
        public override string SelectStatement()
        {
            // Selects just the current row through WhereById.
            return SelectStatement(this.WhereById());
        }

        /// <summary>
        /// The column list and the value list follow the same order. NumberText runs on each
        /// numeric text field first, so an HD_ID of "12.5" or " 7 " goes through unchanged, while
        /// "1,000" throws FormatException and no statement is returned.
        /// </summary>
        public override string InsertStatement()
        {
			return "INSERT INTO GC_DKHAIBAO(KB_ID, HD_ID, NGAY_KB, TRANG_THAI, HQ_REFERENCE, SO_TNDT, NAM_TNDT, NGAY_TNDT, NGAY_NHAP, LOAI_HANG) VALUES(" + clsAll.IsDBNULL(this.KB_ID, 3) + ", " + clsAll.IsDBNULL(NumberText(this.HD_ID), 3) + ", " + clsAll.DateVN2SQL(this.NGAY_KB) + ", " + clsAll.IsDBNULL(NumberText(this.TRANG_THAI), 3) + ", " + clsAll.IsDBNULL(this.HQ_REFERENCE, 1) + ", " + clsAll.IsDBNULL(NumberText(this.SO_TNDT), 3) + ", " + clsAll.IsDBNULL(NumberText(this.NAM_TNDT), 3) + ", " + clsAll.DateVN2SQL(this.NGAY_TNDT) + ", " + clsAll.DateVN2SQL(this.NGAY_NHAP) + ", " + clsAll.IsDBNULL(this.LOAI_HANG, 1) + ")";
		}
        /// <summary>
        /// With a null or empty WhereClause the statement has no WHERE and updates every row in the
        /// table.
        /// </summary>
        public override string UpdateStatement(string Fields, string WhereClause)
        {
            return "UPDATE GC_DKHAIBAO SET " + Fields + (string.IsNullOrEmpty(WhereClause) ? string.Empty : " WHERE " + WhereClause);
        }
        /// <summary>
        /// Sets every column except KB_ID, which appears only in the supplied where clause.
        /// Changing KB_ID and then calling UpdateStatement() therefore targets the row with the new
        /// key rather than renaming the old one.
        /// </summary>
        public override string UpdateStatement(string WhereClause)
		{
			return UpdateStatement(
			"HD_ID = " + clsAll.IsDBNULL(NumberText(this.HD_ID), 3) + ", " + 
			"NGAY_KB = " + clsAll.DateVN2SQL(this.NGAY_KB) + ", " + 
			"TRANG_THAI = " + clsAll.IsDBNULL(NumberText(this.TRANG_THAI), 3) + ", " + 
			"HQ_REFERENCE = " + clsAll.IsDBNULL(this.HQ_REFERENCE, 1) + ", " + 
			"SO_TNDT = " + clsAll.IsDBNULL(NumberText(this.SO_TNDT), 3) + ", " + 
			"NAM_TNDT = " + clsAll.IsDBNULL(NumberText(this.NAM_TNDT), 3) + ", " + 
			"NGAY_TNDT = " + clsAll.DateVN2SQL(this.NGAY_TNDT) + ", " + 
            "NGAY_NHAP = " + clsAll.DateVN2SQL(this.NGAY_NHAP) + ", " + 
            "LOAI_HANG = " + clsAll.IsDBNULL(this.LOAI_HANG, 1), WhereClause);
        }
        public override string UpdateStatement()
        {
            return UpdateStatement(this.WhereById());
        }
        /// <summary>
        /// With a null or empty WhereClause no WHERE is added and every row is removed.
        /// </summary>
        public override string DeleteStatement(string WhereClause)
        {
            return "DELETE * FROM GC_DKHAIBAO" + (string.IsNullOrEmpty(WhereClause) ? string.Empty : " WHERE " + WhereClause);
        }
        public override string DeleteStatement()
        {
            return DeleteStatement(this.WhereById());
        }
        /// <summary>
        /// Key filter shared by the no-argument select, update and delete forms.
        /// </summary>
        public override string WhereById()
        {
            return "KB_ID = " + clsAll.IsDBNULL(this.KB_ID, 3);
        }
        /// <summary>
        /// Accepts null, empty or whitespace text, and anything decimal.TryParse reads under
        /// NumberStyles.Float with the invariant culture: signs, a '.' decimal point and exponents
        /// such as "1e3". It then returns the original text untouched. Thousands separators are not
        /// allowed, so "1,000" throws.
        /// </summary>
        private static string NumberText(string value)
        {
            decimal number;
            if (!string.IsNullOrWhiteSpace(value) && !decimal.TryParse(value, NumberStyles.Float, CultureInfo.InvariantCulture, out number))
                throw new FormatException("Not a numeric value: " + value);
            return value;
        }
        #endregion
    }
    #endregion

    #region GC_DBKECU_HANG
    /// <summary>
    /// One GC_DBKECU_HANG row, identified by five columns together: HD_ID, TK_ID, MA_SP, MA_PHU and
    /// MA_NPL. The four double? fields are the only values UpdateStatement changes.
    /// </summary>
    public class GC_DBKECU_HANG : TableBase
    {
        #region Properties.
        
        
        private string m_HD_ID;
        private decimal m_TK_ID;
        private string m_MA_SP;
        private decimal m_MA_PHU;
        private string m_MA_NPL;
        /// <summary>
        /// Quantities start at 0 rather than null, since double.Parse("0") gives 0 under any
        /// culture. A property may still be set to null later.
        /// </summary>
        private double? m_LUONG_SP = double.Parse("0");
        private double? m_DM_CHUNG = double.Parse("0");
        private double? m_LUONG_NPL = double.Parse("0");
        private double? m_DGIA_CU = double.Parse("0");
        
        
        
        
        
        
        public string HD_ID
        {
            set
            {
                if (this.m_HD_ID != value)
                {
                    this.SendPropertyChanging("HD_ID");
                    this.m_HD_ID = value;
                    this.SendPropertyChanged("HD_ID");
                }
            }
            get
            {
                return this.m_HD_ID;
            }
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
            get
            {
                return this.m_TK_ID;
            }
        }
        public string MA_SP
        {
            set
            {
                if (this.m_MA_SP != value)
                {
                    this.SendPropertyChanging("MA_SP");
                    this.m_MA_SP = value;
                    this.SendPropertyChanged("MA_SP");
                }
            }
            get
            {
                return this.m_MA_SP;
            }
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
            get
            {
                return this.m_MA_PHU;
            }
        }
        public string MA_NPL
        {
            set
            {
                if (this.m_MA_NPL != value)
                {
                    this.SendPropertyChanging("MA_NPL");
                    this.m_MA_NPL = value;
                    this.SendPropertyChanged("MA_NPL");
                }
            }
            get
            {
                return this.m_MA_NPL;
            }
        }
        /// <summary>
        /// The lifted != on double? treats null to 0, or 0 to null, as a change and notifies; null
        /// to null does not.
        /// </summary>
        public double? LUONG_SP
        {
            set
            {
                if(this.m_LUONG_SP != value)
                {
                    this.SendPropertyChanging("LUONG_SP");
                    this.m_LUONG_SP = value;
                    this.SendPropertyChanged("LUONG_SP");
                }
            }
            get
            {
                return this.m_LUONG_SP;
            }
        }
        public double? DM_CHUNG
        {
            set
            {
                if(this.m_DM_CHUNG != value)
                {
                    this.SendPropertyChanging("DM_CHUNG");
                    this.m_DM_CHUNG = value;
                    this.SendPropertyChanged("DM_CHUNG");
                }
            }
            get
            {
                return this.m_DM_CHUNG;
            }
        }
        public double? LUONG_NPL
        {
            set
            {
                if(this.m_LUONG_NPL != value)
                {
                    this.SendPropertyChanging("LUONG_NPL");
                    this.m_LUONG_NPL = value;
                    this.SendPropertyChanged("LUONG_NPL");
                }
            }
            get
            {
                return this.m_LUONG_NPL;
            }
        }
        public double? DGIA_CU
        {
            set
            {
                if(this.m_DGIA_CU != value)
                {
                    this.SendPropertyChanging("DGIA_CU");
                    this.m_DGIA_CU = value;
                    this.SendPropertyChanged("DGIA_CU");
                }
            }
            get
            {
                return this.m_DGIA_CU;
            }
        }
        
        
        #endregion

        #region Contructor.
        /// <summary>
        /// Empty; field initializers supply the defaults.
        /// </summary>
        public GC_DBKECU_HANG() { }
        #endregion
        #region Database operator methods.
        
        /// <summary>
        /// Returns false, so this type is handled as a table with write statements defined below.
        /// </summary>
        public override bool IsView
        {
            get { return false; }
        }
        
        public override string SelectStatement(string Fields, string WhereClause, string OrderClause)
        {
            return "SELECT " + Fields + " FROM GC_DBKECU_HANG " + (string.IsNullOrEmpty(WhereClause) ? string.Empty : " WHERE " + WhereClause) + (string.IsNullOrEmpty(OrderClause) ? string.Empty : " ORDER BY " + OrderClause);
        }
        public override string SelectStatement(string WhereClause, string OrderClause)
        {
            // Unlike GC_DKHAIBAO, no column is reformatted, so values come back as stored.
            return SelectStatement("HD_ID, TK_ID, MA_SP, MA_PHU, MA_NPL, LUONG_SP, DM_CHUNG, LUONG_NPL, DGIA_CU", WhereClause, OrderClause);
        }
        public override string SelectStatement(string WhereClause)
        {
            return SelectStatement(WhereClause, string.Empty);
        }
        public override string SelectStatement()
        {
            // Selects the single row that matches the full five-column key from WhereById.
            return SelectStatement(this.WhereById());
        }

        public override string InsertStatement()
        {
            // HD_ID is the only text field checked by NumberText here. MA_SP and MA_NPL go in as
            // free text with code 1, and every numeric value uses code 3.
            return "INSERT INTO GC_DBKECU_HANG(HD_ID, TK_ID, MA_SP, MA_PHU, MA_NPL, LUONG_SP, DM_CHUNG, LUONG_NPL, DGIA_CU) VALUES(" + clsAll.IsDBNULL(NumberText(this.HD_ID), 3) + ", " + clsAll.IsDBNULL(this.TK_ID, 3) + ", " + clsAll.IsDBNULL(this.MA_SP, 1) + ", " + clsAll.IsDBNULL(this.MA_PHU, 3) + ", " + clsAll.IsDBNULL(this.MA_NPL, 1) + ", " + clsAll.IsDBNULL(this.LUONG_SP, 3) + ", " + clsAll.IsDBNULL(this.DM_CHUNG, 3) + ", " + clsAll.IsDBNULL(this.LUONG_NPL, 3) + ", " + clsAll.IsDBNULL(this.DGIA_CU, 3) + ")";
        }
        public override string UpdateStatement(string Fields, string WhereClause)
        {
            return "UPDATE GC_DBKECU_HANG SET " + Fields + (string.IsNullOrEmpty(WhereClause) ? string.Empty : " WHERE " + WhereClause);
        }
        public override string UpdateStatement(string WhereClause)
        {
            // Only the four quantity columns are set. An edit to any key property moves the target
            // of UpdateStatement() to the new key instead of rewriting the key, so key edits need
            // the Fields overload with an explicit where clause.
            return UpdateStatement(
            "LUONG_SP = " + clsAll.IsDBNULL(this.LUONG_SP, 3) + ", " + 
            "DM_CHUNG = " + clsAll.IsDBNULL(this.DM_CHUNG, 3) + ", " + 
            "LUONG_NPL = " + clsAll.IsDBNULL(this.LUONG_NPL, 3) + ", " + 
            "DGIA_CU = " + clsAll.IsDBNULL(this.DGIA_CU, 3) + "", WhereClause);
        }
        public override string UpdateStatement()
        {
            return UpdateStatement(this.WhereById());
        }
        /// <summary>
        /// With a null or empty WhereClause no WHERE is added, removing every row in the table.
        /// </summary>
        public override string DeleteStatement(string WhereClause)
        {
            return "DELETE * FROM GC_DBKECU_HANG" + (string.IsNullOrEmpty(WhereClause) ? string.Empty : " WHERE " + WhereClause);
        }
        public override string DeleteStatement()
        {
            return DeleteStatement(this.WhereById());
        }
        public override string WhereById()
        {
            // Joins all five key columns with AND. A NumberText failure on HD_ID throws here, so
            // the no-argument select, update and delete all fail the same way for a non-numeric
            // HD_ID.
            return "HD_ID = " + clsAll.IsDBNULL(NumberText(this.HD_ID), 3) + " AND " +
            "TK_ID = " + clsAll.IsDBNULL(this.TK_ID, 3) + " AND " +
            "MA_SP = " + clsAll.IsDBNULL(this.MA_SP, 1) + " AND " +
            "MA_PHU = " + clsAll.IsDBNULL(this.MA_PHU, 3) + " AND " +
            "MA_NPL = " + clsAll.IsDBNULL(this.MA_NPL, 1);
        }
        /// <summary>
        /// Same check as in GC_DKHAIBAO: whitespace-only text passes and is returned with its
        /// spaces, so " " stays " " when it reaches IsDBNULL.
        /// </summary>
        private static string NumberText(string value)
        {
            decimal number;
            if (!string.IsNullOrWhiteSpace(value) && !decimal.TryParse(value, NumberStyles.Float, CultureInfo.InvariantCulture, out number))
                throw new FormatException("Not a numeric value: " + value);
            return value;
        }
        #endregion
    }
    #endregion

}
