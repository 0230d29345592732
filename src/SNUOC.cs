/*
 * Stores one SNUOC row, a code MA_NUOC with its name TEN_NUOC and a HIEN_THI flag, and renders SQL
 * statements from it. The parameterless overloads pass WhereById down, so they act on the row
 * whose MA_NUOC equals the object's current code.
 */
namespace VELBEVIK {
	public class SNUOC: TableBase {

		// Field variables

		private string m_MA_NUOC;
		private string m_TEN_NUOC;
		/// <summary>
		/// Starting at "1" means a freshly built object is inserted with the flag on unless the
		/// caller changes it.
		/// </summary>
		private string m_HIEN_THI = "1";

		// Constructor

		public SNUOC() {
		}

		// Properties

		public override bool IsView {
			get { return false; }
		}

		public string MA_NUOC {
			get { return m_MA_NUOC; }
			set {
				if (m_MA_NUOC != value) {
					SendPropertyChanging("MA_NUOC");
					m_MA_NUOC = value;
					SendPropertyChanged("MA_NUOC");
				}
			}
		}

		public string TEN_NUOC {
			get { return m_TEN_NUOC; }
			set {
				if (m_TEN_NUOC != value) {
					SendPropertyChanging("TEN_NUOC");
					m_TEN_NUOC = value;
					SendPropertyChanged("TEN_NUOC");
				}
			}
		}

		public string HIEN_THI {
			get { return m_HIEN_THI; }
			set {
				if (m_HIEN_THI != value) {
					SendPropertyChanging("HIEN_THI");
					m_HIEN_THI = value;
					SendPropertyChanged("HIEN_THI");
				}
			}
		}

		// Methods

		public override string SelectStatement(string Fields, string WhereClause, string OrderClause) {
			// Fields is inserted as given, so callers may pass expressions or *. An empty
			// OrderClause leaves the rows in whatever order the database returns.
			return "SELECT " + Fields + " FROM SNUOC " + (string.IsNullOrEmpty(WhereClause) ? string.Empty : " WHERE " + WhereClause) + (string.IsNullOrEmpty(OrderClause) ? string.Empty : " ORDER BY " + OrderClause);
		}

		public override string SelectStatement(string WhereClause, string OrderClause) {
			return SelectStatement("MA_NUOC, TEN_NUOC, HIEN_THI", WhereClause, OrderClause);
		}

		public override string SelectStatement(string WhereClause) {
			return SelectStatement(WhereClause, string.Empty);
		}

		public override string SelectStatement() {
			return SelectStatement(WhereById());
		}

		public override string InsertStatement() {
			return "INSERT INTO SNUOC(MA_NUOC, TEN_NUOC, HIEN_THI) VALUES(" + clsAll.IsDBNULL(MA_NUOC, 1) + ", " + clsAll.IsDBNULL(TEN_NUOC, 1) + ", " + clsAll.IsDBNULL(HIEN_THI, 3) + ")";
		}

		public override string UpdateStatement(string Fields, string WhereClause) {
			return "UPDATE SNUOC SET " + Fields + (string.IsNullOrEmpty(WhereClause) ? string.Empty : " WHERE " + WhereClause);
		}

		public override string UpdateStatement(string WhereClause) {
			// Both non-key columns are rewritten. For TEN_NUOC "A" and flag "1", the SET part
			// reads TEN_NUOC = 'A', HIEN_THI = 1.
			return UpdateStatement("TEN_NUOC = " + clsAll.IsDBNULL(TEN_NUOC, 1) + ", HIEN_THI = " + clsAll.IsDBNULL(HIEN_THI, 3), WhereClause);
		}

		public override string UpdateStatement() {
			return UpdateStatement(WhereById());
		}

		public override string DeleteStatement(string WhereClause) {
			// An empty WhereClause yields DELETE * FROM SNUOC with no condition.
			return "DELETE * FROM SNUOC" + (string.IsNullOrEmpty(WhereClause) ? string.Empty : " WHERE " + WhereClause);
		}

		public override string DeleteStatement() {
			return DeleteStatement(WhereById());
		}

		public override string WhereById() {
			return "MA_NUOC = " + clsAll.IsDBNULL(MA_NUOC, 1);
		}
	}
}
