/*
 * Holds one SDVT row in three string properties and builds its SQL statements by joining strings.
 * Each setter raises SendPropertyChanging and SendPropertyChanged around the assignment, and only
 * when the value differs. WhereById keys on MA_DVT, and the Select, Update and Delete overloads
 * that take no arguments all filter through it. clsAll.IsDBNULL gets 1 for MA_DVT and TEN_DVT and
 * 3 for HIEN_THI.
 */
namespace VELBEVIK {
	public class SDVT: TableBase {

		// Field variables

		private string m_MA_DVT;
		private string m_TEN_DVT;
		/// <summary>
		/// HIEN_THI starts as "1", so a new object that is inserted without setting it uses that
		/// value.
		/// </summary>
		private string m_HIEN_THI = "1";

		// Constructor

		public SDVT() {
		}

		// Properties

		public override bool IsView {
			get { return false; }
		}

		public string MA_DVT {
			get { return m_MA_DVT; }
			set {
				// Assigning an equal string, or null over null, raises no events.
				if (m_MA_DVT != value) {
					SendPropertyChanging("MA_DVT");
					m_MA_DVT = value;
					SendPropertyChanged("MA_DVT");
				}
			}
		}

		public string TEN_DVT {
			get { return m_TEN_DVT; }
			set {
				if (m_TEN_DVT != value) {
					SendPropertyChanging("TEN_DVT");
					m_TEN_DVT = value;
					SendPropertyChanged("TEN_DVT");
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
			// For example ("MA_DVT", "", "MA_DVT") gives "SELECT MA_DVT FROM SDVT  ORDER BY
			// MA_DVT"; the empty WhereClause adds no WHERE.
			return "SELECT " + Fields + " FROM SDVT " + (string.IsNullOrEmpty(WhereClause) ? string.Empty : " WHERE " + WhereClause) + (string.IsNullOrEmpty(OrderClause) ? string.Empty : " ORDER BY " + OrderClause);
		}

		public override string SelectStatement(string WhereClause, string OrderClause) {
			return SelectStatement("MA_DVT, TEN_DVT, HIEN_THI", WhereClause, OrderClause);
		}

		public override string SelectStatement(string WhereClause) {
			return SelectStatement(WhereClause, string.Empty);
		}

		public override string SelectStatement() {
			return SelectStatement(WhereById());
		}

		public override string InsertStatement() {
			// The three columns and their three values are matched by position, so the two lists
			// must stay in the same order.
			return "INSERT INTO SDVT(MA_DVT, TEN_DVT, HIEN_THI) VALUES(" + clsAll.IsDBNULL(MA_DVT, 1) + ", " + clsAll.IsDBNULL(TEN_DVT, 1) + ", " + clsAll.IsDBNULL(HIEN_THI, 3) + ")";
		}

		public override string UpdateStatement(string Fields, string WhereClause) {
			return "UPDATE SDVT SET " + Fields + (string.IsNullOrEmpty(WhereClause) ? string.Empty : " WHERE " + WhereClause);
		}

		public override string UpdateStatement(string WhereClause) {
			// MA_DVT is not in the SET list, so an update keeps the key that WhereById filters on.
			return UpdateStatement("TEN_DVT = " + clsAll.IsDBNULL(TEN_DVT, 1) + ", HIEN_THI = " + clsAll.IsDBNULL(HIEN_THI, 3), WhereClause);
		}

		public override string UpdateStatement() {
			return UpdateStatement(WhereById());
		}

		public override string DeleteStatement(string WhereClause) {
			// An empty WhereClause adds no WHERE, so the statement applies to the whole table.
			return "DELETE * FROM SDVT" + (string.IsNullOrEmpty(WhereClause) ? string.Empty : " WHERE " + WhereClause);
		}

		public override string DeleteStatement() {
			return DeleteStatement(WhereById());
		}

		public override string WhereById() {
			return "MA_DVT = " + clsAll.IsDBNULL(MA_DVT, 1);
		}
	}
}
