/*
 * Wraps one SNGTE row, keyed by MA_NT, with its name TEN_NT, a HIEN_THI display flag and a country
 * name TEN_NUOC, and turns the properties into SQL text. Text columns are quoted through
 * clsAll.IsDBNULL kind 1, while HIEN_THI uses kind 3 and is written without quotes.
 */
namespace VELBEVIK {
	public class SNGTE: TableBase {

		// Field variables

		private string m_MA_NT;
		private string m_TEN_NT;
		/// <summary>
		/// The flag defaults to the text "1". Setting it to an empty string makes both insert and
		/// update write NULL.
		/// </summary>
		private string m_HIEN_THI = "1";
		private string m_TEN_NUOC;

		// Constructor

		public SNGTE() {
		}

		// Properties

		public override bool IsView {
			get { return false; }
		}

		public string MA_NT {
			get { return m_MA_NT; }
			set {
				if (m_MA_NT != value) {
					SendPropertyChanging("MA_NT");
					m_MA_NT = value;
					SendPropertyChanged("MA_NT");
				}
			}
		}

		public string TEN_NT {
			get { return m_TEN_NT; }
			set {
				if (m_TEN_NT != value) {
					SendPropertyChanging("TEN_NT");
					m_TEN_NT = value;
					SendPropertyChanged("TEN_NT");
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

		// Methods

		public override string SelectStatement(string Fields, string WhereClause, string OrderClause) {
			return "SELECT " + Fields + " FROM SNGTE " + (string.IsNullOrEmpty(WhereClause) ? string.Empty : " WHERE " + WhereClause) + (string.IsNullOrEmpty(OrderClause) ? string.Empty : " ORDER BY " + OrderClause);
		}

		public override string SelectStatement(string WhereClause, string OrderClause) {
			// Supplies the four mapped columns when the caller gives only the where and order
			// clauses.
			return SelectStatement("MA_NT, TEN_NT, HIEN_THI, TEN_NUOC", WhereClause, OrderClause);
		}

		public override string SelectStatement(string WhereClause) {
			return SelectStatement(WhereClause, string.Empty);
		}

		public override string SelectStatement() {
			return SelectStatement(WhereById());
		}

		public override string InsertStatement() {
			// MA_NT "USD", TEN_NT "Dollar", HIEN_THI "0" and a null TEN_NUOC yield VALUES('USD',
			// 'Dollar', 0, NULL).
			return "INSERT INTO SNGTE(MA_NT, TEN_NT, HIEN_THI, TEN_NUOC) VALUES(" + clsAll.IsDBNULL(MA_NT, 1) + ", " + clsAll.IsDBNULL(TEN_NT, 1) + ", " + clsAll.IsDBNULL(HIEN_THI, 3) + ", " + clsAll.IsDBNULL(TEN_NUOC, 1) + ")";
		}

		public override string UpdateStatement(string Fields, string WhereClause) {
			return "UPDATE SNGTE SET " + Fields + (string.IsNullOrEmpty(WhereClause) ? string.Empty : " WHERE " + WhereClause);
		}

		public override string UpdateStatement(string WhereClause) {
			// HIEN_THI is placed unquoted, so its text must already be a valid number for the
			// statement to run.
			return UpdateStatement("TEN_NT = " + clsAll.IsDBNULL(TEN_NT, 1) + ", HIEN_THI = " + clsAll.IsDBNULL(HIEN_THI, 3) + ", TEN_NUOC = " + clsAll.IsDBNULL(TEN_NUOC, 1), WhereClause);
		}

		public override string UpdateStatement() {
			return UpdateStatement(WhereById());
		}

		public override string DeleteStatement(string WhereClause) {
			return "DELETE * FROM SNGTE" + (string.IsNullOrEmpty(WhereClause) ? string.Empty : " WHERE " + WhereClause);
		}

		public override string DeleteStatement() {
			return DeleteStatement(WhereById());
		}

		public override string WhereById() {
			// This is the key condition for the parameterless select, update and delete. An empty
			// MA_NT turns it into MA_NT = NULL.
			return "MA_NT = " + clsAll.IsDBNULL(MA_NT, 1);
		}
	}
}
