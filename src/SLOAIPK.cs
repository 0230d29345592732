/*
 * Represents an SLOAIPK row, a code MA_LPK and its name TEN_LPK, and composes the select, insert,
 * update and delete text from the current property values. Overloads chain from fewest to most
 * arguments, and the key condition comes from WhereById.
 */
namespace VELBEVIK {
	public class SLOAIPK: TableBase {

		// Field variables

		private string m_MA_LPK;
		private string m_TEN_LPK;

		// Constructor

		public SLOAIPK() {
		}

		// Properties

		public override bool IsView {
			get { return false; }
		}

		public string MA_LPK {
			get { return m_MA_LPK; }
			set {
				// The inequality check keeps repeated assignments of equal text from notifying
				// listeners.
				if (m_MA_LPK != value) {
					SendPropertyChanging("MA_LPK");
					m_MA_LPK = value;
					SendPropertyChanged("MA_LPK");
				}
			}
		}

		public string TEN_LPK {
			get { return m_TEN_LPK; }
			set {
				if (m_TEN_LPK != value) {
					SendPropertyChanging("TEN_LPK");
					m_TEN_LPK = value;
					SendPropertyChanged("TEN_LPK");
				}
			}
		}

		// Methods

		public override string SelectStatement(string Fields, string WhereClause, string OrderClause) {
			return "SELECT " + Fields + " FROM SLOAIPK " + (string.IsNullOrEmpty(WhereClause) ? string.Empty : " WHERE " + WhereClause) + (string.IsNullOrEmpty(OrderClause) ? string.Empty : " ORDER BY " + OrderClause);
		}

		public override string SelectStatement(string WhereClause, string OrderClause) {
			return SelectStatement("MA_LPK, TEN_LPK", WhereClause, OrderClause);
		}

		public override string SelectStatement(string WhereClause) {
			return SelectStatement(WhereClause, string.Empty);
		}

		public override string SelectStatement() {
			return SelectStatement(WhereById());
		}

		public override string InsertStatement() {
			// Both values go through clsAll.IsDBNULL as quoted literals with embedded single
			// quotes doubled, so a name A'B is written as 'A''B'.
			return "INSERT INTO SLOAIPK(MA_LPK, TEN_LPK) VALUES(" + clsAll.IsDBNULL(MA_LPK, 1) + ", " + clsAll.IsDBNULL(TEN_LPK, 1) + ")";
		}

		public override string UpdateStatement(string Fields, string WhereClause) {
			return "UPDATE SLOAIPK SET " + Fields + (string.IsNullOrEmpty(WhereClause) ? string.Empty : " WHERE " + WhereClause);
		}

		public override string UpdateStatement(string WhereClause) {
			// Only TEN_LPK is written. The code MA_LPK stays fixed and serves as the row condition
			// through UpdateStatement().
			return UpdateStatement("TEN_LPK = " + clsAll.IsDBNULL(TEN_LPK, 1), WhereClause);
		}

		public override string UpdateStatement() {
			return UpdateStatement(WhereById());
		}

		public override string DeleteStatement(string WhereClause) {
			// With no WhereClause this removes every row of the table.
			return "DELETE * FROM SLOAIPK" + (string.IsNullOrEmpty(WhereClause) ? string.Empty : " WHERE " + WhereClause);
		}

		public override string DeleteStatement() {
			return DeleteStatement(WhereById());
		}

		public override string WhereById() {
			return "MA_LPK = " + clsAll.IsDBNULL(MA_LPK, 1);
		}
	}
}
