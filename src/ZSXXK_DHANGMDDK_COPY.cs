/*
 * Maps a 23-column row of ZSXXK_DHANGMDDK_COPY, with text, decimal and double columns, and builds
 * SELECT, INSERT, UPDATE and DELETE text by concatenating the current property values. Each setter
 * raises SendPropertyChanging, stores the value and raises SendPropertyChanged, but only on a real
 * change. WhereById keys a row by TK_ID and HANG_ID alone, and the parameterless Select, Update
 * and Delete forms all use it. The UPDATE SET list leaves out exactly those two columns, so the
 * key properties pick the row and the other 21 carry the new values.
 */
namespace VELBEVIK {
    using System;
    using System.Collections.Generic;
    
    
    /// <summary>
    /// Overrides every statement hook in TableBase except Parameters, which keeps the base default
    /// of null.
    /// </summary>
    public class ZSXXK_DHANGMDDK_COPY : TableBase {
        
        /// <summary>
        /// TK_ID, HANG_ID and STT are held as strings and start at "0". As a result, a new
        /// instance's WhereById compares both key columns with IsDBNULL's value for "0" rather than
        /// for null.
        /// </summary>
        private string m_TK_ID = "0";
        
        private string m_HANG_ID = "0";
        
        private string m_STT = "0";
        
        /// <summary>
        /// MA_HANG, TEN_HANG, MA_HS, NUOC_XX and MA_DVT start as null. They are the only columns
        /// the code sends to IsDBNULL with 1 instead of 3.
        /// </summary>
        private string m_MA_HANG;
        
        private string m_TEN_HANG;
        
        private string m_MA_HS;
        
        private string m_NUOC_XX;
        
        /// <summary>
        /// LUONG and every numeric field from DGIA_KB through THUE_TONG start at zero through
        /// Parse("0"). They therefore hold a value, not null, until a caller sets them otherwise.
        /// </summary>
        private System.Nullable<decimal> m_LUONG = decimal.Parse("0");
        
        private string m_MA_DVT;
        
        private System.Nullable<double> m_DGIA_KB = double.Parse("0");
        
        private System.Nullable<double> m_DGIA_TT = double.Parse("0");
        
        private System.Nullable<double> m_TRIGIA_KB = double.Parse("0");
        
        private System.Nullable<double> m_TRIGIA_TT = double.Parse("0");
        
        /// <summary>
        /// TS_XNK, TS_TTDB and TS_VAT are decimals, while the DGIA_, TRIGIA_ and THUE_ fields are
        /// doubles; all of them pass through IsDBNULL with 3.
        /// </summary>
        private System.Nullable<decimal> m_TS_XNK = decimal.Parse("0");
        
        private System.Nullable<decimal> m_TS_TTDB = decimal.Parse("0");
        
        private System.Nullable<decimal> m_TS_VAT = decimal.Parse("0");
        
        private System.Nullable<double> m_THUE_XNK = double.Parse("0");
        
        private System.Nullable<double> m_THUE_TTDB = double.Parse("0");
        
        private System.Nullable<double> m_THUE_VAT = double.Parse("0");
        
        private System.Nullable<double> m_THUE_TONG = double.Parse("0");
        
        /// <summary>
        /// XOA is text and starts as "false". INSERT and UPDATE pass it to IsDBNULL with 3, like
        /// the numeric columns.
        /// </summary>
        private string m_XOA = "false";
        
        /// <summary>
        /// TL_PHU_THU and PHU_THU start as null, unlike the other doubles, so a new instance
        /// carries no value for them.
        /// </summary>
        private System.Nullable<double> m_TL_PHU_THU;
        
        private System.Nullable<double> m_PHU_THU;
        
        /// <summary>
        /// The constructor sets nothing; all starting values come from the field initializers
        /// above.
        /// </summary>
        public ZSXXK_DHANGMDDK_COPY() {
        }
        
        /// <summary>
        /// Returns false, as the other table class here does, while the view class returns true.
        /// </summary>
        public override bool IsView {
            get {
                return false;
            }
        }
        
        public string TK_ID {
            get {
                return this.m_TK_ID;
            }
            set {
                // String != compares by value, so reassigning equal text raises no events, while a
                // change between null and any text does.
                if ((this.m_TK_ID != value)) {
                    this.SendPropertyChanging("TK_ID");
                    this.m_TK_ID = value;
                    this.SendPropertyChanged("TK_ID");
                }
            }
        }
        
        public string HANG_ID {
            get {
                return this.m_HANG_ID;
            }
            set {
                // HANG_ID is half of the row key, so changing it before calling UpdateStatement or
                // DeleteStatement points the statement at a different row.
                if ((this.m_HANG_ID != value)) {
                    this.SendPropertyChanging("HANG_ID");
                    this.m_HANG_ID = value;
                    this.SendPropertyChanged("HANG_ID");
                }
            }
        }
        
        public string STT {
            get {
                return this.m_STT;
            }
            set {
                // STT is written by UPDATE but is not part of the key, so changing it does not
                // change which row WhereById selects.
                if ((this.m_STT != value)) {
                    this.SendPropertyChanging("STT");
                    this.m_STT = value;
                    this.SendPropertyChanged("STT");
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
        
        public string TEN_HANG {
            get {
                return this.m_TEN_HANG;
            }
            set {
                if ((this.m_TEN_HANG != value)) {
                    this.SendPropertyChanging("TEN_HANG");
                    this.m_TEN_HANG = value;
                    this.SendPropertyChanged("TEN_HANG");
                }
            }
        }
        
        public string MA_HS {
            get {
                return this.m_MA_HS;
            }
            set {
                if ((this.m_MA_HS != value)) {
                    this.SendPropertyChanging("MA_HS");
                    this.m_MA_HS = value;
                    this.SendPropertyChanged("MA_HS");
                }
            }
        }
        
        public string NUOC_XX {
            get {
                return this.m_NUOC_XX;
            }
            set {
                if ((this.m_NUOC_XX != value)) {
                    this.SendPropertyChanging("NUOC_XX");
                    this.m_NUOC_XX = value;
                    this.SendPropertyChanged("NUOC_XX");
                }
            }
        }
        
        public System.Nullable<decimal> LUONG {
            get {
                return this.m_LUONG;
            }
            set {
                // A change is raised when the underlying numbers differ or when only one side has
                // a value. Going from 0 to null reads 0 on both sides through GetValueOrDefault,
                // yet HasValue differs, so the events still fire.
                if ((this.m_LUONG.GetValueOrDefault() != value.GetValueOrDefault()) 
                            || (this.m_LUONG.HasValue != value.HasValue)) {
                    this.SendPropertyChanging("LUONG");
                    this.m_LUONG = value;
                    this.SendPropertyChanged("LUONG");
                }
            }
        }
        
        public string MA_DVT {
            get {
                return this.m_MA_DVT;
            }
            set {
                if ((this.m_MA_DVT != value)) {
                    this.SendPropertyChanging("MA_DVT");
                    this.m_MA_DVT = value;
                    this.SendPropertyChanged("MA_DVT");
                }
            }
        }
        
        public System.Nullable<double> DGIA_KB {
            get {
                return this.m_DGIA_KB;
            }
            set {
                // For doubles, NaN never equals itself under !=, so assigning NaN over NaN still
                // raises both events.
                if ((this.m_DGIA_KB.GetValueOrDefault() != value.GetValueOrDefault()) 
                            || (this.m_DGIA_KB.HasValue != value.HasValue)) {
                    this.SendPropertyChanging("DGIA_KB");
                    this.m_DGIA_KB = value;
                    this.SendPropertyChanged("DGIA_KB");
                }
            }
        }
        
        public System.Nullable<double> DGIA_TT {
            get {
                return this.m_DGIA_TT;
            }
            set {
                if ((this.m_DGIA_TT.GetValueOrDefault() != value.GetValueOrDefault()) 
                            || (this.m_DGIA_TT.HasValue != value.HasValue)) {
                    this.SendPropertyChanging("DGIA_TT");
                    this.m_DGIA_TT = value;
                    this.SendPropertyChanged("DGIA_TT");
                }
            }
        }
        
        public System.Nullable<double> TRIGIA_KB {
            get {
                return this.m_TRIGIA_KB;
            }
            set {
                if ((this.m_TRIGIA_KB.GetValueOrDefault() != value.GetValueOrDefault()) 
                            || (this.m_TRIGIA_KB.HasValue != value.HasValue)) {
                    this.SendPropertyChanging("TRIGIA_KB");
                    this.m_TRIGIA_KB = value;
                    this.SendPropertyChanged("TRIGIA_KB");
                }
            }
        }
        
        public System.Nullable<double> TRIGIA_TT {
            get {
                return this.m_TRIGIA_TT;
            }
            set {
                if ((this.m_TRIGIA_TT.GetValueOrDefault() != value.GetValueOrDefault()) 
                            || (this.m_TRIGIA_TT.HasValue != value.HasValue)) {
                    this.SendPropertyChanging("TRIGIA_TT");
                    this.m_TRIGIA_TT = value;
                    this.SendPropertyChanged("TRIGIA_TT");
                }
            }
        }
        
        public System.Nullable<decimal> TS_XNK {
            get {
                return this.m_TS_XNK;
            }
            set {
                if ((this.m_TS_XNK.GetValueOrDefault() != value.GetValueOrDefault()) 
                            || (this.m_TS_XNK.HasValue != value.HasValue)) {
                    this.SendPropertyChanging("TS_XNK");
                    this.m_TS_XNK = value;
                    this.SendPropertyChanged("TS_XNK");
                }
            }
        }
        
        public System.Nullable<decimal> TS_TTDB {
            get {
                return this.m_TS_TTDB;
            }
            set {
                if ((this.m_TS_TTDB.GetValueOrDefault() != value.GetValueOrDefault()) 
                            || (this.m_TS_TTDB.HasValue != value.HasValue)) {
                    this.SendPropertyChanging("TS_TTDB");
                    this.m_TS_TTDB = value;
                    this.SendPropertyChanged("TS_TTDB");
                }
            }
        }
        
        public System.Nullable<decimal> TS_VAT {
            get {
                return this.m_TS_VAT;
            }
            set {
                if ((this.m_TS_VAT.GetValueOrDefault() != value.GetValueOrDefault()) 
                            || (this.m_TS_VAT.HasValue != value.HasValue)) {
                    this.SendPropertyChanging("TS_VAT");
                    this.m_TS_VAT = value;
                    this.SendPropertyChanged("TS_VAT");
                }
            }
        }
        
        public System.Nullable<double> THUE_XNK {
            get {
                return this.m_THUE_XNK;
            }
            set {
                if ((this.m_THUE_XNK.GetValueOrDefault() != value.GetValueOrDefault()) 
                            || (this.m_THUE_XNK.HasValue != value.HasValue)) {
                    this.SendPropertyChanging("THUE_XNK");
                    this.m_THUE_XNK = value;
                    this.SendPropertyChanged("THUE_XNK");
                }
            }
        }
        
        public System.Nullable<double> THUE_TTDB {
            get {
                return this.m_THUE_TTDB;
            }
            set {
                if ((this.m_THUE_TTDB.GetValueOrDefault() != value.GetValueOrDefault()) 
                            || (this.m_THUE_TTDB.HasValue != value.HasValue)) {
                    this.SendPropertyChanging("THUE_TTDB");
                    this.m_THUE_TTDB = value;
                    this.SendPropertyChanged("THUE_TTDB");
                }
            }
        }
        
        public System.Nullable<double> THUE_VAT {
            get {
                return this.m_THUE_VAT;
            }
            set {
                if ((this.m_THUE_VAT.GetValueOrDefault() != value.GetValueOrDefault()) 
                            || (this.m_THUE_VAT.HasValue != value.HasValue)) {
                    this.SendPropertyChanging("THUE_VAT");
                    this.m_THUE_VAT = value;
                    this.SendPropertyChanged("THUE_VAT");
                }
            }
        }
        
        public System.Nullable<double> THUE_TONG {
            get {
                return this.m_THUE_TONG;
            }
            set {
                // THUE_TONG is stored as given; nothing here derives it from THUE_XNK, THUE_TTDB
                // or THUE_VAT.
                if ((this.m_THUE_TONG.GetValueOrDefault() != value.GetValueOrDefault()) 
                            || (this.m_THUE_TONG.HasValue != value.HasValue)) {
                    this.SendPropertyChanging("THUE_TONG");
                    this.m_THUE_TONG = value;
                    this.SendPropertyChanged("THUE_TONG");
                }
            }
        }
        
        public string XOA {
            get {
                return this.m_XOA;
            }
            set {
                if ((this.m_XOA != value)) {
                    // XOA compares as ordinary text, so "false" and "False" count as different and
                    // raise the events.
                    this.SendPropertyChanging("XOA");
                    this.m_XOA = value;
                    this.SendPropertyChanged("XOA");
                }
            }
        }
        
        public System.Nullable<double> TL_PHU_THU {
            get {
                return this.m_TL_PHU_THU;
            }
            set {
                // Starting from null, the first assignment of any value, even 0, raises the events
                // because HasValue changes.
                if ((this.m_TL_PHU_THU.GetValueOrDefault() != value.GetValueOrDefault()) 
                            || (this.m_TL_PHU_THU.HasValue != value.HasValue)) {
                    this.SendPropertyChanging("TL_PHU_THU");
                    this.m_TL_PHU_THU = value;
                    this.SendPropertyChanged("TL_PHU_THU");
                }
            }
        }
        
        public System.Nullable<double> PHU_THU {
            get {
                return this.m_PHU_THU;
            }
            set {
                if ((this.m_PHU_THU.GetValueOrDefault() != value.GetValueOrDefault()) 
                            || (this.m_PHU_THU.HasValue != value.HasValue)) {
                    this.SendPropertyChanging("PHU_THU");
                    this.m_PHU_THU = value;
                    this.SendPropertyChanged("PHU_THU");
                }
            }
        }
        
        /// <summary>
        /// WHERE and ORDER BY appear only for non-empty clauses; with neither, the text ends at the
        /// table name and its trailing space. For example, SelectStatement("TK_ID = 1") gives the
        /// default column list, FROM ZSXXK_DHANGMDDK_COPY and WHERE TK_ID = 1, with two spaces
        /// before WHERE.
        /// </summary>
        public override string SelectStatement(string Fields, string WhereClause, string OrderClause) {
            return "SELECT " + Fields
                        + (" FROM ZSXXK_DHANGMDDK_COPY "
                        + (string.IsNullOrEmpty(WhereClause) ? string.Empty 
                        : " WHERE " + WhereClause))
                        + (string.IsNullOrEmpty(OrderClause) ? string.Empty 
                        : " ORDER BY " + OrderClause);
        }
        
        /// <summary>
        /// The split literals join into a single list, so TS_X and NK form TS_XNK. All 23 columns
        /// appear in declaration order.
        /// </summary>
        public override string SelectStatement(string WhereClause, string OrderClause) {
            return this.SelectStatement("TK_ID, HANG_ID, STT, MA_HANG, TEN_HANG, MA_HS, NUOC_XX, LUONG, MA_DVT, DGIA_KB, DGIA_TT, TRIGIA_KB, TRIGIA_TT, TS_X" +
                    "NK, TS_TTDB, TS_VAT, THUE_XNK, THUE_TTDB, THUE_VAT, THUE_TONG, XOA, TL_PHU_THU, " +
                    "PHU_THU", WhereClause, OrderClause);
        }
        
        /// <summary>
        /// Passes an empty OrderClause, so no ORDER BY is added.
        /// </summary>
        public override string SelectStatement(string WhereClause) {
            return this.SelectStatement(WhereClause, string.Empty);
        }
        
        /// <summary>
        /// Selects by TK_ID and HANG_ID through WhereById. With the constructor defaults, both keys
        /// compare with IsDBNULL's value for "0".
        /// </summary>
        public override string SelectStatement() {
            return this.SelectStatement(this.WhereById());
        }
        
        /// <summary>
        /// The 23 values follow the column list position by position. Each comes from
        /// clsAll.IsDBNULL: with 1 for MA_HANG, TEN_HANG, MA_HS, NUOC_XX and MA_DVT, and with 3 for
        /// the other 18, including the string fields TK_ID, HANG_ID, STT and XOA. string.Concat
        /// over an object array turns each element into text and adds nothing for a null element,
        /// so a new column must go into both lists at the same position.
        /// </summary>
        public override string InsertStatement() {
            return string.Concat(new object[] {
                        "INSERT INTO ZSXXK_DHANGMDDK_COPY(TK_ID, HANG_ID, STT, MA_HANG, TEN_HANG, MA_HS, NUOC_XX, LUONG, MA_D" +
                        "VT, DGIA_KB, DGIA_TT, TRIGIA_KB, TRIGIA_TT, TS_XNK, TS_TTDB, TS_VAT, THUE_XNK, T" +
                        "HUE_TTDB, THUE_VAT, THUE_TONG, XOA, TL_PHU_THU, PHU_THU) VALUES(", 
                        VELBEVIK.clsAll.IsDBNULL(this.TK_ID, (3)), ", ", VELBEVIK.clsAll.IsDBNULL(this.HANG_ID, (3)), ", ", VELBEVIK.clsAll.IsDBNULL(this.STT, (3)), ", ", VELBEVIK.clsAll.IsDBNULL(this.MA_HANG, 1), ", ", VELBEVIK.clsAll.IsDBNULL(this.TEN_HANG, 1), ", ", VELBEVIK.clsAll.IsDBNULL(this.MA_HS, 1), ", ", VELBEVIK.clsAll.IsDBNULL(this.NUOC_XX, 1), ", ", VELBEVIK.clsAll.IsDBNULL(this.LUONG, (3)), ", ", VELBEVIK.clsAll.IsDBNULL(this.MA_DVT, 1), ", ", VELBEVIK.clsAll.IsDBNULL(this.DGIA_KB, (3)), ", ", VELBEVIK.clsAll.IsDBNULL(this.DGIA_TT, (3)), ", ", VELBEVIK.clsAll.IsDBNULL(this.TRIGIA_KB, (3)), ", ", VELBEVIK.clsAll.IsDBNULL(this.TRIGIA_TT, (3)), ", ", VELBEVIK.clsAll.IsDBNULL(this.TS_XNK, (3)), ", ", VELBEVIK.clsAll.IsDBNULL(this.TS_TTDB, (3)), ", ", VELBEVIK.clsAll.IsDBNULL(this.TS_VAT, (3)), ", ", VELBEVIK.clsAll.IsDBNULL(this.THUE_XNK, (3)), ", ", VELBEVIK.clsAll.IsDBNULL(this.THUE_TTDB, (3)), ", ", VELBEVIK.clsAll.IsDBNULL(this.THUE_VAT, (3)), ", ", VELBEVIK.clsAll.IsDBNULL(this.THUE_TONG, (3)), ", ", VELBEVIK.clsAll.IsDBNULL(this.XOA, (3)), ", ", VELBEVIK.clsAll.IsDBNULL(this.TL_PHU_THU, (3)), ", ", VELBEVIK.clsAll.IsDBNULL(this.PHU_THU, (3)), ")"});
        }
        
        /// <summary>
        /// An empty WhereClause leaves out WHERE, so the statement applies to every row of the
        /// table.
        /// </summary>
        public override string UpdateStatement(string Fields, string WhereClause) {
            return ("UPDATE ZSXXK_DHANGMDDK_COPY SET " + Fields)
                        + (string.IsNullOrEmpty(WhereClause) ? string.Empty 
                        : " WHERE " + WhereClause);
        }
        
        /// <summary>
        /// The SET list names 21 columns, from STT through PHU_THU, and leaves out TK_ID and
        /// HANG_ID, the two columns WhereById filters on. Each value passes through IsDBNULL with
        /// the same second argument as in InsertStatement.
        /// </summary>
        public override string UpdateStatement(string WhereClause) {
            return this.UpdateStatement(string.Concat(new object[] {
                            "STT = ", VELBEVIK.clsAll.IsDBNULL(this.STT, (3)), ", MA_HANG = ", VELBEVIK.clsAll.IsDBNULL(this.MA_HANG, 1), ", TEN_HANG = ", VELBEVIK.clsAll.IsDBNULL(this.TEN_HANG, 1), ", MA_HS = ", VELBEVIK.clsAll.IsDBNULL(this.MA_HS, 1), ", NUOC_XX = ", VELBEVIK.clsAll.IsDBNULL(this.NUOC_XX, 1), ", LUONG = ", VELBEVIK.clsAll.IsDBNULL(this.LUONG, (3)), ", MA_DVT = ", VELBEVIK.clsAll.IsDBNULL(this.MA_DVT, 1), ", DGIA_KB = ", VELBEVIK.clsAll.IsDBNULL(this.DGIA_KB, (3)), ", DGIA_TT = ", VELBEVIK.clsAll.IsDBNULL(this.DGIA_TT, (3)), ", TRIGIA_KB = ", VELBEVIK.clsAll.IsDBNULL(this.TRIGIA_KB, (3)), ", TRIGIA_TT = ", VELBEVIK.clsAll.IsDBNULL(this.TRIGIA_TT, (3)), ", TS_XNK = ", VELBEVIK.clsAll.IsDBNULL(this.TS_XNK, (3)), ", TS_TTDB = ", VELBEVIK.clsAll.IsDBNULL(this.TS_TTDB, (3)), ", TS_VAT = ", VELBEVIK.clsAll.IsDBNULL(this.TS_VAT, (3)), ", THUE_XNK = ", VELBEVIK.clsAll.IsDBNULL(this.THUE_XNK, (3)), ", THUE_TTDB = ", VELBEVIK.clsAll.IsDBNULL(this.THUE_TTDB, (3)), ", THUE_VAT = ", VELBEVIK.clsAll.IsDBNULL(this.THUE_VAT, (3)), ", THUE_TONG = ", VELBEVIK.clsAll.IsDBNULL(this.THUE_TONG, (3)), ", XOA = ", VELBEVIK.clsAll.IsDBNULL(this.XOA, (3)), ", TL_PHU_THU = ", VELBEVIK.clsAll.IsDBNULL(this.TL_PHU_THU, (3)), ", PHU_THU = ", VELBEVIK.clsAll.IsDBNULL(this.PHU_THU, (3))}), WhereClause);
        }
        
        /// <summary>
        /// Updates the rows picked by the current TK_ID and HANG_ID. For example, with TK_ID "7"
        /// and HANG_ID "3", every other property is written to rows whose key columns match
        /// IsDBNULL's values for those two strings.
        /// </summary>
        public override string UpdateStatement() {
            return this.UpdateStatement(this.WhereById());
        }
        
        /// <summary>
        /// As with UPDATE, an empty WhereClause yields no WHERE, so the statement covers every row.
        /// </summary>
        public override string DeleteStatement(string WhereClause) {
            return "DELETE * FROM ZSXXK_DHANGMDDK_COPY"
                        + (string.IsNullOrEmpty(WhereClause) ? string.Empty 
                        : " WHERE " + WhereClause);
        }
        
        /// <summary>
        /// Deletes by TK_ID and HANG_ID only, so STT and the other properties have no effect on
        /// which rows match.
        /// </summary>
        public override string DeleteStatement() {
            return this.DeleteStatement(this.WhereById());
        }
        
        /// <summary>
        /// Builds TK_ID = value AND HANG_ID = value from IsDBNULL's value for each key. Both keys
        /// are strings passed with 3, like the numeric columns.
        /// </summary>
        public override string WhereById() {
            return ("TK_ID = " + VELBEVIK.clsAll.IsDBNULL(this.TK_ID, (3))) 
                        + (" AND HANG_ID " 
                        + ("= " + VELBEVIK.clsAll.IsDBNULL(this.HANG_ID, (3))));
        }
    }
}
