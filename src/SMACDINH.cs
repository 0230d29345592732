/*
 * Models an SMACDINH row, one GIA_TRI value stored per LOGIN_NAME and MA_GT pair, and produces SQL
 * text for it. The pair together forms the key: WhereById joins both conditions with AND, and the
 * parameterless select, update and delete overloads all use it.
 */
namespace VELBEVIK {
	public class SMACDINH: TableBase {

		// Field variables

		private string m_LOGIN_NAME;
		private string m_MA_GT;
		private string m_GIA_TRI;

		// Constructor

		public SMACDINH() {
		}

		// Properties

		public override bool IsView {
			get { return false; }
		}

		public string LOGIN_NAME {
			get { return m_LOGIN_NAME; }
			set {
				// Events fire only when the text actually changes.
				if (m_LOGIN_NAME != value) {
					SendPropertyChanging("LOGIN_NAME");
					m_LOGIN_NAME = value;
					SendPropertyChanged("LOGIN_NAME");
				}
			}
		}

		public string MA_GT {
			get { return m_MA_GT; }
			set {
				if (m_MA_GT != value) {
					SendPropertyChanging("MA_GT");
					m_MA_GT = value;
					SendPropertyChanged("MA_GT");
				}
			}
		}

		public string GIA_TRI {
			get { return m_GIA_TRI; }
			set {
				if (m_GIA_TRI != value) {
					SendPropertyChanging("GIA_TRI");
					m_GIA_TRI = value;
					SendPropertyChanged("GIA_TRI");
				}
			}
		}

		// Methods

		public override string SelectStatement(string Fields, string WhereClause, string OrderClause) {
			return "SELECT " + Fields + " FROM SMACDINH " + (string.IsNullOrEmpty(WhereClause) ? string.Empty : " WHERE " + WhereClause) + (string.IsNullOrEmpty(OrderClause) ? string.Empty : " ORDER BY " + OrderClause);
		}

		public override string SelectStatement(string WhereClause, string OrderClause) {
			return SelectStatement("LOGIN_NAME, MA_GT, GIA_TRI", WhereClause, OrderClause);
		}

		public override string SelectStatement(string WhereClause) {
			return SelectStatement(WhereClause, string.Empty);
		}

		public override string SelectStatement() {
			return SelectStatement(WhereById());
		}

		public override string InsertStatement() {
			// All three columns are text literals, so an empty GIA_TRI is inserted as NULL rather
			// than as an empty string.
			return "INSERT INTO SMACDINH(LOGIN_NAME, MA_GT, GIA_TRI) VALUES(" + clsAll.IsDBNULL(LOGIN_NAME, 1) + ", " + clsAll.IsDBNULL(MA_GT, 1) + ", " + clsAll.IsDBNULL(GIA_TRI, 1) + ")";
		}

		public override string UpdateStatement(string Fields, string WhereClause) {
			return "UPDATE SMACDINH SET " + Fields + (string.IsNullOrEmpty(WhereClause) ? string.Empty : " WHERE " + WhereClause);
		}

		public override string UpdateStatement(string WhereClause) {
			// Only GIA_TRI is set. Changing LOGIN_NAME or MA_GT on the object changes which row
			// UpdateStatement() targets, not the stored key.
			return UpdateStatement("GIA_TRI = " + clsAll.IsDBNULL(GIA_TRI, 1), WhereClause);
		}

		public override string UpdateStatement() {
			return UpdateStatement(WhereById());
		}

		public override string DeleteStatement(string WhereClause) {
			return "DELETE * FROM SMACDINH" + (string.IsNullOrEmpty(WhereClause) ? string.Empty : " WHERE " + WhereClause);
		}

		public override string DeleteStatement() {
			return DeleteStatement(WhereById());
		}

		public override string WhereById() {
			// LOGIN_NAME "admin" and MA_GT "X" give LOGIN_NAME = 'admin' AND MA_GT = 'X'. If
			// either value is null, its half reads = NULL and no row matches.
			return "LOGIN_NAME = " + clsAll.IsDBNULL(LOGIN_NAME, 1) + " AND MA_GT = " + clsAll.IsDBNULL(MA_GT, 1);
		}
	}
}
