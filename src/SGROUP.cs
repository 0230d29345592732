/*
 * Holds one SGROUP row, GID and GNAME, and builds SQL text for it by concatenation. Setters raise
 * SendPropertyChanging and SendPropertyChanged around a change, and stay silent when the value is
 * unchanged. WhereById keys on GID, and the Select, Update and Delete overloads that take no
 * arguments use it. Unlike the other columns, GID is passed to clsAll.IsDBNULL with 3.
 */
namespace VELBEVIK {
	public class SGROUP: TableBase {

		// Field variables

		private string m_GID;
		private string m_GNAME;

		// Constructor

		public SGROUP() {
		}

		// Properties

		public override bool IsView {
			get { return false; }
		}

		public string GID {
			get { return m_GID; }
			set {
				// Equal strings skip both notifications.
				if (m_GID != value) {
					SendPropertyChanging("GID");
					m_GID = value;
					SendPropertyChanged("GID");
				}
			}
		}

		public string GNAME {
			get { return m_GNAME; }
			set {
				if (m_GNAME != value) {
					SendPropertyChanging("GNAME");
					m_GNAME = value;
					SendPropertyChanged("GNAME");
				}
			}
		}

		// Methods

		public override string SelectStatement(string Fields, string WhereClause, string OrderClause) {
			// A null or empty WhereClause or OrderClause adds no WHERE or ORDER BY.
			return "SELECT " + Fields + " FROM SGROUP " + (string.IsNullOrEmpty(WhereClause) ? string.Empty : " WHERE " + WhereClause) + (string.IsNullOrEmpty(OrderClause) ? string.Empty : " ORDER BY " + OrderClause);
		}

		public override string SelectStatement(string WhereClause, string OrderClause) {
			return SelectStatement("GID, GNAME", WhereClause, OrderClause);
		}

		public override string SelectStatement(string WhereClause) {
			return SelectStatement(WhereClause, string.Empty);
		}

		public override string SelectStatement() {
			return SelectStatement(WhereById());
		}

		public override string InsertStatement() {
			// Only GNAME is listed, so whatever this object holds in GID is never written by an
			// insert.
			return "INSERT INTO SGROUP(GNAME) VALUES(" + clsAll.IsDBNULL(GNAME, 1) + ")";
		}

		public override string UpdateStatement(string Fields, string WhereClause) {
			return "UPDATE SGROUP SET " + Fields + (string.IsNullOrEmpty(WhereClause) ? string.Empty : " WHERE " + WhereClause);
		}

		public override string UpdateStatement(string WhereClause) {
			// GNAME is the only column set, so an update leaves GID as the key that WhereById
			// matches.
			return UpdateStatement("GNAME = " + clsAll.IsDBNULL(GNAME, 1), WhereClause);
		}

		public override string UpdateStatement() {
			return UpdateStatement(WhereById());
		}

		public override string DeleteStatement(string WhereClause) {
			// With an empty WhereClause the statement has no WHERE and reaches every group.
			return "DELETE * FROM SGROUP" + (string.IsNullOrEmpty(WhereClause) ? string.Empty : " WHERE " + WhereClause);
		}

		public override string DeleteStatement() {
			return DeleteStatement(WhereById());
		}

		public override string WhereById() {
			// GID goes through clsAll.IsDBNULL with 3, while every other key in these tables uses
			// 1.
			return "GID = " + clsAll.IsDBNULL(GID, 3);
		}
	}
}
