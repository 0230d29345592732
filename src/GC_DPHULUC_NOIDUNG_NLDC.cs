/*
 * Holds one row of GC_DPHULUC_NOIDUNG_NLDC. The row has four key columns (HD_ID, PK_ID, MA_LPK,
 * MA_NPL), plus MADVT_ and SL_ columns in pairs with TRUOCDC and SAUDC suffixes. Setters raise
 * SendPropertyChanging and SendPropertyChanged only on a real change. The statement builders
 * concatenate clsAll.IsDBNULL renderings of the current values into SQL text and use WhereById as
 * the default condition. The full UPDATE writes only the four non-key columns, so changing a key
 * needs UpdateStatement(Fields, WhereClause).
 */
namespace VELBEVIK {
	public class GC_DPHULUC_NOIDUNG_NLDC: TableBase {

		// Field variables

		private string m_HD_ID;
		private string m_PK_ID;
		private string m_MA_LPK;
		private string m_MA_NPL;
		private string m_MADVT_TRUOCDC;
		private string m_MADVT_SAUDC;
		/// <summary>
		/// The two quantities start at 0 rather than null, while the key and unit fields start as
		/// null.
		/// </summary>
		private double? m_SL_TRUOCDC = double.Parse("0");
		private double? m_SL_SAUDC = double.Parse("0");

		// Constructor

		public GC_DPHULUC_NOIDUNG_NLDC() {
		}

		// Properties

		public override bool IsView {
			get { return false; }
		}

		public string HD_ID {
			get { return m_HD_ID; }
			set {
				// Equal assignments are ignored. A change raises SendPropertyChanging before the
				// field is written and SendPropertyChanged after it.
				if (m_HD_ID != value) {
					SendPropertyChanging("HD_ID");
					m_HD_ID = value;
					SendPropertyChanged("HD_ID");
				}
			}
		}

		public string PK_ID {
			get { return m_PK_ID; }
			set {
				if (m_PK_ID != value) {
					SendPropertyChanging("PK_ID");
					m_PK_ID = value;
					SendPropertyChanged("PK_ID");
				}
			}
		}

		public string MA_LPK {
			get { return m_MA_LPK; }
			set {
				if (m_MA_LPK != value) {
					SendPropertyChanging("MA_LPK");
					m_MA_LPK = value;
					SendPropertyChanged("MA_LPK");
				}
			}
		}

		public string MA_NPL {
			get { return m_MA_NPL; }
			set {
				if (m_MA_NPL != value) {
					SendPropertyChanging("MA_NPL");
					m_MA_NPL = value;
					SendPropertyChanged("MA_NPL");
				}
			}
		}

		public string MADVT_TRUOCDC {
			get { return m_MADVT_TRUOCDC; }
			set {
				if (m_MADVT_TRUOCDC != value) {
					SendPropertyChanging("MADVT_TRUOCDC");
					m_MADVT_TRUOCDC = value;
					SendPropertyChanged("MADVT_TRUOCDC");
				}
			}
		}

		public string MADVT_SAUDC {
			get { return m_MADVT_SAUDC; }
			set {
				if (m_MADVT_SAUDC != value) {
					SendPropertyChanging("MADVT_SAUDC");
					m_MADVT_SAUDC = value;
					SendPropertyChanged("MADVT_SAUDC");
				}
			}
		}

		public double? SL_TRUOCDC {
			get { return m_SL_TRUOCDC; }
			set {
				if (m_SL_TRUOCDC != value) {
					SendPropertyChanging("SL_TRUOCDC");
					m_SL_TRUOCDC = value;
					SendPropertyChanged("SL_TRUOCDC");
				}
			}
		}

		public double? SL_SAUDC {
			get { return m_SL_SAUDC; }
			set {
				if (m_SL_SAUDC != value) {
					SendPropertyChanging("SL_SAUDC");
					m_SL_SAUDC = value;
					SendPropertyChanged("SL_SAUDC");
				}
			}
		}

		// Methods

		public override string SelectStatement(string Fields, string WhereClause, string OrderClause) {
			// Each clause appears only when its argument is non-empty. Example: an empty
			// WhereClause with OrderClause "MA_NPL" gives "SELECT ... FROM GC_DPHULUC_NOIDUNG_NLDC
			// ORDER BY MA_NPL", with no WHERE.
			return "SELECT " + Fields + " FROM GC_DPHULUC_NOIDUNG_NLDC " + (string.IsNullOrEmpty(WhereClause) ? string.Empty : " WHERE " + WhereClause) + (string.IsNullOrEmpty(OrderClause) ? string.Empty : " ORDER BY " + OrderClause);
		}

		public override string SelectStatement(string WhereClause, string OrderClause) {
			// DBView<T>.GetList falls back to this column list when its Fields argument is null or
			// empty.
			return SelectStatement("HD_ID, PK_ID, MA_LPK, MA_NPL, MADVT_TRUOCDC, MADVT_SAUDC, SL_TRUOCDC, SL_SAUDC", WhereClause, OrderClause);
		}

		public override string SelectStatement(string WhereClause) {
			return SelectStatement(WhereClause, string.Empty);
		}

		public override string SelectStatement() {
			return SelectStatement(WhereById());
		}

		public override string InsertStatement() {
			// HD_ID and PK_ID are strings, but they are rendered with code 3 like the quantities.
			// MA_LPK, MA_NPL and both unit codes use code 1. The value order must match the column
			// list.
			return "INSERT INTO GC_DPHULUC_NOIDUNG_NLDC(HD_ID, PK_ID, MA_LPK, MA_NPL, MADVT_TRUOCDC, MADVT_SAUDC, SL_TRUOCDC, SL_SAUDC) VALUES(" + clsAll.IsDBNULL(HD_ID, 3) + ", " + clsAll.IsDBNULL(PK_ID, 3) + ", " + clsAll.IsDBNULL(MA_LPK, 1) + ", " + clsAll.IsDBNULL(MA_NPL, 1) + ", " + clsAll.IsDBNULL(MADVT_TRUOCDC, 1) + ", " + clsAll.IsDBNULL(MADVT_SAUDC, 1) + ", " + clsAll.IsDBNULL(SL_TRUOCDC, 3) + ", " + clsAll.IsDBNULL(SL_SAUDC, 3) + ")";
		}

		public override string UpdateStatement(string Fields, string WhereClause) {
			// Fields is used verbatim, and an empty WhereClause leaves the UPDATE without a
			// condition.
			return "UPDATE GC_DPHULUC_NOIDUNG_NLDC SET " + Fields + (string.IsNullOrEmpty(WhereClause) ? string.Empty : " WHERE " + WhereClause);
		}

		public override string UpdateStatement(string WhereClause) {
			// Leaves out all four key columns. They stay fixed and locate the row through
			// WhereById.
			return UpdateStatement("MADVT_TRUOCDC = " + clsAll.IsDBNULL(MADVT_TRUOCDC, 1) + ", MADVT_SAUDC = " + clsAll.IsDBNULL(MADVT_SAUDC, 1) + ", SL_TRUOCDC = " + clsAll.IsDBNULL(SL_TRUOCDC, 3) + ", SL_SAUDC = " + clsAll.IsDBNULL(SL_SAUDC, 3), WhereClause);
		}

		public override string UpdateStatement() {
			return UpdateStatement(WhereById());
		}

		public override string DeleteStatement(string WhereClause) {
			// With an empty WhereClause, the DELETE text has no condition.
			return "DELETE * FROM GC_DPHULUC_NOIDUNG_NLDC" + (string.IsNullOrEmpty(WhereClause) ? string.Empty : " WHERE " + WhereClause);
		}

		public override string DeleteStatement() {
			return DeleteStatement(WhereById());
		}

		public override string WhereById() {
			// Matches on all four key columns. MA_LPK and MA_NPL are rendered with code 1, and
			// HD_ID and PK_ID with code 3.
			return "HD_ID = " + clsAll.IsDBNULL(HD_ID, 3) + " AND PK_ID = " + clsAll.IsDBNULL(PK_ID, 3) + " AND MA_LPK = " + clsAll.IsDBNULL(MA_LPK, 1) + " AND MA_NPL = " + clsAll.IsDBNULL(MA_NPL, 1);
		}
	}
}
