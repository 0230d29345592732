/*
 * Holds one SLHINHMD row keyed by MA_LH, with the names TEN_LH and TEN_VT and a HIEN_THI flag, and
 * builds the SQL statements that read and write it. Setters raise the inherited change events.
 * Each statement overload without a clause hands off to the one that takes it, with WhereById as
 * the default condition.
 */
namespace VELBEVIK {
	public class SLHINHMD: TableBase {

		// Field variables

		private string m_MA_LH;
		private string m_TEN_LH;
		private string m_TEN_VT;
		/// <summary>
		/// New rows start with HIEN_THI as "1", which the insert writes as a bare number, so an
		/// untouched object is stored with the flag set.
		/// </summary>
		private string m_HIEN_THI = "1";

		// Constructor

		public SLHINHMD() {
		}

		// Properties

		public override bool IsView {
			get { return false; }
		}

		public string MA_LH {
			get { return m_MA_LH; }
			set {
				// Assigning the same text again raises no events. A different value raises
				// PropertyChanging, stores the value, then raises PropertyChanged.
				if (m_MA_LH != value) {
					SendPropertyChanging("MA_LH");
					m_MA_LH = value;
					SendPropertyChanged("MA_LH");
				}
			}
		}

		public string TEN_LH {
			get { return m_TEN_LH; }
			set {
				if (m_TEN_LH != value) {
					SendPropertyChanging("TEN_LH");
					m_TEN_LH = value;
					SendPropertyChanged("TEN_LH");
				}
			}
		}

		public string TEN_VT {
			get { return m_TEN_VT; }
			set {
				if (m_TEN_VT != value) {
					SendPropertyChanging("TEN_VT");
					m_TEN_VT = value;
					SendPropertyChanged("TEN_VT");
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
			return "SELECT " + Fields + " FROM SLHINHMD " + (string.IsNullOrEmpty(WhereClause) ? string.Empty : " WHERE " + WhereClause) + (string.IsNullOrEmpty(OrderClause) ? string.Empty : " ORDER BY " + OrderClause);
		}

		public override string SelectStatement(string WhereClause, string OrderClause) {
			// Fixes the selected columns to the four mapped properties. The one-argument form
			// reuses this with no ORDER BY.
			return SelectStatement("MA_LH, TEN_LH, TEN_VT, HIEN_THI", WhereClause, OrderClause);
		}

		public override string SelectStatement(string WhereClause) {
			return SelectStatement(WhereClause, string.Empty);
		}

		public override string SelectStatement() {
			return SelectStatement(WhereById());
		}

		public override string InsertStatement() {
			// Text columns use kind 1 and HIEN_THI uses kind 3. With MA_LH "L1", TEN_LH null,
			// TEN_VT "A" and the default flag, the values become ('L1', NULL, 'A', 1).
			return "INSERT INTO SLHINHMD(MA_LH, TEN_LH, TEN_VT, HIEN_THI) VALUES(" + clsAll.IsDBNULL(MA_LH, 1) + ", " + clsAll.IsDBNULL(TEN_LH, 1) + ", " + clsAll.IsDBNULL(TEN_VT, 1) + ", " + clsAll.IsDBNULL(HIEN_THI, 3) + ")";
		}

		public override string UpdateStatement(string Fields, string WhereClause) {
			return "UPDATE SLHINHMD SET " + Fields + (string.IsNullOrEmpty(WhereClause) ? string.Empty : " WHERE " + WhereClause);
		}

		public override string UpdateStatement(string WhereClause) {
			// Every non-key column is rewritten from the current property values, so a null
			// property clears its column to NULL rather than leaving it unchanged.
			return UpdateStatement("TEN_LH = " + clsAll.IsDBNULL(TEN_LH, 1) + ", TEN_VT = " + clsAll.IsDBNULL(TEN_VT, 1) + ", HIEN_THI = " + clsAll.IsDBNULL(HIEN_THI, 3), WhereClause);
		}

		public override string UpdateStatement() {
			return UpdateStatement(WhereById());
		}

		public override string DeleteStatement(string WhereClause) {
			return "DELETE * FROM SLHINHMD" + (string.IsNullOrEmpty(WhereClause) ? string.Empty : " WHERE " + WhereClause);
		}

		public override string DeleteStatement() {
			return DeleteStatement(WhereById());
		}

		public override string WhereById() {
			return "MA_LH = " + clsAll.IsDBNULL(MA_LH, 1);
		}
	}
}
