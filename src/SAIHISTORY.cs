/*
 * Maps one row of the SAIHISTORY table, with a version number, date and description, and builds
 * its select, insert, update and delete SQL from the current property values. Setters notify
 * TableBase only when a value differs, and STT alone is the key used by WhereById.
 */
namespace VELBEVIK {
	public class SAIHISTORY: TableBase {

		// Field variables

		private string m_STT = "0";
		/// <summary>
		/// Like STT, the version number starts as the text "0" rather than null, while the date and
		/// description start as null.
		/// </summary>
		private string m_VER_NO = "0";
		private string m_VER_DATE;
		private string m_VER_DESC;

		// Constructor

		public SAIHISTORY() {
		}

		// Properties

		public override bool IsView {
			get { return false; }
		}

		public string STT {
			get { return m_STT; }
			set {
				if (m_STT != value) {
					SendPropertyChanging("STT");
					m_STT = value;
					SendPropertyChanged("STT");
				}
			}
		}

		public string VER_NO {
			get { return m_VER_NO; }
			set {
				if (m_VER_NO != value) {
					SendPropertyChanging("VER_NO");
					m_VER_NO = value;
					SendPropertyChanged("VER_NO");
				}
			}
		}

		public string VER_DATE {
			get { return m_VER_DATE; }
			set {
				if (m_VER_DATE != value) {
					SendPropertyChanging("VER_DATE");
					m_VER_DATE = value;
					SendPropertyChanged("VER_DATE");
				}
			}
		}

		public string VER_DESC {
			get { return m_VER_DESC; }
			set {
				if (m_VER_DESC != value) {
					SendPropertyChanging("VER_DESC");
					m_VER_DESC = value;
					SendPropertyChanged("VER_DESC");
				}
			}
		}

		// Methods

		public override string SelectStatement(string Fields, string WhereClause, string OrderClause) {
			return "SELECT " + Fields + " FROM SAIHISTORY " + (string.IsNullOrEmpty(WhereClause) ? string.Empty : " WHERE " + WhereClause) + (string.IsNullOrEmpty(OrderClause) ? string.Empty : " ORDER BY " + OrderClause);
		}

		public override string SelectStatement(string WhereClause, string OrderClause) {
			// Format$ returns VER_DATE as dd/MM/yyyy text under its own column name, so the column
			// comes back as text that fits the string-typed VER_DATE property.
			return SelectStatement("STT, VER_NO, Format$(VER_DATE,'dd/MM/yyyy') AS VER_DATE, VER_DESC", WhereClause, OrderClause);
		}

		public override string SelectStatement(string WhereClause) {
			return SelectStatement(WhereClause, string.Empty);
		}

		public override string SelectStatement() {
			return SelectStatement(WhereById());
		}

		public override string InsertStatement() {
			// The date goes through clsAll.DateVN2SQL instead of IsDBNULL, while STT and VER_NO
			// use code 3 and the description uses code 1.
			return "INSERT INTO SAIHISTORY(STT, VER_NO, VER_DATE, VER_DESC) VALUES(" + clsAll.IsDBNULL(STT, 3) + ", " + clsAll.IsDBNULL(VER_NO, 3) + ", " + clsAll.DateVN2SQL(VER_DATE) + ", " + clsAll.IsDBNULL(VER_DESC, 1) + ")";
		}

		public override string UpdateStatement(string Fields, string WhereClause) {
			return "UPDATE SAIHISTORY SET " + Fields + (string.IsNullOrEmpty(WhereClause) ? string.Empty : " WHERE " + WhereClause);
		}

		public override string UpdateStatement(string WhereClause) {
			// STT is left out of the SET list because it is the key in the where clause, and the
			// other three columns are all rewritten from the current values.
			return UpdateStatement("VER_NO = " + clsAll.IsDBNULL(VER_NO, 3) + ", VER_DATE = " + clsAll.DateVN2SQL(VER_DATE) + ", VER_DESC = " + clsAll.IsDBNULL(VER_DESC, 1), WhereClause);
		}

		public override string UpdateStatement() {
			return UpdateStatement(WhereById());
		}

		public override string DeleteStatement(string WhereClause) {
			return "DELETE * FROM SAIHISTORY" + (string.IsNullOrEmpty(WhereClause) ? string.Empty : " WHERE " + WhereClause);
		}

		public override string DeleteStatement() {
			return DeleteStatement(WhereById());
		}

		public override string WhereById() {
			// A single-column key, so an object whose STT was never set still builds this clause
			// with the default "0".
			return "STT = " + clsAll.IsDBNULL(STT, 3)+ "";
		}
	}
}
