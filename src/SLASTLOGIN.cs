/*
 * Maps one SLASTLOGIN row, keyed by COMPUTER, and turns its two property values into SQL text for
 * select, insert, update and delete. The parameterless overloads pass WhereById to the forms that
 * take a clause, and every value goes through clsAll.IsDBNULL as a quoted string literal.
 */
namespace VELBEVIK {
	public class SLASTLOGIN: TableBase {

		// Field variables

		private string m_COMPUTER;
		private string m_LOGIN_NAME;

		// Constructor

		public SLASTLOGIN() {
		}

		// Properties

		public override bool IsView {
			get { return false; }
		}

		public string COMPUTER {
			get { return m_COMPUTER; }
			// The change events fire only when the new string differs by value. PropertyChanging
			// is raised before the field is written and PropertyChanged after, so listeners see
			// the old value first.
			set {
				if (m_COMPUTER != value) {
					SendPropertyChanging("COMPUTER");
					m_COMPUTER = value;
					SendPropertyChanged("COMPUTER");
				}
			}
		}

		public string LOGIN_NAME {
			get { return m_LOGIN_NAME; }
			set {
				if (m_LOGIN_NAME != value) {
					SendPropertyChanging("LOGIN_NAME");
					m_LOGIN_NAME = value;
					SendPropertyChanged("LOGIN_NAME");
				}
			}
		}

		// Methods

		public override string SelectStatement(string Fields, string WhereClause, string OrderClause) {
			// An empty or null WhereClause or OrderClause drops that keyword entirely.
			// SelectStatement("COMPUTER = 'PC1'") gives SELECT COMPUTER, LOGIN_NAME FROM
			// SLASTLOGIN  WHERE COMPUTER = 'PC1'.
			return "SELECT " + Fields + " FROM SLASTLOGIN " + (string.IsNullOrEmpty(WhereClause) ? string.Empty : " WHERE " + WhereClause) + (string.IsNullOrEmpty(OrderClause) ? string.Empty : " ORDER BY " + OrderClause);
		}

		public override string SelectStatement(string WhereClause, string OrderClause) {
			return SelectStatement("COMPUTER, LOGIN_NAME", WhereClause, OrderClause);
		}

		public override string SelectStatement(string WhereClause) {
			return SelectStatement(WhereClause, string.Empty);
		}

		public override string SelectStatement() {
			return SelectStatement(WhereById());
		}

		public override string InsertStatement() {
			return "INSERT INTO SLASTLOGIN(COMPUTER, LOGIN_NAME) VALUES(" + clsAll.IsDBNULL(COMPUTER, 1) + ", " + clsAll.IsDBNULL(LOGIN_NAME, 1) + ")";
		}

		public override string UpdateStatement(string Fields, string WhereClause) {
			return "UPDATE SLASTLOGIN SET " + Fields + (string.IsNullOrEmpty(WhereClause) ? string.Empty : " WHERE " + WhereClause);
		}

		public override string UpdateStatement(string WhereClause) {
			// Only LOGIN_NAME is set, because COMPUTER is the row key. With an empty WhereClause
			// the statement has no WHERE and applies to every row.
			return UpdateStatement("LOGIN_NAME = " + clsAll.IsDBNULL(LOGIN_NAME, 1), WhereClause);
		}

		public override string UpdateStatement() {
			return UpdateStatement(WhereById());
		}

		public override string DeleteStatement(string WhereClause) {
			return "DELETE * FROM SLASTLOGIN" + (string.IsNullOrEmpty(WhereClause) ? string.Empty : " WHERE " + WhereClause);
		}

		public override string DeleteStatement() {
			return DeleteStatement(WhereById());
		}

		public override string WhereById() {
			// A null or empty COMPUTER gives COMPUTER = NULL. Under SQL comparison rules that
			// matches no row, so the derived select, update and delete then touch nothing.
			return "COMPUTER = " + clsAll.IsDBNULL(COMPUTER, 1);
		}
	}
}
