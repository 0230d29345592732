/*
 * Maps one row of the V1_GC_BKETCU_COBK view to six properties and builds SELECT text against it.
 * Each setter raises SendPropertyChanging, stores the value and then raises SendPropertyChanged,
 * and it does nothing when the new value equals the old one. The SelectStatement overloads chain
 * downward, each filling in one default, until the three-argument form assembles the final string.
 * The class derives from ViewBase directly, so it offers no insert, update or delete text.
 */
namespace VELBEVIK {
    using System;
    using System.Collections.Generic;
    
    
    public class V1_GC_BKETCU_COBK : ViewBase {
        
        private string m_HD_ID;
        
        private Nullable<decimal> m_TK_ID;
        
        private string m_MA_HANG;
        
        private Nullable<decimal> m_MA_PHU;
        
        private string m_TEN_HANG;
        
        private string m_COBK;
        
        public V1_GC_BKETCU_COBK() {
        }
        
        /// <summary>
        /// Returns true, unlike the two table classes here, which return false.
        /// </summary>
        public override bool IsView {
            get {
                return true;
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
        
        public Nullable<decimal> TK_ID {
            get {
                return this.m_TK_ID;
            }
            set {
                // The two nullable values count as different when their underlying values differ
                // or when only one of them has a value. For example, an old null and a new 0 both
                // read 0 through GetValueOrDefault, but HasValue differs, so the change is still
                // raised.
                if ((this.m_TK_ID.GetValueOrDefault() != value.GetValueOrDefault()) 
                            || (this.m_TK_ID.HasValue != value.HasValue)) {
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
        
        public Nullable<decimal> MA_PHU {
            get {
                return this.m_MA_PHU;
            }
            set {
                if ((this.m_MA_PHU.GetValueOrDefault() != value.GetValueOrDefault()) 
                            || (this.m_MA_PHU.HasValue != value.HasValue)) {
                    this.SendPropertyChanging("MA_PHU");
                    this.m_MA_PHU = value;
                    this.SendPropertyChanged("MA_PHU");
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
        
        public string COBK {
            get {
                return this.m_COBK;
            }
            set {
                if ((this.m_COBK != value)) {
                    this.SendPropertyChanging("COBK");
                    this.m_COBK = value;
                    this.SendPropertyChanged("COBK");
                }
            }
        }
        
        /// <summary>
        /// WHERE and ORDER BY are added only for non-empty clauses. With WhereClause "A = 1" and an
        /// empty OrderClause, the result is SELECT, the fields, FROM V1_GC_BKETCU_COBK and WHERE A
        /// = 1. The table-name literal ends in a space and the WHERE prefix starts with one, so two
        /// spaces come before WHERE.
        /// </summary>
        public override string SelectStatement(string Fields, string WhereClause, string OrderClause) {
            return "SELECT " + Fields
                        + (" FROM V1_GC_BKETCU_COBK "
                        + (string.IsNullOrEmpty(WhereClause) ? string.Empty 
                        : " WHERE " + WhereClause))
                        + (string.IsNullOrEmpty(OrderClause) ? string.Empty 
                        : " ORDER BY " + OrderClause);
        }
        
        /// <summary>
        /// Supplies all six columns in the order the properties are declared.
        /// </summary>
        public override string SelectStatement(string WhereClause, string OrderClause) {
            return this.SelectStatement("HD_ID, TK_ID, MA_HANG, MA_PHU, TEN_HANG, COBK", WhereClause, OrderClause);
        }
        
        public override string SelectStatement(string WhereClause) {
            return this.SelectStatement(WhereClause, string.Empty);
        }
    }
}
