/*
 * Holds one SCUAKHAU row in four string properties and turns them into SQL text by joining
 * strings. Each setter raises SendPropertyChanging, stores the value and then raises
 * SendPropertyChanged, but only when the new value differs from the old one. The Select, Update
 * and Delete overloads that take no arguments each narrow to the current row through WhereById,
 * which keys on MA_CK. Every value goes through clsAll.IsDBNULL with 1 as the second argument for
 * MA_CK, TEN_CK and MA_CUC, and 3 for HIEN_THI.
 */
namespace VELBEVIK {
	public class SCUAKHAU: TableBase {

		// Field variables

		private string m_MA_CK;
		private string m_TEN_CK;
		private string m_MA_CUC;
		/// <summary>
		/// A new object starts with HIEN_THI as "1", so an insert built without setting it passes
		/// "1" to clsAll.IsDBNULL rather than null.
		/// </summary>
		private string m_HIEN_THI = "1";

		// Constructor

		public SCUAKHAU() {
		}

		// Properties

		public override bool IsView {
			get { return false; }
		}

		public string MA_CK {
			get { return m_MA_CK; }
			set {
				// String inequality compares by value, so assigning an equal string, or null over
				// null, raises neither event.
				if (m_MA_CK != value) {
					// Changing fires while the old value is still in the field; Changed fires only
					// after the new value is stored.
					SendPropertyChanging("MA_CK");
					m_MA_CK = value;
					SendPropertyChanged("MA_CK");
				}
			}
		}

		public string TEN_CK {
			get { return m_TEN_CK; }
			set {
				if (m_TEN_CK != value) {
					SendPropertyChanging("TEN_CK");
					m_TEN_CK = value;
					SendPropertyChanged("TEN_CK");
				}
			}
		}

		public string MA_CUC {
			get { return m_MA_CUC; }
			set {
				if (m_MA_CUC != value) {
					SendPropertyChanging("MA_CUC");
					m_MA_CUC = value;
					SendPropertyChanged("MA_CUC");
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
			// A null or empty WhereClause or OrderClause drops its keyword; for example ("MA_CK",
			// "", "TEN_CK") gives "SELECT MA_CK FROM SCUAKHAU  ORDER BY TEN_CK", where the double
			// space is harmless.
			return "SELECT " + Fields + " FROM SCUAKHAU " + (string.IsNullOrEmpty(WhereClause) ? string.Empty : " WHERE " + WhereClause) + (string.IsNullOrEmpty(OrderClause) ? string.Empty : " ORDER BY " + OrderClause);
		}

		public override string SelectStatement(string WhereClause, string OrderClause) {
			return SelectStatement("MA_CK, TEN_CK, MA_CUC, HIEN_THI", WhereClause, OrderClause);
		}

		public override string SelectStatement(string WhereClause) {
			return SelectStatement(WhereClause, string.Empty);
		}

		public override string SelectStatement() {
			return SelectStatement(WhereById());
		}

		public override string InsertStatement() {
			// The column list and the VALUES list are matched by position, so they must keep the
			// same order.
			return "INSERT INTO SCUAKHAU(MA_CK, TEN_CK, MA_CUC, HIEN_THI) VALUES(" + clsAll.IsDBNULL(MA_CK, 1) + ", " + clsAll.IsDBNULL(TEN_CK, 1) + ", " + clsAll.IsDBNULL(MA_CUC, 1) + ", " + clsAll.IsDBNULL(HIEN_THI, 3) + ")";
		}

		public override string UpdateStatement(string Fields, string WhereClause) {
			return "UPDATE SCUAKHAU SET " + Fields + (string.IsNullOrEmpty(WhereClause) ? string.Empty : " WHERE " + WhereClause);
		}

		public override string UpdateStatement(string WhereClause) {
			// MA_CK is left out of the SET list, so an update keeps the key that WhereById matches
			// on.
			return UpdateStatement("TEN_CK = " + clsAll.IsDBNULL(TEN_CK, 1) + ", MA_CUC = " + clsAll.IsDBNULL(MA_CUC, 1) + ", HIEN_THI = " + clsAll.IsDBNULL(HIEN_THI, 3), WhereClause);
		}

		public override string UpdateStatement() {
			return UpdateStatement(WhereById());
		}

		public override string DeleteStatement(string WhereClause) {
			// With an empty WhereClause no WHERE is added, so the statement covers every row of
			// the table.
			return "DELETE * FROM SCUAKHAU" + (string.IsNullOrEmpty(WhereClause) ? string.Empty : " WHERE " + WhereClause);
		}

		public override string DeleteStatement() {
			return DeleteStatement(WhereById());
		}

		public override string WhereById() {
			return "MA_CK = " + clsAll.IsDBNULL(MA_CK, 1);
		}
	}
}
