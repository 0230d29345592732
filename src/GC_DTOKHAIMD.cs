/*
 * Maps one row of table GC_DTOKHAIMD to an object with change-notifying properties, and builds the
 * SQL text that reads, inserts, updates and deletes it. Every setter compares the new value with
 * the stored one and, only on a real change, raises SendPropertyChanging, writes the field and
 * raises SendPropertyChanged. The seven date columns are held as strings: the select list formats
 * them as day/month/year text, and insert and update pass them through clsAll.DateVN2SQL, while
 * other values go through clsAll.IsDBNULL. Parameterless select, update and delete take their
 * WHERE from WhereById, so HD_ID and TK_ID must be set first.
 */
namespace VELBEVIK
{
	public class GC_DTOKHAIMD : TableBase
	{
		private string m_HD_ID;
		/// <summary>
		/// Not nullable, so a new object holds 0 here, and WhereById uses that 0 until TK_ID is
		/// assigned.
		/// </summary>
		private decimal m_TK_ID;
		private string m_DV_DT;
		private string m_MA_DVUT;
		private string m_TEN_DVUT;
		private string m_MA_DLY;
		private string m_TEN_DLY;
		private string m_TENCH;
		private string m_SO_GP;
		/// <summary>
		/// Dates are kept as text, not as DateTime; the Format$ select list and DateVN2SQL in the
		/// statement methods decide how this text is read and written.
		/// </summary>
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
		/// TYGIA_VND is a plain decimal starting at 0. PHI_VC and PHI_BH below are nullable but
		/// also start at 0, while TONG_TGKB, TONG_TGTT, SO_KIEN and TR_LUONG start as null.
		/// </summary>
		private decimal m_TYGIA_VND = decimal.Parse("0");
		private decimal? m_PHI_VC = decimal.Parse("0");
		private decimal? m_PHI_BH = decimal.Parse("0");
		private double? m_TONG_TGKB;
		private double? m_TONG_TGTT;
		private string m_CHUNG_TU;
		private decimal? m_SO_KIEN;
		private decimal? m_TR_LUONG;
		/// <summary>
		/// The container counts are strings preset to "0", yet they are written with flag 3 like
		/// the numeric columns.
		/// </summary>
		private string m_SO_CONTAINER = "0";
		private string m_SO_CONTAINER40 = "0";
		private string m_SO_PLTK;
		/// <summary>
		/// Leaves every field at its initializer, so no key is set until HD_ID and TK_ID are
		/// assigned.
		/// </summary>
		public GC_DTOKHAIMD()
		{
		}
		public override bool IsView
		{
			get
			{
				return false;
			}
		}
		public string HD_ID
		{
			get
			{
				return this.m_HD_ID;
			}
			set
			{
				if (this.m_HD_ID != value)
				{
					// String != compares by value, so assigning equal text raises nothing, while
					// null and the empty string count as different and do raise both events.
					this.SendPropertyChanging("HD_ID");
					this.m_HD_ID = value;
					this.SendPropertyChanged("HD_ID");
				}
			}
		}
		public decimal TK_ID
		{
			get
			{
				return this.m_TK_ID;
			}
			set
			{
				// A plain decimal has no null state, so a direct comparison is enough. Decimal
				// equality ignores trailing zeros, so 1.0 and 1.00 count as equal and raise
				// nothing.
				if (this.m_TK_ID != value)
				{
					this.SendPropertyChanging("TK_ID");
					this.m_TK_ID = value;
					this.SendPropertyChanged("TK_ID");
				}
			}
		}
		public string DV_DT
		{
			get
			{
				return this.m_DV_DT;
			}
			set
			{
				if (this.m_DV_DT != value)
				{
					this.SendPropertyChanging("DV_DT");
					this.m_DV_DT = value;
					this.SendPropertyChanged("DV_DT");
				}
			}
		}
		public string MA_DVUT
		{
			get
			{
				return this.m_MA_DVUT;
			}
			set
			{
				if (this.m_MA_DVUT != value)
				{
					this.SendPropertyChanging("MA_DVUT");
					this.m_MA_DVUT = value;
					this.SendPropertyChanged("MA_DVUT");
				}
			}
		}
		public string TEN_DVUT
		{
			get
			{
				return this.m_TEN_DVUT;
			}
			set
			{
				if (this.m_TEN_DVUT != value)
				{
					this.SendPropertyChanging("TEN_DVUT");
					this.m_TEN_DVUT = value;
					this.SendPropertyChanged("TEN_DVUT");
				}
			}
		}
		public string MA_DLY
		{
			get
			{
				return this.m_MA_DLY;
			}
			set
			{
				if (this.m_MA_DLY != value)
				{
					this.SendPropertyChanging("MA_DLY");
					this.m_MA_DLY = value;
					this.SendPropertyChanged("MA_DLY");
				}
			}
		}
		public string TEN_DLY
		{
			get
			{
				return this.m_TEN_DLY;
			}
			set
			{
				if (this.m_TEN_DLY != value)
				{
					this.SendPropertyChanging("TEN_DLY");
					this.m_TEN_DLY = value;
					this.SendPropertyChanged("TEN_DLY");
				}
			}
		}
		public string TENCH
		{
			get
			{
				return this.m_TENCH;
			}
			set
			{
				if (this.m_TENCH != value)
				{
					this.SendPropertyChanging("TENCH");
					this.m_TENCH = value;
					this.SendPropertyChanged("TENCH");
				}
			}
		}
		public string SO_GP
		{
			get
			{
				return this.m_SO_GP;
			}
			set
			{
				if (this.m_SO_GP != value)
				{
					this.SendPropertyChanging("SO_GP");
					this.m_SO_GP = value;
					this.SendPropertyChanged("SO_GP");
				}
			}
		}
		public string NGAY_GP
		{
			get
			{
				return this.m_NGAY_GP;
			}
			set
			{
				if (this.m_NGAY_GP != value)
				{
					// Date text is compared as text, so two spellings of the same day, one with
					// leading zeros and one without, count as a change and raise both events.
					this.SendPropertyChanging("NGAY_GP");
					this.m_NGAY_GP = value;
					this.SendPropertyChanged("NGAY_GP");
				}
			}
		}
		public string NGAY_HHGP
		{
			get
			{
				return this.m_NGAY_HHGP;
			}
			set
			{
				if (this.m_NGAY_HHGP != value)
				{
					this.SendPropertyChanging("NGAY_HHGP");
					this.m_NGAY_HHGP = value;
					this.SendPropertyChanged("NGAY_HHGP");
				}
			}
		}
		public string SO_HD
		{
			get
			{
				return this.m_SO_HD;
			}
			set
			{
				if (this.m_SO_HD != value)
				{
					this.SendPropertyChanging("SO_HD");
					this.m_SO_HD = value;
					this.SendPropertyChanged("SO_HD");
				}
			}
		}
		public string NGAY_HD
		{
			get
			{
				return this.m_NGAY_HD;
			}
			set
			{
				if (this.m_NGAY_HD != value)
				{
					this.SendPropertyChanging("NGAY_HD");
					this.m_NGAY_HD = value;
					this.SendPropertyChanged("NGAY_HD");
				}
			}
		}
		public string NGAY_HHHD
		{
			get
			{
				return this.m_NGAY_HHHD;
			}
			set
			{
				if (this.m_NGAY_HHHD != value)
				{
					this.SendPropertyChanging("NGAY_HHHD");
					this.m_NGAY_HHHD = value;
					this.SendPropertyChanged("NGAY_HHHD");
				}
			}
		}
		public string SO_HDTM
		{
			get
			{
				return this.m_SO_HDTM;
			}
			set
			{
				if (this.m_SO_HDTM != value)
				{
					this.SendPropertyChanging("SO_HDTM");
					this.m_SO_HDTM = value;
					this.SendPropertyChanged("SO_HDTM");
				}
			}
		}
		public string NGAY_HDTM
		{
			get
			{
				return this.m_NGAY_HDTM;
			}
			set
			{
				if (this.m_NGAY_HDTM != value)
				{
					this.SendPropertyChanging("NGAY_HDTM");
					this.m_NGAY_HDTM = value;
					this.SendPropertyChanged("NGAY_HDTM");
				}
			}
		}
		public string MA_PTVT
		{
			get
			{
				return this.m_MA_PTVT;
			}
			set
			{
				if (this.m_MA_PTVT != value)
				{
					this.SendPropertyChanging("MA_PTVT");
					this.m_MA_PTVT = value;
					this.SendPropertyChanged("MA_PTVT");
				}
			}
		}
		public string TEN_PTVT
		{
			get
			{
				return this.m_TEN_PTVT;
			}
			set
			{
				if (this.m_TEN_PTVT != value)
				{
					this.SendPropertyChanging("TEN_PTVT");
					this.m_TEN_PTVT = value;
					this.SendPropertyChanged("TEN_PTVT");
				}
			}
		}
		public string NGAYDEN
		{
			get
			{
				return this.m_NGAYDEN;
			}
			set
			{
				if (this.m_NGAYDEN != value)
				{
					this.SendPropertyChanging("NGAYDEN");
					this.m_NGAYDEN = value;
					this.SendPropertyChanged("NGAYDEN");
				}
			}
		}
		public string VAN_DON
		{
			get
			{
				return this.m_VAN_DON;
			}
			set
			{
				if (this.m_VAN_DON != value)
				{
					this.SendPropertyChanging("VAN_DON");
					this.m_VAN_DON = value;
					this.SendPropertyChanged("VAN_DON");
				}
			}
		}
		public string NGAY_VANDON
		{
			get
			{
				return this.m_NGAY_VANDON;
			}
			set
			{
				if (this.m_NGAY_VANDON != value)
				{
					this.SendPropertyChanging("NGAY_VANDON");
					this.m_NGAY_VANDON = value;
					this.SendPropertyChanged("NGAY_VANDON");
				}
			}
		}
		public string NUOC_XK
		{
			get
			{
				return this.m_NUOC_XK;
			}
			set
			{
				if (this.m_NUOC_XK != value)
				{
					this.SendPropertyChanging("NUOC_XK");
					this.m_NUOC_XK = value;
					this.SendPropertyChanged("NUOC_XK");
				}
			}
		}
		public string NUOC_NK
		{
			get
			{
				return this.m_NUOC_NK;
			}
			set
			{
				if (this.m_NUOC_NK != value)
				{
					this.SendPropertyChanging("NUOC_NK");
					this.m_NUOC_NK = value;
					this.SendPropertyChanged("NUOC_NK");
				}
			}
		}
		public string MA_CK
		{
			get
			{
				return this.m_MA_CK;
			}
			set
			{
				if (this.m_MA_CK != value)
				{
					this.SendPropertyChanging("MA_CK");
					this.m_MA_CK = value;
					this.SendPropertyChanged("MA_CK");
				}
			}
		}
		public string CANGNN
		{
			get
			{
				return this.m_CANGNN;
			}
			set
			{
				if (this.m_CANGNN != value)
				{
					this.SendPropertyChanging("CANGNN");
					this.m_CANGNN = value;
					this.SendPropertyChanged("CANGNN");
				}
			}
		}
		public string MA_GH
		{
			get
			{
				return this.m_MA_GH;
			}
			set
			{
				if (this.m_MA_GH != value)
				{
					this.SendPropertyChanging("MA_GH");
					this.m_MA_GH = value;
					this.SendPropertyChanged("MA_GH");
				}
			}
		}
		public string MA_NT
		{
			get
			{
				return this.m_MA_NT;
			}
			set
			{
				if (this.m_MA_NT != value)
				{
					this.SendPropertyChanging("MA_NT");
					this.m_MA_NT = value;
					this.SendPropertyChanged("MA_NT");
				}
			}
		}
		public string MA_PTTT
		{
			get
			{
				return this.m_MA_PTTT;
			}
			set
			{
				if (this.m_MA_PTTT != value)
				{
					this.SendPropertyChanging("MA_PTTT");
					this.m_MA_PTTT = value;
					this.SendPropertyChanged("MA_PTTT");
				}
			}
		}
		public decimal TYGIA_VND
		{
			get
			{
				return this.m_TYGIA_VND;
			}
			set
			{
				if (this.m_TYGIA_VND != value)
				{
					// Since the field starts at 0, assigning 0 to a new object raises nothing.
					this.SendPropertyChanging("TYGIA_VND");
					this.m_TYGIA_VND = value;
					this.SendPropertyChanged("TYGIA_VND");
				}
			}
		}
		public decimal? PHI_VC
		{
			get
			{
				return this.m_PHI_VC;
			}
			set
			{
				// Null and 0 both give 0 from GetValueOrDefault, so the HasValue test is what
				// makes 0 to null, or null to 0, raise the events.
				if (this.m_PHI_VC.GetValueOrDefault() != value.GetValueOrDefault() || this.m_PHI_VC.HasValue != value.HasValue)
				{
					this.SendPropertyChanging("PHI_VC");
					this.m_PHI_VC = value;
					this.SendPropertyChanged("PHI_VC");
				}
			}
		}
		public decimal? PHI_BH
		{
			get
			{
				return this.m_PHI_BH;
			}
			set
			{
				if (this.m_PHI_BH.GetValueOrDefault() != value.GetValueOrDefault() || this.m_PHI_BH.HasValue != value.HasValue)
				{
					this.SendPropertyChanging("PHI_BH");
					this.m_PHI_BH = value;
					this.SendPropertyChanged("PHI_BH");
				}
			}
		}
		public double? TONG_TGKB
		{
			get
			{
				return this.m_TONG_TGKB;
			}
			set
			{
				// For double, NaN never equals itself, so assigning NaN when NaN is already stored
				// still raises both events.
				if (this.m_TONG_TGKB.GetValueOrDefault() != value.GetValueOrDefault() || this.m_TONG_TGKB.HasValue != value.HasValue)
				{
					this.SendPropertyChanging("TONG_TGKB");
					this.m_TONG_TGKB = value;
					this.SendPropertyChanged("TONG_TGKB");
				}
			}
		}
		public double? TONG_TGTT
		{
			get
			{
				return this.m_TONG_TGTT;
			}
			set
			{
				if (this.m_TONG_TGTT.GetValueOrDefault() != value.GetValueOrDefault() || this.m_TONG_TGTT.HasValue != value.HasValue)
				{
					this.SendPropertyChanging("TONG_TGTT");
					this.m_TONG_TGTT = value;
					this.SendPropertyChanged("TONG_TGTT");
				}
			}
		}
		public string CHUNG_TU
		{
			get
			{
				return this.m_CHUNG_TU;
			}
			set
			{
				if (this.m_CHUNG_TU != value)
				{
					this.SendPropertyChanging("CHUNG_TU");
					this.m_CHUNG_TU = value;
					this.SendPropertyChanged("CHUNG_TU");
				}
			}
		}
		public decimal? SO_KIEN
		{
			get
			{
				return this.m_SO_KIEN;
			}
			set
			{
				// SO_KIEN starts as null, so assigning 0 to a new object raises both events:
				// HasValue changes even though GetValueOrDefault does not.
				if (this.m_SO_KIEN.GetValueOrDefault() != value.GetValueOrDefault() || this.m_SO_KIEN.HasValue != value.HasValue)
				{
					this.SendPropertyChanging("SO_KIEN");
					this.m_SO_KIEN = value;
					this.SendPropertyChanged("SO_KIEN");
				}
			}
		}
		public decimal? TR_LUONG
		{
			get
			{
				return this.m_TR_LUONG;
			}
			set
			{
				if (this.m_TR_LUONG.GetValueOrDefault() != value.GetValueOrDefault() || this.m_TR_LUONG.HasValue != value.HasValue)
				{
					this.SendPropertyChanging("TR_LUONG");
					this.m_TR_LUONG = value;
					this.SendPropertyChanged("TR_LUONG");
				}
			}
		}
		public string SO_CONTAINER
		{
			get
			{
				return this.m_SO_CONTAINER;
			}
			set
			{
				if (this.m_SO_CONTAINER != value)
				{
					this.SendPropertyChanging("SO_CONTAINER");
					this.m_SO_CONTAINER = value;
					this.SendPropertyChanged("SO_CONTAINER");
				}
			}
		}
		public string SO_CONTAINER40
		{
			get
			{
				return this.m_SO_CONTAINER40;
			}
			set
			{
				if (this.m_SO_CONTAINER40 != value)
				{
					// Text comparison means "0" and "00" count as different values here, though
					// both are written with the numeric flag.
					this.SendPropertyChanging("SO_CONTAINER40");
					this.m_SO_CONTAINER40 = value;
					this.SendPropertyChanged("SO_CONTAINER40");
				}
			}
		}
		public string SO_PLTK
		{
			get
			{
				return this.m_SO_PLTK;
			}
			set
			{
				if (this.m_SO_PLTK != value)
				{
					this.SendPropertyChanging("SO_PLTK");
					this.m_SO_PLTK = value;
					this.SendPropertyChanged("SO_PLTK");
				}
			}
		}
		public override string SelectStatement(string Fields, string WhereClause, string OrderClause)
		{
			// An empty or null clause leaves out WHERE or ORDER BY, so the statement spans the
			// whole table.
			return "SELECT " + Fields + " FROM GC_DTOKHAIMD " + (string.IsNullOrEmpty(WhereClause) ? string.Empty : " WHERE " + WhereClause) + (string.IsNullOrEmpty(OrderClause) ? string.Empty : " ORDER BY " + OrderClause);
		}
		public override string SelectStatement(string WhereClause, string OrderClause)
		{
			// Format$ with 'dd/MM/yyyy' returns each date column as day/month/year text under its
			// own column name. Readers therefore get those columns in the same text form the
			// string date properties hold, and the other columns come back unformatted.
			return this.SelectStatement("HD_ID, TK_ID, DV_DT, MA_DVUT, TEN_DVUT, MA_DLY, TEN_DLY, TENCH, SO_GP, Format$(NGAY_GP,'dd/MM/yyyy') AS NGAY_GP, Format$(NGAY_HHGP,'dd/MM/yyyy') AS NGAY_HHGP, SO_HD, Format$(NGAY_HD,'dd/MM/yyyy') AS NGAY_HD, Format$(NGAY_HHHD,'dd/MM/yyyy') AS NGAY_HHHD, SO_HDTM, Format$(NGAY_HDTM,'dd/MM/yyyy') AS NGAY_HDTM, MA_PTVT, TEN_PTVT, Format$(NGAYDEN,'dd/MM/yyyy') AS NGAYDEN, VAN_DON, Format$(NGAY_VANDON,'dd/MM/yyyy') AS NGAY_VANDON, NUOC_XK, NUOC_NK, MA_CK, CANGNN, MA_GH, MA_NT, MA_PTTT, TYGIA_VND, PHI_VC, PHI_BH, TONG_TGKB, TONG_TGTT, CHUNG_TU, SO_KIEN, TR_LUONG, SO_CONTAINER, SO_CONTAINER40, SO_PLTK", WhereClause, OrderClause);
		}
		public override string SelectStatement(string WhereClause)
		{
			// Chains to the two-argument overload with no ORDER BY.
			return this.SelectStatement(WhereClause, string.Empty);
		}
		public override string SelectStatement()
		{
			// Reads the row named by the current HD_ID and TK_ID.
			return this.SelectStatement(this.WhereById());
		}
		public override string InsertStatement()
		{
			// The column list and the VALUES list must stay in the same order, 39 entries each.
			// Date columns go through DateVN2SQL and the rest through IsDBNULL, whose flag follows
			// the column rather than the C# type: the strings HD_ID, SO_CONTAINER, SO_CONTAINER40
			// and SO_PLTK use 3 like the numbers, and the remaining strings use 1.
			return "INSERT INTO GC_DTOKHAIMD(HD_ID, TK_ID, DV_DT, MA_DVUT, TEN_DVUT, MA_DLY, TEN_DLY, TENCH, SO_GP, NGAY_GP, NGAY_HHGP, SO_HD, NGAY_HD, NGAY_HHHD, SO_HDTM, NGAY_HDTM, MA_PTVT, TEN_PTVT, NGAYDEN, VAN_DON, NGAY_VANDON, NUOC_XK, NUOC_NK, MA_CK, CANGNN, MA_GH, MA_NT, MA_PTTT, TYGIA_VND, PHI_VC, PHI_BH, TONG_TGKB, TONG_TGTT, CHUNG_TU, SO_KIEN, TR_LUONG, SO_CONTAINER, SO_CONTAINER40, SO_PLTK) VALUES(" + clsAll.IsDBNULL(this.HD_ID, 3) + ", " + clsAll.IsDBNULL(this.TK_ID, 3) + ", " + clsAll.IsDBNULL(this.DV_DT, 1) + ", " + clsAll.IsDBNULL(this.MA_DVUT, 1) + ", " + clsAll.IsDBNULL(this.TEN_DVUT, 1) + ", " + clsAll.IsDBNULL(this.MA_DLY, 1) + ", " + clsAll.IsDBNULL(this.TEN_DLY, 1) + ", " + clsAll.IsDBNULL(this.TENCH, 1) + ", " + clsAll.IsDBNULL(this.SO_GP, 1) + ", " + clsAll.DateVN2SQL(this.NGAY_GP) + ", " + clsAll.DateVN2SQL(this.NGAY_HHGP) + ", " + clsAll.IsDBNULL(this.SO_HD, 1) + ", " + clsAll.DateVN2SQL(this.NGAY_HD) + ", " + clsAll.DateVN2SQL(this.NGAY_HHHD) + ", " + clsAll.IsDBNULL(this.SO_HDTM, 1) + ", " + clsAll.DateVN2SQL(this.NGAY_HDTM) + ", " + clsAll.IsDBNULL(this.MA_PTVT, 1) + ", " + clsAll.IsDBNULL(this.TEN_PTVT, 1) + ", " + clsAll.DateVN2SQL(this.NGAYDEN) + ", " + clsAll.IsDBNULL(this.VAN_DON, 1) + ", " + clsAll.DateVN2SQL(this.NGAY_VANDON) + ", " + clsAll.IsDBNULL(this.NUOC_XK, 1) + ", " + clsAll.IsDBNULL(this.NUOC_NK, 1) + ", " + clsAll.IsDBNULL(this.MA_CK, 1) + ", " + clsAll.IsDBNULL(this.CANGNN, 1) + ", " + clsAll.IsDBNULL(this.MA_GH, 1) + ", " + clsAll.IsDBNULL(this.MA_NT, 1) + ", " + clsAll.IsDBNULL(this.MA_PTTT, 1) + ", " + clsAll.IsDBNULL(this.TYGIA_VND, 3) + ", " + clsAll.IsDBNULL(this.PHI_VC, 3) + ", " + clsAll.IsDBNULL(this.PHI_BH, 3) + ", " + clsAll.IsDBNULL(this.TONG_TGKB, 3) + ", " + clsAll.IsDBNULL(this.TONG_TGTT, 3) + ", " + clsAll.IsDBNULL(this.CHUNG_TU, 1) + ", " + clsAll.IsDBNULL(this.SO_KIEN, 3) + ", " + clsAll.IsDBNULL(this.TR_LUONG, 3) + ", " + clsAll.IsDBNULL(this.SO_CONTAINER, 3) + ", " + clsAll.IsDBNULL(this.SO_CONTAINER40, 3) + ", " + clsAll.IsDBNULL(this.SO_PLTK, 3) + ")";
		}
		public override string UpdateStatement(string Fields, string WhereClause)
		{
			// Fields is placed after SET exactly as given, so it must already be a comma-separated
			// list of assignments, such as the one built by the overload below.
			return "UPDATE GC_DTOKHAIMD SET " + Fields + (string.IsNullOrEmpty(WhereClause) ? string.Empty : " WHERE " + WhereClause);
		}
		public override string UpdateStatement(string WhereClause)
		{
			// Sets every column except HD_ID and TK_ID, which WhereById matches on, so this
			// overload never changes a row's key. Date and flag handling match InsertStatement
			// column for column.
			return this.UpdateStatement("DV_DT = " + clsAll.IsDBNULL(this.DV_DT, 1) + ", MA_DVUT = " + clsAll.IsDBNULL(this.MA_DVUT, 1) + ", TEN_DVUT = " + clsAll.IsDBNULL(this.TEN_DVUT, 1) + ", MA_DLY = " + clsAll.IsDBNULL(this.MA_DLY, 1) + ", TEN_DLY = " + clsAll.IsDBNULL(this.TEN_DLY, 1) + ", TENCH = " + clsAll.IsDBNULL(this.TENCH, 1) + ", SO_GP = " + clsAll.IsDBNULL(this.SO_GP, 1) + ", NGAY_GP = " + clsAll.DateVN2SQL(this.NGAY_GP) + ", NGAY_HHGP = " + clsAll.DateVN2SQL(this.NGAY_HHGP) + ", SO_HD = " + clsAll.IsDBNULL(this.SO_HD, 1) + ", NGAY_HD = " + clsAll.DateVN2SQL(this.NGAY_HD) + ", NGAY_HHHD = " + clsAll.DateVN2SQL(this.NGAY_HHHD) + ", SO_HDTM = " + clsAll.IsDBNULL(this.SO_HDTM, 1) + ", NGAY_HDTM = " + clsAll.DateVN2SQL(this.NGAY_HDTM) + ", MA_PTVT = " + clsAll.IsDBNULL(this.MA_PTVT, 1) + ", TEN_PTVT = " + clsAll.IsDBNULL(this.TEN_PTVT, 1) + ", NGAYDEN = " + clsAll.DateVN2SQL(this.NGAYDEN) + ", VAN_DON = " + clsAll.IsDBNULL(this.VAN_DON, 1) + ", NGAY_VANDON = " + clsAll.DateVN2SQL(this.NGAY_VANDON) + ", NUOC_XK = " + clsAll.IsDBNULL(this.NUOC_XK, 1) + ", NUOC_NK = " + clsAll.IsDBNULL(this.NUOC_NK, 1) + ", MA_CK = " + clsAll.IsDBNULL(this.MA_CK, 1) + ", CANGNN = " + clsAll.IsDBNULL(this.CANGNN, 1) + ", MA_GH = " + clsAll.IsDBNULL(this.MA_GH, 1) + ", MA_NT = " + clsAll.IsDBNULL(this.MA_NT, 1) + ", MA_PTTT = " + clsAll.IsDBNULL(this.MA_PTTT, 1) + ", TYGIA_VND = " + clsAll.IsDBNULL(this.TYGIA_VND, 3) + ", PHI_VC = " + clsAll.IsDBNULL(this.PHI_VC, 3) + ", PHI_BH = " + clsAll.IsDBNULL(this.PHI_BH, 3) + ", TONG_TGKB = " + clsAll.IsDBNULL(this.TONG_TGKB, 3) + ", TONG_TGTT = " + clsAll.IsDBNULL(this.TONG_TGTT, 3) + ", CHUNG_TU = " + clsAll.IsDBNULL(this.CHUNG_TU, 1) + ", SO_KIEN = " + clsAll.IsDBNULL(this.SO_KIEN, 3) + ", TR_LUONG = " + clsAll.IsDBNULL(this.TR_LUONG, 3) + ", SO_CONTAINER = " + clsAll.IsDBNULL(this.SO_CONTAINER, 3) + ", SO_CONTAINER40 = " + clsAll.IsDBNULL(this.SO_CONTAINER40, 3) + ", SO_PLTK = " + clsAll.IsDBNULL(this.SO_PLTK, 3), WhereClause);
		}
		public override string UpdateStatement()
		{
			// Updates the rows matching the current HD_ID and TK_ID.
			return this.UpdateStatement(this.WhereById());
		}
		public override string DeleteStatement(string WhereClause)
		{
			// An empty or null clause adds no WHERE, so the statement removes every row of the
			// table.
			return "DELETE * FROM GC_DTOKHAIMD" + (string.IsNullOrEmpty(WhereClause) ? string.Empty : " WHERE " + WhereClause);
		}
		public override string DeleteStatement()
		{
			// Deletes the rows whose key matches the current HD_ID and TK_ID.
			return this.DeleteStatement(this.WhereById());
		}
		public override string WhereById()
		{
			// HD_ID and TK_ID together name the row. Both use flag 3, as in InsertStatement, so
			// the values that were inserted are the ones that match here.
			return "HD_ID = " + clsAll.IsDBNULL(this.HD_ID, 3) + " AND TK_ID = " + clsAll.IsDBNULL(this.TK_ID, 3);
		}
	}
}
