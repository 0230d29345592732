/*
 * Gives the table classes a ViewBase with virtual hooks for INSERT, UPDATE, DELETE and key-filter
 * text. Each hook returns an empty string here, so a subclass produces SQL only for the hooks it
 * overrides.
 */
namespace VELBEVIK {
    using System.Data;
    
    
    public class TableBase : ViewBase {
        
        public TableBase() {
        }
        
        public virtual string InsertStatement() {
            return string.Empty;
        }
        
        public virtual string UpdateStatement(string Fields, string WhereClause) {
            return string.Empty;
        }
        
        public virtual string UpdateStatement(string WhereClause) {
            return string.Empty;
        }
        
        public virtual string UpdateStatement() {
            return string.Empty;
        }
        
        public virtual string DeleteStatement(string WhereClause) {
            return string.Empty;
        }
        
        public virtual string DeleteStatement() {
            return string.Empty;
        }
        
        public virtual string WhereById() {
            return string.Empty;
        }
        
        /// <summary>
        /// Null means no parameter array; neither table class in this document overrides this hook.
        /// </summary>
        public virtual System.Data.IDbDataParameter[] Parameters() {
            return null;
        }
    }
}
