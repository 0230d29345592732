/*
 * Holds one row of the DTOKHAIMD table as string, decimal and double properties, and turns that
 * row into SQL text to select, insert, update or delete it. Each property setter raises
 * SendPropertyChanging and SendPropertyChanged around the field write, but only when the new value
 * differs, so assigning the same value again raises no events. The statement builders join values
 * straight into the SQL text, passing ordinary columns through clsAll.IsDBNULL and date columns
 * through clsAll.DateVN2SQL. The parameterless SelectStatement, UpdateStatement and
 * DeleteStatement all use the filter from WhereById, so TK_ID must hold the row's key before they
 * are called. The SQL uses the Access/Jet dialect, as Format$ and DELETE * show.
 */
using System;
using System.Windows.Forms;


namespace VELBEVIK {
	public class DTOKHAIMD : TableBase {
		/// <summary>
		/// Until a value is assigned, TK_ID, SO_CONTAINER, SO_CONTAINER40 and TRANG_THAI hold the
		/// text "0", TYGIA_VND, PHI_VC and PHI_BH are zero, NGAY_NHAP holds the construction time,
		/// and every other field is null. Starting TK_ID at "0" means WhereById on a fresh instance
		/// builds its filter from "0" rather than from null.
		/// </summary>
		private string m_TK_ID = "0";
		private string m_SOTK;
		private string m_MA_LH;
		private string m_MA_HQ;
		private string m_NAMDK;
		private string m_NGAY_DK;
		private string m_MA_DV;
		private string m_DV_DT;
		private string m_MA_DVUT;
		private string m_TEN_DVUT;
		private string m_MA_DLY;
		private string m_TEN_DLY;
		private string m_TENCH;
		private string m_SO_GP;
		private string m_NGAY_GP;
		private string m_NGAY_HHGP;
		private string m_SO_HD;
		private string m_NGAY_HD;
		private string m_NGAY_HHHD;
		private string m_SO_HDTM;
		private string m_NGAY_HDTM;
		private string m_MA_PTVT;
		private string m_TEN_PTVT;
		private string m_NGAYDEN;
		private string m_VAN_DON;
		private string m_NGAY_VANDON;
		private string m_NUOC_XK;
		private string m_NUOC_NK;
		private string m_MA_CK;
		private string m_CANGNN;
		private string m_MA_GH;
		private string m_MA_NT;
		private string m_MA_PTTT;
		/// <summary>
		/// decimal.Parse("0") gives zero under any culture. Because TYGIA_VND is not nullable, it
		/// always has a value to render in INSERT and UPDATE, even if it is never set.
		/// </summary>
		private decimal m_TYGIA_VND = decimal.Parse("0");
		/// <summary>
		/// PHI_VC and PHI_BH start at zero, not null. The other nullable numeric fields (TONG_TGKB,
		/// TONG_TGTT, SO_KIEN, TR_LUONG) start null until they are assigned.
		/// </summary>
		private decimal? m_PHI_VC =  decimal.Parse("0");
		private decimal? m_PHI_BH =  decimal.Parse("0");
		private double? m_TONG_TGKB;
		private double? m_TONG_TGTT;
		private string m_CHUNG_TU;
		private decimal? m_SO_KIEN;
		private decimal? m_TR_LUONG;
		/// <summary>
		/// The container counts are held as text starting at "0", yet both statement builders
		/// render them with code 3, as they do the numeric-typed columns.
		/// </summary>
		private string m_SO_CONTAINER = "0";
		private string m_SO_CONTAINER40 = "0";
		private string m_SO_PLTK;
		private string m_TRANG_THAI = "0";
		private string m_NGAY_KB;
		private string m_HQ_REFERENCE;
		private string m_SO_TNDT;
		private string m_NAM_TNDT;
		private string m_NGAY_TNDT;
		/// <summary>
		/// This timestamp is taken once, from the local clock, when the instance is built. In a
		/// custom format string "/" and ":" are replaced by the current culture's date and time
		/// separators, so a culture that uses dots produces dots here. The time part does not
		/// survive a reload, because the column-list SelectStatement formats NGAY_NHAP as a date
		/// only.
		/// </summary>
		private string m_NGAY_NHAP = System.DateTime.Now.ToString("dd/MM/yyyy HH:mm:ss");

		/// <summary>
		/// Sets nothing itself; a new instance holds only the field initializer values above.
		/// </summary>
		public DTOKHAIMD() {
		}

		/// <summary>
		/// Fixed at false for this class, so any TableBase logic keyed on IsView treats DTOKHAIMD
		/// as not being a view.
		/// </summary>
		public override bool IsView {
			get { return false; }
		}

		/// <summary>
		/// Every property here follows the same pattern. The != check skips events when the value
		/// is unchanged, and strings compare by value and by case, so changing "A" to "a" counts as
		/// a change. Changing fires before the field is written, so its handlers still read the old
		/// value; Changed fires after the write. TK_ID is the key that WhereById filters on, and it
		/// is left out of the UPDATE SET list.
		/// </summary>
		public string TK_ID {
			set {
				if (m_TK_ID != value) {
					this.SendPropertyChanging("TK_ID");
					m_TK_ID = value;
					this.SendPropertyChanged("TK_ID");
				}
			}
			get { return m_TK_ID; }
		}

		public string SOTK {
			set {
				if (m_SOTK != value) {
					this.SendPropertyChanging("SOTK");
					m_SOTK = value;
					this.SendPropertyChanged("SOTK");
				}
			}
			get { return m_SOTK; }
		}

		public string MA_LH {
			set {
				if (m_MA_LH != value) {
					this.SendPropertyChanging("MA_LH");
					m_MA_LH = value;
					this.SendPropertyChanged("MA_LH");
				}
			}
			get { return m_MA_LH; }
		}

		public string MA_HQ {
			set {
				if (m_MA_HQ != value) {
					this.SendPropertyChanging("MA_HQ");
					m_MA_HQ = value;
					this.SendPropertyChanged("MA_HQ");
				}
			}
			get { return m_MA_HQ; }
		}

		/// <summary>
		/// NAMDK is held as text but is rendered with code 3 in INSERT and UPDATE, like the numeric
		/// columns.
		/// </summary>
		public string NAMDK {
			set {
				if (m_NAMDK != value) {
					this.SendPropertyChanging("NAMDK");
					m_NAMDK = value;
					this.SendPropertyChanged("NAMDK");
				}
			}
			get { return m_NAMDK; }
		}

		/// <summary>
		/// Date properties are plain strings and the setter does no parsing, so any text is
		/// accepted. The value is only interpreted when DateVN2SQL renders it for INSERT or UPDATE.
		/// </summary>
		public string NGAY_DK {
			set {
				if (m_NGAY_DK != value) {
					this.SendPropertyChanging("NGAY_DK");
					m_NGAY_DK = value;
					this.SendPropertyChanged("NGAY_DK");
				}
			}
			get { return m_NGAY_DK; }
		}

		public string MA_DV {
			set {
				if (m_MA_DV != value) {
					this.SendPropertyChanging("MA_DV");
					m_MA_DV = value;
					this.SendPropertyChanged("MA_DV");
				}
			}
			get { return m_MA_DV; }
		}

		public string DV_DT {
			set {
				if (m_DV_DT != value) {
					this.SendPropertyChanging("DV_DT");
					m_DV_DT = value;
					this.SendPropertyChanged("DV_DT");
				}
			}
			get { return m_DV_DT; }
		}

		public string MA_DVUT {
			set {
				if (m_MA_DVUT != value) {
					this.SendPropertyChanging("MA_DVUT");
					m_MA_DVUT = value;
					this.SendPropertyChanged("MA_DVUT");
				}
			}
			get { return m_MA_DVUT; }
		}

		public string TEN_DVUT {
			set {
				if (m_TEN_DVUT != value) {
					this.SendPropertyChanging("TEN_DVUT");
					m_TEN_DVUT = value;
					this.SendPropertyChanged("TEN_DVUT");
				}
			}
			get { return m_TEN_DVUT; }
		}

		public string MA_DLY {
			set {
				if (m_MA_DLY != value) {
					this.SendPropertyChanging("MA_DLY");
					m_MA_DLY = value;
					this.SendPropertyChanged("MA_DLY");
				}
			}
			get { return m_MA_DLY; }
		}

		public string TEN_DLY {
			set {
				if (m_TEN_DLY != value) {
					this.SendPropertyChanging("TEN_DLY");
					m_TEN_DLY = value;
					this.SendPropertyChanged("TEN_DLY");
				}
			}
			get { return m_TEN_DLY; }
		}

		public string TENCH {
			set {
				if (m_TENCH != value) {
					this.SendPropertyChanging("TENCH");
					m_TENCH = value;
					this.SendPropertyChanged("TENCH");
				}
			}
			get { return m_TENCH; }
		}

		public string SO_GP {
			set {
				if (m_SO_GP != value) {
					this.SendPropertyChanging("SO_GP");
					m_SO_GP = value;
					this.SendPropertyChanged("SO_GP");
				}
			}
			get { return m_SO_GP; }
		}

		public string NGAY_GP {
			set {
				if (m_NGAY_GP != value) {
					this.SendPropertyChanging("NGAY_GP");
					m_NGAY_GP = value;
					this.SendPropertyChanged("NGAY_GP");
				}
			}
			get { return m_NGAY_GP; }
		}

		public string NGAY_HHGP {
			set {
				if (m_NGAY_HHGP != value) {
					this.SendPropertyChanging("NGAY_HHGP");
					m_NGAY_HHGP = value;
					this.SendPropertyChanged("NGAY_HHGP");
				}
			}
			get { return m_NGAY_HHGP; }
		}

		public string SO_HD {
			set {
				if (m_SO_HD != value) {
					this.SendPropertyChanging("SO_HD");
					m_SO_HD = value;
					this.SendPropertyChanged("SO_HD");
				}
			}
			get { return m_SO_HD; }
		}

		public string NGAY_HD {
			set {
				if (m_NGAY_HD != value) {
					this.SendPropertyChanging("NGAY_HD");
					m_NGAY_HD = value;
					this.SendPropertyChanged("NGAY_HD");
				}
			}
			get { return m_NGAY_HD; }
		}

		public string NGAY_HHHD {
			set {
				if (m_NGAY_HHHD != value) {
					this.SendPropertyChanging("NGAY_HHHD");
					m_NGAY_HHHD = value;
					this.SendPropertyChanged("NGAY_HHHD");
				}
			}
			get { return m_NGAY_HHHD; }
		}

		public string SO_HDTM {
			set {
				if (m_SO_HDTM != value) {
					this.SendPropertyChanging("SO_HDTM");
					m_SO_HDTM = value;
					this.SendPropertyChanged("SO_HDTM");
				}
			}
			get { return m_SO_HDTM; }
		}

		public string NGAY_HDTM {
			set {
				if (m_NGAY_HDTM != value) {
					this.SendPropertyChanging("NGAY_HDTM");
					m_NGAY_HDTM = value;
					this.SendPropertyChanged("NGAY_HDTM");
				}
			}
			get { return m_NGAY_HDTM; }
		}

		public string MA_PTVT {
			set {
				if (m_MA_PTVT != value) {
					this.SendPropertyChanging("MA_PTVT");
					m_MA_PTVT = value;
					this.SendPropertyChanged("MA_PTVT");
				}
			}
			get { return m_MA_PTVT; }
		}

		public string TEN_PTVT {
			set {
				if (m_TEN_PTVT != value) {
					this.SendPropertyChanging("TEN_PTVT");
					m_TEN_PTVT = value;
					this.SendPropertyChanged("TEN_PTVT");
				}
			}
			get { return m_TEN_PTVT; }
		}

		public string NGAYDEN {
			set {
				if (m_NGAYDEN != value) {
					this.SendPropertyChanging("NGAYDEN");
					m_NGAYDEN = value;
					this.SendPropertyChanged("NGAYDEN");
				}
			}
			get { return m_NGAYDEN; }
		}

		public string VAN_DON {
			set {
				if (m_VAN_DON != value) {
					this.SendPropertyChanging("VAN_DON");
					m_VAN_DON = value;
					this.SendPropertyChanged("VAN_DON");
				}
			}
			get { return m_VAN_DON; }
		}

		public string NGAY_VANDON {
			set {
				if (m_NGAY_VANDON != value) {
					this.SendPropertyChanging("NGAY_VANDON");
					m_NGAY_VANDON = value;
					this.SendPropertyChanged("NGAY_VANDON");
				}
			}
			get { return m_NGAY_VANDON; }
		}

		public string NUOC_XK {
			set {
				if (m_NUOC_XK != value) {
					this.SendPropertyChanging("NUOC_XK");
					m_NUOC_XK = value;
					this.SendPropertyChanged("NUOC_XK");
				}
			}
			get { return m_NUOC_XK; }
		}

		public string NUOC_NK {
			set {
				if (m_NUOC_NK != value) {
					this.SendPropertyChanging("NUOC_NK");
					m_NUOC_NK = value;
					this.SendPropertyChanged("NUOC_NK");
				}
			}
			get { return m_NUOC_NK; }
		}

		public string MA_CK {
			set {
				if (m_MA_CK != value) {
					this.SendPropertyChanging("MA_CK");
					m_MA_CK = value;
					this.SendPropertyChanged("MA_CK");
				}
			}
			get { return m_MA_CK; }
		}

		public string CANGNN {
			set {
				if (m_CANGNN != value) {
					this.SendPropertyChanging("CANGNN");
					m_CANGNN = value;
					this.SendPropertyChanged("CANGNN");
				}
			}
			get { return m_CANGNN; }
		}

		public string MA_GH {
			set {
				if (m_MA_GH != value) {
					this.SendPropertyChanging("MA_GH");
					m_MA_GH = value;
					this.SendPropertyChanged("MA_GH");
				}
			}
			get { return m_MA_GH; }
		}

		public string MA_NT {
			set {
				if (m_MA_NT != value) {
					this.SendPropertyChanging("MA_NT");
					m_MA_NT = value;
					this.SendPropertyChanged("MA_NT");
				}
			}
			get { return m_MA_NT; }
		}

		public string MA_PTTT {
			set {
				if (m_MA_PTTT != value) {
					this.SendPropertyChanging("MA_PTTT");
					m_MA_PTTT = value;
					this.SendPropertyChanged("MA_PTTT");
				}
			}
			get { return m_MA_PTTT; }
		}

		/// <summary>
		/// Non-nullable, so it cannot be cleared to null. Assigning 0 while it already holds 0
		/// raises no events.
		/// </summary>
		public decimal TYGIA_VND {
			set {
				if (m_TYGIA_VND != value) {
					this.SendPropertyChanging("TYGIA_VND");
					m_TYGIA_VND = value;
					this.SendPropertyChanged("TYGIA_VND");
				}
			}
			get { return m_TYGIA_VND; }
		}

		/// <summary>
		/// decimal? uses lifted comparison: null and 0 differ, so setting null on a fresh instance
		/// fires both events, while null replacing null fires none. Decimal equality ignores
		/// trailing zeros, so assigning 1.0 when 1.00 is stored fires nothing, and the stored 1.00
		/// keeps its scale.
		/// </summary>
		public decimal? PHI_VC {
			set {
				if (m_PHI_VC != value) {
					this.SendPropertyChanging("PHI_VC");
					m_PHI_VC = value;
					this.SendPropertyChanged("PHI_VC");
				}
			}
			get { return m_PHI_VC; }
		}

		public decimal? PHI_BH {
			set {
				if (m_PHI_BH != value) {
					this.SendPropertyChanging("PHI_BH");
					m_PHI_BH = value;
					this.SendPropertyChanged("PHI_BH");
				}
			}
			get { return m_PHI_BH; }
		}

		/// <summary>
		/// For double? the != test is true whenever either side is NaN. Assigning NaN therefore
		/// fires both events every time, even when NaN is already stored.
		/// </summary>
		public double? TONG_TGKB {
			set {
				if (m_TONG_TGKB != value) {
					this.SendPropertyChanging("TONG_TGKB");
					m_TONG_TGKB = value;
					this.SendPropertyChanged("TONG_TGKB");
				}
			}
			get { return m_TONG_TGKB; }
		}

		public double? TONG_TGTT {
			set {
				if (m_TONG_TGTT != value) {
					this.SendPropertyChanging("TONG_TGTT");
					m_TONG_TGTT = value;
					this.SendPropertyChanged("TONG_TGTT");
				}
			}
			get { return m_TONG_TGTT; }
		}

		public string CHUNG_TU {
			set {
				if (m_CHUNG_TU != value) {
					this.SendPropertyChanging("CHUNG_TU");
					m_CHUNG_TU = value;
					this.SendPropertyChanged("CHUNG_TU");
				}
			}
			get { return m_CHUNG_TU; }
		}

		public decimal? SO_KIEN {
			set {
				if (m_SO_KIEN != value) {
					this.SendPropertyChanging("SO_KIEN");
					m_SO_KIEN = value;
					this.SendPropertyChanged("SO_KIEN");
				}
			}
			get { return m_SO_KIEN; }
		}

		public decimal? TR_LUONG {
			set {
				if (m_TR_LUONG != value) {
					this.SendPropertyChanging("TR_LUONG");
					m_TR_LUONG = value;
					this.SendPropertyChanged("TR_LUONG");
				}
			}
			get { return m_TR_LUONG; }
		}

		/// <summary>
		/// Any text is accepted here; the value is not checked to be numeric before it goes into
		/// INSERT or UPDATE.
		/// </summary>
		public string SO_CONTAINER {
			set {
				if (m_SO_CONTAINER != value) {
					this.SendPropertyChanging("SO_CONTAINER");
					m_SO_CONTAINER = value;
					this.SendPropertyChanged("SO_CONTAINER");
				}
			}
			get { return m_SO_CONTAINER; }
		}

		public string SO_CONTAINER40 {
			set {
				if (m_SO_CONTAINER40 != value) {
					this.SendPropertyChanging("SO_CONTAINER40");
					m_SO_CONTAINER40 = value;
					this.SendPropertyChanged("SO_CONTAINER40");
				}
			}
			get { return m_SO_CONTAINER40; }
		}

		public string SO_PLTK {
			set {
				if (m_SO_PLTK != value) {
					this.SendPropertyChanging("SO_PLTK");
					m_SO_PLTK = value;
					this.SendPropertyChanged("SO_PLTK");
				}
			}
			get { return m_SO_PLTK; }
		}

		public string TRANG_THAI {
			set {
				if (m_TRANG_THAI != value) {
					this.SendPropertyChanging("TRANG_THAI");
					m_TRANG_THAI = value;
					this.SendPropertyChanged("TRANG_THAI");
				}
			}
			get { return m_TRANG_THAI; }
		}

		public string NGAY_KB {
			set {
				if (m_NGAY_KB != value) {
					this.SendPropertyChanging("NGAY_KB");
					m_NGAY_KB = value;
					this.SendPropertyChanged("NGAY_KB");
				}
			}
			get { return m_NGAY_KB; }
		}

		public string HQ_REFERENCE {
			set {
				if (m_HQ_REFERENCE != value) {
					this.SendPropertyChanging("HQ_REFERENCE");
					m_HQ_REFERENCE = value;
					this.SendPropertyChanged("HQ_REFERENCE");
				}
			}
			get { return m_HQ_REFERENCE; }
		}

		public string SO_TNDT {
			set {
				if (m_SO_TNDT != value) {
					this.SendPropertyChanging("SO_TNDT");
					m_SO_TNDT = value;
					this.SendPropertyChanged("SO_TNDT");
				}
			}
			get { return m_SO_TNDT; }
		}

		public string NAM_TNDT {
			set {
				if (m_NAM_TNDT != value) {
					this.SendPropertyChanging("NAM_TNDT");
					m_NAM_TNDT = value;
					this.SendPropertyChanged("NAM_TNDT");
				}
			}
			get { return m_NAM_TNDT; }
		}

		public string NGAY_TNDT {
			set {
				if (m_NGAY_TNDT != value) {
					this.SendPropertyChanging("NGAY_TNDT");
					m_NGAY_TNDT = value;
					this.SendPropertyChanged("NGAY_TNDT");
				}
			}
			get { return m_NGAY_TNDT; }
		}

		/// <summary>
		/// Overwriting NGAY_NHAP replaces the construction-time stamp; the setter does not check
		/// the format.
		/// </summary>
		public string NGAY_NHAP {
			set {
				if (m_NGAY_NHAP != value) {
					this.SendPropertyChanging("NGAY_NHAP");
					m_NGAY_NHAP = value;
					this.SendPropertyChanged("NGAY_NHAP");
				}
			}
			get { return m_NGAY_NHAP; }
		}

		/// <summary>
		/// Select with Extend WhereClause
		/// </summary>
		public override string SelectStatement(string Fields, string WhereClause, string OrderClause) {
			// Only a null or empty clause is dropped; a clause of only spaces still adds " WHERE "
			// with nothing after it. Example: Fields "*", WhereClause "TK_ID = 5" and OrderClause
			// "SOTK" give "SELECT * FROM DTOKHAIMD  WHERE TK_ID = 5 ORDER BY SOTK". The two spaces
			// before WHERE come from the space after the table name. Fields is used as given, so
			// an empty string produces "SELECT  FROM DTOKHAIMD ".
			return "SELECT " + Fields + " FROM DTOKHAIMD " + ((string.IsNullOrEmpty(WhereClause) == true) ? string.Empty : " WHERE " + WhereClause) + ((string.IsNullOrEmpty(OrderClause) == true) ? string.Empty : " ORDER BY " + OrderClause);
		}

		public override string SelectStatement(string WhereClause, string OrderClause) {
			// Lists all 51 columns. Each date column is wrapped in Format$(...,'dd/MM/yyyy') and
			// aliased back to its own name, so readers get day-first text with no time part under
			// the same names the properties use. Adding a column means updating this list, the
			// INSERT column and value lists, and the UPDATE SET list together.
			return this.SelectStatement("TK_ID, SOTK, MA_LH, MA_HQ, NAMDK, Format$(NGAY_DK,'dd/MM/yyyy') AS NGAY_DK, MA_DV, DV_DT, MA_DVUT, TEN_DVUT, MA_DLY, TEN_DLY, TENCH, SO_GP, Format$(NGAY_GP,'dd/MM/yyyy') AS NGAY_GP, Format$(NGAY_HHGP,'dd/MM/yyyy') AS NGAY_HHGP, SO_HD, Format$(NGAY_HD,'dd/MM/yyyy') AS NGAY_HD, Format$(NGAY_HHHD,'dd/MM/yyyy') AS NGAY_HHHD, SO_HDTM, Format$(NGAY_HDTM,'dd/MM/yyyy') AS NGAY_HDTM, MA_PTVT, TEN_PTVT, Format$(NGAYDEN,'dd/MM/yyyy') AS NGAYDEN, VAN_DON, Format$(NGAY_VANDON,'dd/MM/yyyy') AS NGAY_VANDON, NUOC_XK, NUOC_NK, MA_CK, CANGNN, MA_GH, MA_NT, MA_PTTT, TYGIA_VND, PHI_VC, PHI_BH, TONG_TGKB, TONG_TGTT, CHUNG_TU, SO_KIEN, TR_LUONG, SO_CONTAINER, SO_CONTAINER40, SO_PLTK, TRANG_THAI, Format$(NGAY_KB,'dd/MM/yyyy') AS NGAY_KB, HQ_REFERENCE, SO_TNDT, NAM_TNDT, Format$(NGAY_TNDT,'dd/MM/yyyy') AS NGAY_TNDT, Format$(NGAY_NHAP,'dd/MM/yyyy') AS NGAY_NHAP", WhereClause, OrderClause);
		}

		public override string SelectStatement(string WhereClause) {
			// Passes an empty order clause, which the three-argument overload drops. Rows then
			// come back in whatever order the database returns them.
			return this.SelectStatement(WhereClause, string.Empty);
		}

		public override string SelectStatement() {
			// Reads back the single row whose TK_ID equals the current property, with the full
			// column list above.
			return this.SelectStatement(this.WhereById());
		}

		public override string InsertStatement() {
			// The value list must match the column list position by position; all 51 columns
			// appear in both, in the same order. Text columns mostly use code 1 and numeric-typed
			// ones code 3. TK_ID, SOTK, NAMDK, SO_CONTAINER, SO_CONTAINER40, SO_PLTK, TRANG_THAI,
			// SO_TNDT and NAM_TNDT are held as strings but also use 3. Each date column goes
			// through DateVN2SQL. TK_ID comes from the property, so the caller supplies the key; a
			// fresh instance inserts its default "0".
			return "INSERT INTO DTOKHAIMD(TK_ID, SOTK, MA_LH, MA_HQ, NAMDK, NGAY_DK, MA_DV, DV_DT, MA_DVUT, TEN_DVUT, MA_DLY, TEN_DLY, TENCH, SO_GP, NGAY_GP, NGAY_HHGP, SO_HD, NGAY_HD, NGAY_HHHD, SO_HDTM, NGAY_HDTM, MA_PTVT, TEN_PTVT, NGAYDEN, VAN_DON, NGAY_VANDON, NUOC_XK, NUOC_NK, MA_CK, CANGNN, MA_GH, MA_NT, MA_PTTT, TYGIA_VND, PHI_VC, PHI_BH, TONG_TGKB, TONG_TGTT, CHUNG_TU, SO_KIEN, TR_LUONG, SO_CONTAINER, SO_CONTAINER40, SO_PLTK, TRANG_THAI, NGAY_KB, HQ_REFERENCE, SO_TNDT, NAM_TNDT, NGAY_TNDT, NGAY_NHAP) VALUES(" + clsAll.IsDBNULL(this.TK_ID, 3) + ", " + clsAll.IsDBNULL(this.SOTK, 3) + ", " + clsAll.IsDBNULL(this.MA_LH, 1) + ", " + clsAll.IsDBNULL(this.MA_HQ, 1) + ", " + clsAll.IsDBNULL(this.NAMDK, 3) + ", " + clsAll.DateVN2SQL(this.NGAY_DK) + ", " + clsAll.IsDBNULL(this.MA_DV, 1) + ", " + clsAll.IsDBNULL(this.DV_DT, 1) + ", " + clsAll.IsDBNULL(this.MA_DVUT, 1) + ", " + clsAll.IsDBNULL(this.TEN_DVUT, 1) + ", " + clsAll.IsDBNULL(this.MA_DLY, 1) + ", " + clsAll.IsDBNULL(this.TEN_DLY, 1) + ", " + clsAll.IsDBNULL(this.TENCH, 1) + ", " + clsAll.IsDBNULL(this.SO_GP, 1) + ", " + clsAll.DateVN2SQL(this.NGAY_GP) + ", " + clsAll.DateVN2SQL(this.NGAY_HHGP) + ", " + clsAll.IsDBNULL(this.SO_HD, 1) + ", " + clsAll.DateVN2SQL(this.NGAY_HD) + ", " + clsAll.DateVN2SQL(this.NGAY_HHHD) + ", " + clsAll.IsDBNULL(this.SO_HDTM, 1) + ", " + clsAll.DateVN2SQL(this.NGAY_HDTM) + ", " + clsAll.IsDBNULL(this.MA_PTVT, 1) + ", " + clsAll.IsDBNULL(this.TEN_PTVT, 1) + ", " + clsAll.DateVN2SQL(this.NGAYDEN) + ", " + clsAll.IsDBNULL(this.VAN_DON, 1) + ", " + clsAll.DateVN2SQL(this.NGAY_VANDON) + ", " + clsAll.IsDBNULL(this.NUOC_XK, 1) + ", " + clsAll.IsDBNULL(this.NUOC_NK, 1) + ", " + clsAll.IsDBNULL(this.MA_CK, 1) + ", " + clsAll.IsDBNULL(this.CANGNN, 1) + ", " + clsAll.IsDBNULL(this.MA_GH, 1) + ", " + clsAll.IsDBNULL(this.MA_NT, 1) + ", " + clsAll.IsDBNULL(this.MA_PTTT, 1) + ", " + clsAll.IsDBNULL(this.TYGIA_VND, 3) + ", " + clsAll.IsDBNULL(this.PHI_VC, 3) + ", " + clsAll.IsDBNULL(this.PHI_BH, 3) + ", " + clsAll.IsDBNULL(this.TONG_TGKB, 3) + ", " + clsAll.IsDBNULL(this.TONG_TGTT, 3) + ", " + clsAll.IsDBNULL(this.CHUNG_TU, 1) + ", " + clsAll.IsDBNULL(this.SO_KIEN, 3) + ", " + clsAll.IsDBNULL(this.TR_LUONG, 3) + ", " + clsAll.IsDBNULL(this.SO_CONTAINER, 3) + ", " + clsAll.IsDBNULL(this.SO_CONTAINER40, 3) + ", " + clsAll.IsDBNULL(this.SO_PLTK, 3) + ", " + clsAll.IsDBNULL(this.TRANG_THAI, 3) + ", " + clsAll.DateVN2SQL(this.NGAY_KB) + ", " + clsAll.IsDBNULL(this.HQ_REFERENCE, 1) + ", " + clsAll.IsDBNULL(this.SO_TNDT, 3) + ", " + clsAll.IsDBNULL(this.NAM_TNDT, 3) + ", " + clsAll.DateVN2SQL(this.NGAY_TNDT) + ", " + clsAll.DateVN2SQL(this.NGAY_NHAP) + ")";
		}

		public override string UpdateStatement(string Fields, string WhereClause) {
			// Fields must be a complete SET list, such as "A = 1, B = 2", placed unchanged after
			// SET. A null or empty WhereClause leaves out the WHERE, so the update then applies to
			// every row in the table.
			return "UPDATE DTOKHAIMD SET " + Fields + ((string.IsNullOrEmpty(WhereClause) == true) ? string.Empty : " WHERE " + WhereClause);
		}

		public override string UpdateStatement(string WhereClause) {
			// Sets 50 columns, all except TK_ID, so the key is never rewritten and the WhereById
			// filter keeps matching the same row. The codes and date handling for each column are
			// the same as in InsertStatement and must stay in step with it.
			return this.UpdateStatement("SOTK = " + clsAll.IsDBNULL(this.SOTK, 3) + ", MA_LH = " + clsAll.IsDBNULL(this.MA_LH, 1) + ", MA_HQ = " + clsAll.IsDBNULL(this.MA_HQ, 1) + ", NAMDK = " + clsAll.IsDBNULL(this.NAMDK, 3) + ", NGAY_DK = " + clsAll.DateVN2SQL(this.NGAY_DK) + ", MA_DV = " + clsAll.IsDBNULL(this.MA_DV, 1) + ", DV_DT = " + clsAll.IsDBNULL(this.DV_DT, 1) + ", MA_DVUT = " + clsAll.IsDBNULL(this.MA_DVUT, 1) + ", TEN_DVUT = " + clsAll.IsDBNULL(this.TEN_DVUT, 1) + ", MA_DLY = " + clsAll.IsDBNULL(this.MA_DLY, 1) + ", TEN_DLY = " + clsAll.IsDBNULL(this.TEN_DLY, 1) + ", TENCH = " + clsAll.IsDBNULL(this.TENCH, 1) + ", SO_GP = " + clsAll.IsDBNULL(this.SO_GP, 1) + ", NGAY_GP = " + clsAll.DateVN2SQL(this.NGAY_GP) + ", NGAY_HHGP = " + clsAll.DateVN2SQL(this.NGAY_HHGP) + ", SO_HD = " + clsAll.IsDBNULL(this.SO_HD, 1) + ", NGAY_HD = " + clsAll.DateVN2SQL(this.NGAY_HD) + ", NGAY_HHHD = " + clsAll.DateVN2SQL(this.NGAY_HHHD) + ", SO_HDTM = " + clsAll.IsDBNULL(this.SO_HDTM, 1) + ", NGAY_HDTM = " + clsAll.DateVN2SQL(this.NGAY_HDTM) + ", MA_PTVT = " + clsAll.IsDBNULL(this.MA_PTVT, 1) + ", TEN_PTVT = " + clsAll.IsDBNULL(this.TEN_PTVT, 1) + ", NGAYDEN = " + clsAll.DateVN2SQL(this.NGAYDEN) + ", VAN_DON = " + clsAll.IsDBNULL(this.VAN_DON, 1) + ", NGAY_VANDON = " + clsAll.DateVN2SQL(this.NGAY_VANDON) + ", NUOC_XK = " + clsAll.IsDBNULL(this.NUOC_XK, 1) + ", NUOC_NK = " + clsAll.IsDBNULL(this.NUOC_NK, 1) + ", MA_CK = " + clsAll.IsDBNULL(this.MA_CK, 1) + ", CANGNN = " + clsAll.IsDBNULL(this.CANGNN, 1) + ", MA_GH = " + clsAll.IsDBNULL(this.MA_GH, 1) + ", MA_NT = " + clsAll.IsDBNULL(this.MA_NT, 1) + ", MA_PTTT = " + clsAll.IsDBNULL(this.MA_PTTT, 1) + ", TYGIA_VND = " + clsAll.IsDBNULL(this.TYGIA_VND, 3) + ", PHI_VC = " + clsAll.IsDBNULL(this.PHI_VC, 3) + ", PHI_BH = " + clsAll.IsDBNULL(this.PHI_BH, 3) + ", TONG_TGKB = " + clsAll.IsDBNULL(this.TONG_TGKB, 3) + ", TONG_TGTT = " + clsAll.IsDBNULL(this.TONG_TGTT, 3) + ", CHUNG_TU = " + clsAll.IsDBNULL(this.CHUNG_TU, 1) + ", SO_KIEN = " + clsAll.IsDBNULL(this.SO_KIEN, 3) + ", TR_LUONG = " + clsAll.IsDBNULL(this.TR_LUONG, 3) + ", SO_CONTAINER = " + clsAll.IsDBNULL(this.SO_CONTAINER, 3) + ", SO_CONTAINER40 = " + clsAll.IsDBNULL(this.SO_CONTAINER40, 3) + ", SO_PLTK = " + clsAll.IsDBNULL(this.SO_PLTK, 3) + ", TRANG_THAI = " + clsAll.IsDBNULL(this.TRANG_THAI, 3) + ", NGAY_KB = " + clsAll.DateVN2SQL(this.NGAY_KB) + ", HQ_REFERENCE = " + clsAll.IsDBNULL(this.HQ_REFERENCE, 1) + ", SO_TNDT = " + clsAll.IsDBNULL(this.SO_TNDT, 3) + ", NAM_TNDT = " + clsAll.IsDBNULL(this.NAM_TNDT, 3) + ", NGAY_TNDT = " + clsAll.DateVN2SQL(this.NGAY_TNDT) + ", NGAY_NHAP = " + clsAll.DateVN2SQL(this.NGAY_NHAP), WhereClause);
		}

		public override string UpdateStatement() {
			// Overwrites the row whose TK_ID equals the current property with the current value of
			// every other property, including fields never assigned since construction. When only
			// some fields should change, load the row into this instance first.
			return this.UpdateStatement(this.WhereById());
		}

		public override string DeleteStatement(string WhereClause) {
			// DELETE * FROM is the Access/Jet form. As in the other builders, a null or empty
			// WhereClause drops the WHERE, and the statement then removes every row.
			return "DELETE * FROM DTOKHAIMD" + ((string.IsNullOrEmpty(WhereClause) == true) ? string.Empty : " WHERE " + WhereClause);
		}

		public override string DeleteStatement() {
			// Removes the row keyed by the current TK_ID; on a fresh instance that key is the
			// default "0".
			return this.DeleteStatement(this.WhereById());
		}

		public override string WhereById() {
			// Shared by the parameterless select, update and delete. TK_ID is rendered with code
			// 3, the same call InsertStatement uses for it, so the filter and the inserted key are
			// rendered the same way.
			return "TK_ID = " + clsAll.IsDBNULL(this.TK_ID, 3);
		}
	}
}
