/*
 * Holds one SIPCONFIG row in four string properties and builds its SQL statements by
 * concatenation. Each setter raises SendPropertyChanging and SendPropertyChanged around the
 * assignment, and only when the value differs. A row is picked by MA_CUC and MA_DV together:
 * WhereById joins both with AND, and the Select, Update and Delete overloads that take no
 * arguments filter through it. Every column goes to clsAll.IsDBNULL with 1.
 */
namespace VELBEVIK {
	public class SIPCONFIG: TableBase {

		// Field variables

		private string m_MA_CUC;
		private string m_MA_DV;
		private string m_IP_USER;
		/// <summary>
		/// There is no starting value here, so IP_USER and IP_PASS stay null until they are set.
		/// </summary>
		private string m_IP_PASS;

		// Constructor

		public SIPCONFIG() {
		}

		// Properties

		public override bool IsView {
			get { return false; }
		}

		public string MA_CUC {
			get { return m_MA_CUC; }
			set {
				// Equal strings, or null over null, raise neither event.
				if (m_MA_CUC != value) {
					SendPropertyChanging("MA_CUC");
					m_MA_CUC = value;
					SendPropertyChanged("MA_CUC");
				}
			}
		}

		public string MA_DV {
			get { return m_MA_DV; }
			set {
				if (m_MA_DV != value) {
					SendPropertyChanging("MA_DV");
					m_MA_DV = value;
					SendPropertyChanged("MA_DV");
				}
			}
		}

		public string IP_USER {
			get { return m_IP_USER; }
			set {
				if (m_IP_USER != value) {
					SendPropertyChanging("IP_USER");
					m_IP_USER = value;
					SendPropertyChanged("IP_USER");
				}
			}
		}

		public string IP_PASS {
			get { return m_IP_PASS; }
			set {
				if (m_IP_PASS != value) {
					SendPropertyChanging("IP_PASS");
					m_IP_PASS = value;
					SendPropertyChanged("IP_PASS");
				}
			}
		}

		// Methods

		public override string SelectStatement(string Fields, string WhereClause, string OrderClause) {
			// A null or empty WhereClause or OrderClause leaves out its keyword entirely.
			return "SELECT " + Fields + " FROM SIPCONFIG " + (string.IsNullOrEmpty(WhereClause) ? string.Empty : " WHERE " + WhereClause) + (string.IsNullOrEmpty(OrderClause) ? string.Empty : " ORDER BY " + OrderClause);
		}

		public override string SelectStatement(string WhereClause, string OrderClause) {
			return SelectStatement("MA_CUC, MA_DV, IP_USER, IP_PASS", WhereClause, OrderClause);
		}

		public override string SelectStatement(string WhereClause) {
			return SelectStatement(WhereClause, string.Empty);
		}

		public override string SelectStatement() {
			return SelectStatement(WhereById());
		}

		public override string InsertStatement() {
			// All four columns are listed in the same order as their values, since the two lists
			// are matched by position.
			return "INSERT INTO SIPCONFIG(MA_CUC, MA_DV, IP_USER, IP_PASS) VALUES(" + clsAll.IsDBNULL(MA_CUC, 1) + ", " + clsAll.IsDBNULL(MA_DV, 1) + ", " + clsAll.IsDBNULL(IP_USER, 1) + ", " + clsAll.IsDBNULL(IP_PASS, 1) + ")";
		}

		public override string UpdateStatement(string Fields, string WhereClause) {
			return "UPDATE SIPCONFIG SET " + Fields + (string.IsNullOrEmpty(WhereClause) ? string.Empty : " WHERE " + WhereClause);
		}

		public override string UpdateStatement(string WhereClause) {
			// Only IP_USER and IP_PASS are set, so an update leaves both key columns as WhereById
			// found them.
			return UpdateStatement("IP_USER = " + clsAll.IsDBNULL(IP_USER, 1) + ", IP_PASS = " + clsAll.IsDBNULL(IP_PASS, 1), WhereClause);
		}

		public override string UpdateStatement() {
			return UpdateStatement(WhereById());
		}

		public override string DeleteStatement(string WhereClause) {
			// Without a WhereClause no WHERE is added and every row is covered.
			return "DELETE * FROM SIPCONFIG" + (string.IsNullOrEmpty(WhereClause) ? string.Empty : " WHERE " + WhereClause);
		}

		public override string DeleteStatement() {
			return DeleteStatement(WhereById());
		}

		public override string WhereById() {
			// Both parts must match, so rows with the same MA_CUC are told apart by MA_DV.
			return "MA_CUC = " + clsAll.IsDBNULL(MA_CUC, 1) + " AND MA_DV = " + clsAll.IsDBNULL(MA_DV, 1);
		}
	}
}
