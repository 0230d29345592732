/*
 * Represents the single-column SRECOVERY table of KEYVAL values and builds SQL text for it. Only
 * the overloads that take a clause are overridden here, so a one-row statement needs the caller to
 * pass its own KEYVAL condition.
 */
namespace VELBEVIK {
	public class SRECOVERY: TableBase {

		// Field variables

		private string m_KEYVAL;

		// Constructor

		public SRECOVERY() {
		}

		// Properties

		public override bool IsView {
			get { return false; }
		}

		public string KEYVAL {
			get { return m_KEYVAL; }
			set {
				if (m_KEYVAL != value) {
					SendPropertyChanging("KEYVAL");
					m_KEYVAL = value;
					SendPropertyChanged("KEYVAL");
				}
			}
		}

		// Methods

		public override string SelectStatement(string Fields, string WhereClause, string OrderClause) {
			return "SELECT " + Fields + " FROM SRECOVERY " + (string.IsNullOrEmpty(WhereClause) ? string.Empty : " WHERE " + WhereClause) + (string.IsNullOrEmpty(OrderClause) ? string.Empty : " ORDER BY " + OrderClause);
		}

		public override string SelectStatement(string WhereClause, string OrderClause) {
			return SelectStatement("KEYVAL", WhereClause, OrderClause);
		}

		public override string SelectStatement(string WhereClause) {
			return SelectStatement(WhereClause, string.Empty);
		}

		public override string InsertStatement() {
			// An empty KEYVAL is inserted as NULL.
			return "INSERT INTO SRECOVERY(KEYVAL) VALUES(" + clsAll.IsDBNULL(KEYVAL, 1) + ")";
		}

		public override string UpdateStatement(string Fields, string WhereClause) {
			return "UPDATE SRECOVERY SET " + Fields + (string.IsNullOrEmpty(WhereClause) ? string.Empty : " WHERE " + WhereClause);
		}

		public override string UpdateStatement(string WhereClause) {
			// KEYVAL is both the only column and the natural condition, so an update replaces it.
			// With KEYVAL "B", UpdateStatement("KEYVAL = 'A'") gives UPDATE SRECOVERY SET KEYVAL =
			// 'B' WHERE KEYVAL = 'A'.
			return UpdateStatement("KEYVAL = " + clsAll.IsDBNULL(KEYVAL, 1), WhereClause);
		}

		public override string DeleteStatement(string WhereClause) {
			return "DELETE * FROM SRECOVERY" + (string.IsNullOrEmpty(WhereClause) ? string.Empty : " WHERE " + WhereClause);
		}
	}
}
