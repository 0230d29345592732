/*
 * Holds one SPTVT row, with code MA_PTVT, name TEN_PTVT and a HIEN_THI flag, and assembles SQL
 * strings from its properties. Each statement without arguments takes its condition from
 * WhereById, so the object's current MA_PTVT decides which row is read, updated or deleted.
 */
namespace VELBEVIK {
	public class SPTVT: TableBase {

		// Field variables

		private string m_MA_PTVT;
		private string m_TEN_PTVT;
		private string m_HIEN_THI = "1";

		// Constructor

		public SPTVT() {
		}

		// Properties

		public override bool IsView {
			get { return false; }
		}

		public string MA_PTVT {
			get { return m_MA_PTVT; }
			set {
				// Equal text is ignored, so no change events are raised for it.
				if (m_MA_PTVT != value) {
					SendPropertyChanging("MA_PTVT");
					m_MA_PTVT = value;
					SendPropertyChanged("MA_PTVT");
				}
			}
		}

		public string TEN_PTVT {
			get { return m_TEN_PTVT; }
			set {
				if (m_TEN_PTVT != value) {
					SendPropertyChanging("TEN_PTVT");
					m_TEN_PTVT = value;
					SendPropertyChanged("TEN_PTVT");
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
			return "SELECT " + Fields + " FROM SPTVT " + (string.IsNullOrEmpty(WhereClause) ? string.Empty : " WHERE " + WhereClause) + (string.IsNullOrEmpty(OrderClause) ? string.Empty : " ORDER BY " + OrderClause);
		}

		public override string SelectStatement(string WhereClause, string OrderClause) {
			// SelectStatement("", "TEN_PTVT") lists every row sorted by name, since the empty
			// where clause is dropped.
			return SelectStatement("MA_PTVT, TEN_PTVT, HIEN_THI", WhereClause, OrderClause);
		}

		public override string SelectStatement(string WhereClause) {
			return SelectStatement(WhereClause, string.Empty);
		}

		public override string SelectStatement() {
			return SelectStatement(WhereById());
		}

		public override string InsertStatement() {
			// clsAll.IsDBNULL doubles an apostrophe inside TEN_PTVT, so a name like a'b is written
			// as 'a''b'.
			return "INSERT INTO SPTVT(MA_PTVT, TEN_PTVT, HIEN_THI) VALUES(" + clsAll.IsDBNULL(MA_PTVT, 1) + ", " + clsAll.IsDBNULL(TEN_PTVT, 1) + ", " + clsAll.IsDBNULL(HIEN_THI, 3) + ")";
		}

		public override string UpdateStatement(string Fields, string WhereClause) {
			return "UPDATE SPTVT SET " + Fields + (string.IsNullOrEmpty(WhereClause) ? string.Empty : " WHERE " + WhereClause);
		}

		public override string UpdateStatement(string WhereClause) {
			// MA_PTVT is left out of SET; it appears only in the condition from WhereById.
			return UpdateStatement("TEN_PTVT = " + clsAll.IsDBNULL(TEN_PTVT, 1) + ", HIEN_THI = " + clsAll.IsDBNULL(HIEN_THI, 3), WhereClause);
		}

		public override string UpdateStatement() {
			return UpdateStatement(WhereById());
		}

		public override string DeleteStatement(string WhereClause) {
			// Without a WhereClause, every row of SPTVT is deleted.
			return "DELETE * FROM SPTVT" + (string.IsNullOrEmpty(WhereClause) ? string.Empty : " WHERE " + WhereClause);
		}

		public override string DeleteStatement() {
			return DeleteStatement(WhereById());
		}

		public override string WhereById() {
			return "MA_PTVT = " + clsAll.IsDBNULL(MA_PTVT, 1);
		}
	}
}
