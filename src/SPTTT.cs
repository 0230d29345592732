/*
 * Maps the two-column SPTTT table, a key MA_PTTT and a HIEN_THI flag, and emits SQL text for
 * reading and writing one row. Statement overloads chain toward the fullest form, and WhereById
 * supplies the key condition for the parameterless ones.
 */
namespace VELBEVIK {
	public class SPTTT: TableBase {

		// Field variables

		private string m_MA_PTTT;
		/// <summary>
		/// The flag is kept as text although it is written unquoted; the default "1" becomes a bare
		/// 1 in insert and update.
		/// </summary>
		private string m_HIEN_THI = "1";

		// Constructor

		public SPTTT() {
		}

		// Properties

		public override bool IsView {
			get { return false; }
		}

		public string MA_PTTT {
			get { return m_MA_PTTT; }
			set {
				if (m_MA_PTTT != value) {
					SendPropertyChanging("MA_PTTT");
					m_MA_PTTT = value;
					SendPropertyChanged("MA_PTTT");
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
			return "SELECT " + Fields + " FROM SPTTT " + (string.IsNullOrEmpty(WhereClause) ? string.Empty : " WHERE " + WhereClause) + (string.IsNullOrEmpty(OrderClause) ? string.Empty : " ORDER BY " + OrderClause);
		}

		public override string SelectStatement(string WhereClause, string OrderClause) {
			return SelectStatement("MA_PTTT, HIEN_THI", WhereClause, OrderClause);
		}

		public override string SelectStatement(string WhereClause) {
			return SelectStatement(WhereClause, string.Empty);
		}

		public override string SelectStatement() {
			return SelectStatement(WhereById());
		}

		public override string InsertStatement() {
			// MA_PTTT "TM" with the default flag gives INSERT INTO SPTTT(MA_PTTT, HIEN_THI)
			// VALUES('TM', 1).
			return "INSERT INTO SPTTT(MA_PTTT, HIEN_THI) VALUES(" + clsAll.IsDBNULL(MA_PTTT, 1) + ", " + clsAll.IsDBNULL(HIEN_THI, 3) + ")";
		}

		public override string UpdateStatement(string Fields, string WhereClause) {
			return "UPDATE SPTTT SET " + Fields + (string.IsNullOrEmpty(WhereClause) ? string.Empty : " WHERE " + WhereClause);
		}

		public override string UpdateStatement(string WhereClause) {
			// The flag is the only column an update changes here, so UpdateStatement() only sets
			// display for the current code.
			return UpdateStatement("HIEN_THI = " + clsAll.IsDBNULL(HIEN_THI, 3), WhereClause);
		}

		public override string UpdateStatement() {
			return UpdateStatement(WhereById());
		}

		public override string DeleteStatement(string WhereClause) {
			return "DELETE * FROM SPTTT" + (string.IsNullOrEmpty(WhereClause) ? string.Empty : " WHERE " + WhereClause);
		}

		public override string DeleteStatement() {
			return DeleteStatement(WhereById());
		}

		public override string WhereById() {
			// A null or empty MA_PTTT yields MA_PTTT = NULL, which matches no row.
			return "MA_PTTT = " + clsAll.IsDBNULL(MA_PTTT, 1);
		}
	}
}
