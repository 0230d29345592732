/*
 * Holds one SHAIQUAN row in three string properties and turns them into SQL text by joining
 * strings. Setters notify before and after a change, and only when the new value differs from the
 * old one. WhereById keys on MA_HQ, and the Select, Update and Delete overloads that take no
 * arguments all use it to find the current row. HIEN_THI is passed to clsAll.IsDBNULL with 3, and
 * MA_HQ and TEN_HQ with 1.
 */
namespace VELBEVIK {
	public class SHAIQUAN: TableBase {

		// Field variables

		private string m_MA_HQ;
		private string m_TEN_HQ;
		/// <summary>
		/// A new object starts with HIEN_THI as "1", so an insert writes that value unless it is
		/// changed first.
		/// </summary>
		private string m_HIEN_THI = "1";

		// Constructor

		public SHAIQUAN() {
		}

		// Properties

		public override bool IsView {
			get { return false; }
		}

		public string MA_HQ {
			get { return m_MA_HQ; }
			set {
				// String inequality compares by value, so setting the same text again raises
				// nothing.
				if (m_MA_HQ != value) {
					SendPropertyChanging("MA_HQ");
					m_MA_HQ = value;
					SendPropertyChanged("MA_HQ");
				}
			}
		}

		public string TEN_HQ {
			get { return m_TEN_HQ; }
			set {
				if (m_TEN_HQ != value) {
					SendPropertyChanging("TEN_HQ");
					m_TEN_HQ = value;
					SendPropertyChanged("TEN_HQ");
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
			// For example ("MA_HQ, TEN_HQ", "HIEN_THI = 1", "TEN_HQ") gives "SELECT MA_HQ, TEN_HQ
			// FROM SHAIQUAN  WHERE HIEN_THI = 1 ORDER BY TEN_HQ".
			return "SELECT " + Fields + " FROM SHAIQUAN " + (string.IsNullOrEmpty(WhereClause) ? string.Empty : " WHERE " + WhereClause) + (string.IsNullOrEmpty(OrderClause) ? string.Empty : " ORDER BY " + OrderClause);
		}

		public override string SelectStatement(string WhereClause, string OrderClause) {
			return SelectStatement("MA_HQ, TEN_HQ, HIEN_THI", WhereClause, OrderClause);
		}

		public override string SelectStatement(string WhereClause) {
			return SelectStatement(WhereClause, string.Empty);
		}

		public override string SelectStatement() {
			return SelectStatement(WhereById());
		}

		public override string InsertStatement() {
			// The columns and VALUES are matched by position, so both lists must keep the same
			// order.
			return "INSERT INTO SHAIQUAN(MA_HQ, TEN_HQ, HIEN_THI) VALUES(" + clsAll.IsDBNULL(MA_HQ, 1) + ", " + clsAll.IsDBNULL(TEN_HQ, 1) + ", " + clsAll.IsDBNULL(HIEN_THI, 3) + ")";
		}

		public override string UpdateStatement(string Fields, string WhereClause) {
			return "UPDATE SHAIQUAN SET " + Fields + (string.IsNullOrEmpty(WhereClause) ? string.Empty : " WHERE " + WhereClause);
		}

		public override string UpdateStatement(string WhereClause) {
			// MA_HQ stays out of the SET list, so an update never changes the key it filters on.
			return UpdateStatement("TEN_HQ = " + clsAll.IsDBNULL(TEN_HQ, 1) + ", HIEN_THI = " + clsAll.IsDBNULL(HIEN_THI, 3), WhereClause);
		}

		public override string UpdateStatement() {
			return UpdateStatement(WhereById());
		}

		public override string DeleteStatement(string WhereClause) {
			// An empty WhereClause adds no WHERE, so every row would be covered.
			return "DELETE * FROM SHAIQUAN" + (string.IsNullOrEmpty(WhereClause) ? string.Empty : " WHERE " + WhereClause);
		}

		public override string DeleteStatement() {
			return DeleteStatement(WhereById());
		}

		public override string WhereById() {
			return "MA_HQ = " + clsAll.IsDBNULL(MA_HQ, 1);
		}
	}
}
