/*
 * Holds one SCUCHQ row in four string properties and builds its SQL statements by joining strings.
 * Each setter raises SendPropertyChanging before the assignment and SendPropertyChanged after it,
 * and only when the value actually changes. WhereById keys on MA_CUC, and the Select, Update and
 * Delete overloads that take no arguments all use it to pick the current row. clsAll.IsDBNULL gets
 * 3 as its second argument for HIEN_THI and 1 for each of the other three columns.
 */
namespace VELBEVIK {
	public class SCUCHQ: TableBase {

		// Field variables

		private string m_MA_CUC;
		private string m_TEN_CUC;
		/// <summary>
		/// HIEN_THI starts as "1", so a new object that is inserted without setting it carries that
		/// value instead of null.
		/// </summary>
		private string m_HIEN_THI = "1";
		private string m_IP_KTX;

		// Constructor

		public SCUCHQ() {
		}

		// Properties

		public override bool IsView {
			get { return false; }
		}

		public string MA_CUC {
			get { return m_MA_CUC; }
			set {
				// Equal strings, including null over null, skip both notifications and leave the
				// field as it is.
				if (m_MA_CUC != value) {
					SendPropertyChanging("MA_CUC");
					m_MA_CUC = value;
					SendPropertyChanged("MA_CUC");
				}
			}
		}

		public string TEN_CUC {
			get { return m_TEN_CUC; }
			set {
				if (m_TEN_CUC != value) {
					SendPropertyChanging("TEN_CUC");
					m_TEN_CUC = value;
					SendPropertyChanged("TEN_CUC");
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

		public string IP_KTX {
			get { return m_IP_KTX; }
			set {
				if (m_IP_KTX != value) {
					SendPropertyChanging("IP_KTX");
					m_IP_KTX = value;
					SendPropertyChanged("IP_KTX");
				}
			}
		}

		// Methods

		public override string SelectStatement(string Fields, string WhereClause, string OrderClause) {
			// For example ("*", "HIEN_THI = 1", "") gives "SELECT * FROM SCUCHQ  WHERE HIEN_THI =
			// 1"; a null or empty OrderClause adds no ORDER BY.
			return "SELECT " + Fields + " FROM SCUCHQ " + (string.IsNullOrEmpty(WhereClause) ? string.Empty : " WHERE " + WhereClause) + (string.IsNullOrEmpty(OrderClause) ? string.Empty : " ORDER BY " + OrderClause);
		}

		public override string SelectStatement(string WhereClause, string OrderClause) {
			return SelectStatement("MA_CUC, TEN_CUC, HIEN_THI, IP_KTX", WhereClause, OrderClause);
		}

		public override string SelectStatement(string WhereClause) {
			return SelectStatement(WhereClause, string.Empty);
		}

		public override string SelectStatement() {
			return SelectStatement(WhereById());
		}

		public override string InsertStatement() {
			// IP_KTX comes last in both the column list and VALUES; the two lists are matched by
			// position, so any new column must go in at the same place in each.
			return "INSERT INTO SCUCHQ(MA_CUC, TEN_CUC, HIEN_THI, IP_KTX) VALUES(" + clsAll.IsDBNULL(MA_CUC, 1) + ", " + clsAll.IsDBNULL(TEN_CUC, 1) + ", " + clsAll.IsDBNULL(HIEN_THI, 3) + ", " + clsAll.IsDBNULL(IP_KTX, 1) + ")";
		}

		public override string UpdateStatement(string Fields, string WhereClause) {
			return "UPDATE SCUCHQ SET " + Fields + (string.IsNullOrEmpty(WhereClause) ? string.Empty : " WHERE " + WhereClause);
		}

		public override string UpdateStatement(string WhereClause) {
			// The SET list has TEN_CUC, HIEN_THI and IP_KTX but not MA_CUC, so an update never
			// alters the key it filters on.
			return UpdateStatement("TEN_CUC = " + clsAll.IsDBNULL(TEN_CUC, 1) + ", HIEN_THI = " + clsAll.IsDBNULL(HIEN_THI, 3) + ", IP_KTX = " + clsAll.IsDBNULL(IP_KTX, 1), WhereClause);
		}

		public override string UpdateStatement() {
			return UpdateStatement(WhereById());
		}

		public override string DeleteStatement(string WhereClause) {
			// An empty WhereClause adds no WHERE, so the statement then applies to every row.
			return "DELETE * FROM SCUCHQ" + (string.IsNullOrEmpty(WhereClause) ? string.Empty : " WHERE " + WhereClause);
		}

		public override string DeleteStatement() {
			return DeleteStatement(WhereById());
		}

		public override string WhereById() {
			return "MA_CUC = " + clsAll.IsDBNULL(MA_CUC, 1);
		}
	}
}
