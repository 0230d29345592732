/*
 * Represents one row of the GC_DHANGMD table and builds the SQL text that selects, inserts,
 * updates or deletes that row. Each column is kept in a private field behind a property whose
 * setter raises the base class's changing and changed notifications only when the value differs.
 * Column values go into the SQL through clsAll.IsDBNULL, with a second argument of 1 for the text
 * columns MA_HANG, LOAI_HANG, MA_HS and NUOC_XX and 3 for every other column, and the result is
 * joined straight into the statement. The parameterless Select, Update and Delete statements all
 * filter through WhereById, so the four key properties must be set before they are called.
 */
using System;
using System.Data.OleDb;
namespace VELBEVIK
{
	public class GC_DHANGMD : TableBase
	{
		/// <summary>
		/// Together with m_TK_ID, m_MA_HANG and m_MA_PHU, this field forms the four-column key that
		/// WhereById matches on. After construction HD_ID and MA_HANG are null, and TK_ID and
		/// MA_PHU are 0.
		/// </summary>
		private string m_HD_ID;
		private decimal m_TK_ID;
		/// <summary>
		/// Mã hàng theo Hải quan
		/// </summary>
		private string m_MA_HANG;
		private decimal m_MA_PHU;
		/// <summary>
		/// Loại hàng: N - Nguyên phụ liệu; S - Sản phẩm; T - Thiết bị; H - Hàng mẫu
		/// </summary>
		private string m_LOAI_HANG;
		/// <summary>
		/// Mã số hàng hóa
		/// </summary>
		private string m_MA_HS;
		/// <summary>
		/// Nước Xuất xứ
		/// </summary>
		private string m_NUOC_XX;
		/// <summary>
		/// Lượng hàng
		/// </summary>
		private decimal? m_LUONG = decimal.Parse("0");
		/// <summary>
		/// Đơn giá ngoại tệ
		/// </summary>
		private double? m_DGIA_KB = double.Parse("0");
		/// <summary>
		/// Like the other nullable numeric fields, this one starts at zero, parsed from "0", rather
		/// than null. A new instance therefore inserts 0 for every amount, rate and tax that was
		/// never assigned, and a column gets null only when null is assigned to it explicitly.
		/// </summary>
		private double? m_DGIA_TT = double.Parse("0");
		/// <summary>
		/// Trị giá ngoại tệ
		/// </summary>
		private double? m_TRIGIA_KB = double.Parse("0");
		private double? m_TRIGIA_TT = double.Parse("0");
		private double? m_TGKB_VND = double.Parse("0");
		/// <summary>
		/// Thuế suất thuế nhập khẩu
		/// </summary>
		private decimal? m_TS_XNK = decimal.Parse("0");
		private decimal? m_TS_TTDB = decimal.Parse("0");
		private decimal? m_TS_VAT = decimal.Parse("0");
		/// <summary>
		/// Tiền thuế nhập khẩu
		/// </summary>
		private double? m_THUE_XNK = double.Parse("0");
		private double? m_THUE_TTDB = double.Parse("0");
		private double? m_THUE_VAT = double.Parse("0");
		private double? m_PHU_THU = double.Parse("0");
		private decimal? m_TYLE_THUKHAC = decimal.Parse("0");
		private double? m_TRIGIA_THUKHAC = double.Parse("0");
		
		public GC_DHANGMD()
		{
		}
		
		/// <summary>
		/// Always returns false, marking this type as mapped to a writable table rather than a
		/// view.
		/// </summary>
		public override bool IsView
		{
			get
			{
				return false;
			}
		}
		public string HD_ID
		{
			set
			{
				// The comparison is by string value, so assigning an equal string raises no
				// events. When the value differs, the changing event fires before the field is
				// written and the changed event fires after, so handlers see the old value first
				// and then the new one.
				if(m_HD_ID != value)
				{
					SendPropertyChanging("HD_ID");
					m_HD_ID = value;
					SendPropertyChanged("HD_ID");
				}
			}
			get
			{
				return m_HD_ID;
			}
		}
		public decimal TK_ID
		{
			set
			{
				if(m_TK_ID != value)
				{
					SendPropertyChanging("TK_ID");
					m_TK_ID = value;
					SendPropertyChanged("TK_ID");
				}
			}
			get
			{
				return m_TK_ID;
			}
		}
		/// <summary>
		/// Mã hàng theo Hải quan
		/// </summary>
		public string MA_HANG
		{
			set
			{
				if(m_MA_HANG != value)
				{
					SendPropertyChanging("MA_HANG");
					m_MA_HANG = value;
					SendPropertyChanged("MA_HANG");
				}
			}
			get
			{
				return m_MA_HANG;
			}
		}
		public decimal MA_PHU
		{
			set
			{
				if(m_MA_PHU != value)
				{
					SendPropertyChanging("MA_PHU");
					m_MA_PHU = value;
					SendPropertyChanged("MA_PHU");
				}
			}
			get
			{
				return m_MA_PHU;
			}
		}
		/// <summary>
		/// Loại hàng: N - Nguyên phụ liệu; S - Sản phẩm; T - Thiết bị; H - Hàng mẫu
		/// </summary>
		public string LOAI_HANG
		{
			set
			{
				if(m_LOAI_HANG != value)
				{
					SendPropertyChanging("LOAI_HANG");
					m_LOAI_HANG = value;
					SendPropertyChanged("LOAI_HANG");
				}
			}
			get
			{
				return m_LOAI_HANG;
			}
		}
		/// <summary>
		/// Mã số hàng hóa
		/// </summary>
		public string MA_HS
		{
			set
			{
				if(m_MA_HS != value)
				{
					SendPropertyChanging("MA_HS");
					m_MA_HS = value;
					SendPropertyChanged("MA_HS");
				}
			}
			get
			{
				return m_MA_HS;
			}
		}
		/// <summary>
		/// Nước Xuất xứ
		/// </summary>
		public string NUOC_XX
		{
			set
			{
				if(m_NUOC_XX != value)
				{
					SendPropertyChanging("NUOC_XX");
					m_NUOC_XX = value;
					SendPropertyChanged("NUOC_XX");
				}
			}
			get
			{
				return m_NUOC_XX;
			}
		}
		/// <summary>
		/// Lượng hàng
		/// </summary>
		public decimal? LUONG
		{
			set
			{
				// The lifted comparison counts null and 0 as different, so setting null on a
				// freshly constructed row (which holds 0) raises both notifications.
				if(m_LUONG != value)
				{
					SendPropertyChanging("LUONG");
					m_LUONG = value;
					SendPropertyChanged("LUONG");
				}
			}
			get
			{
				return m_LUONG;
			}
		}
		/// <summary>
		/// Đơn giá ngoại tệ
		/// </summary>
		public double? DGIA_KB
		{
			set
			{
				// Under the lifted double comparison NaN never equals NaN, so assigning NaN raises
				// both notifications each time, even when the field already holds NaN.
				if(m_DGIA_KB != value)
				{
					SendPropertyChanging("DGIA_KB");
					m_DGIA_KB = value;
					SendPropertyChanged("DGIA_KB");
				}
			}
			get
			{
				return m_DGIA_KB;
			}
		}
		public double? DGIA_TT
		{
			set
			{
				if(m_DGIA_TT != value)
				{
					SendPropertyChanging("DGIA_TT");
					m_DGIA_TT = value;
					SendPropertyChanged("DGIA_TT");
				}
			}
			get
			{
				return m_DGIA_TT;
			}
		}
		/// <summary>
		/// Trị giá ngoại tệ
		/// </summary>
		public double? TRIGIA_KB
		{
			set
			{
				if(m_TRIGIA_KB != value)
				{
					SendPropertyChanging("TRIGIA_KB");
					m_TRIGIA_KB = value;
					SendPropertyChanged("TRIGIA_KB");
				}
			}
			get
			{
				return m_TRIGIA_KB;
			}
		}
		public double? TRIGIA_TT
		{
			set
			{
				if(m_TRIGIA_TT != value)
				{
					SendPropertyChanging("TRIGIA_TT");
					m_TRIGIA_TT = value;
					SendPropertyChanged("TRIGIA_TT");
				}
			}
			get
			{
				return m_TRIGIA_TT;
			}
		}
		public double? TGKB_VND
		{
			set
			{
				if(m_TGKB_VND != value)
				{
					SendPropertyChanging("TGKB_VND");
					m_TGKB_VND = value;
					SendPropertyChanged("TGKB_VND");
				}
			}
			get
			{
				return m_TGKB_VND;
			}
		}
		/// <summary>
		/// Thuế suất thuế nhập khẩu
		/// </summary>
		public decimal? TS_XNK
		{
			set
			{
				if(m_TS_XNK != value)
				{
					SendPropertyChanging("TS_XNK");
					m_TS_XNK = value;
					SendPropertyChanged("TS_XNK");
				}
			}
			get
			{
				return m_TS_XNK;
			}
		}
		public decimal? TS_TTDB
		{
			set
			{
				if(m_TS_TTDB != value)
				{
					SendPropertyChanging("TS_TTDB");
					m_TS_TTDB = value;
					SendPropertyChanged("TS_TTDB");
				}
			}
			get
			{
				return m_TS_TTDB;
			}
		}
		public decimal? TS_VAT
		{
			set
			{
				if(m_TS_VAT != value)
				{
					SendPropertyChanging("TS_VAT");
					m_TS_VAT = value;
					SendPropertyChanged("TS_VAT");
				}
			}
			get
			{
				return m_TS_VAT;
			}
		}
		/// <summary>
		/// Tiền thuế nhập khẩu
		/// </summary>
		public double? THUE_XNK
		{
			set
			{
				if(m_THUE_XNK != value)
				{
					SendPropertyChanging("THUE_XNK");
					m_THUE_XNK = value;
					SendPropertyChanged("THUE_XNK");
				}
			}
			get
			{
				return m_THUE_XNK;
			}
		}
		public double? THUE_TTDB
		{
			set
			{
				if(m_THUE_TTDB != value)
				{
					SendPropertyChanging("THUE_TTDB");
					m_THUE_TTDB = value;
					SendPropertyChanged("THUE_TTDB");
				}
			}
			get
			{
				return m_THUE_TTDB;
			}
		}
		public double? THUE_VAT
		{
			set
			{
				if(m_THUE_VAT != value)
				{
					SendPropertyChanging("THUE_VAT");
					m_THUE_VAT = value;
					SendPropertyChanged("THUE_VAT");
				}
			}
			get
			{
				return m_THUE_VAT;
			}
		}
		public double? PHU_THU
		{
			set
			{
				if(m_PHU_THU != value)
				{
					SendPropertyChanging("PHU_THU");
					m_PHU_THU = value;
					SendPropertyChanged("PHU_THU");
				}
			}
			get
			{
				return m_PHU_THU;
			}
		}
		public decimal? TYLE_THUKHAC
		{
			set
			{
				if(m_TYLE_THUKHAC != value)
				{
					SendPropertyChanging("TYLE_THUKHAC");
					m_TYLE_THUKHAC = value;
					SendPropertyChanged("TYLE_THUKHAC");
				}
			}
			get
			{
				return m_TYLE_THUKHAC;
			}
		}
		public double? TRIGIA_THUKHAC
		{
			set
			{
				if(m_TRIGIA_THUKHAC != value)
				{
					SendPropertyChanging("TRIGIA_THUKHAC");
					m_TRIGIA_THUKHAC = value;
					SendPropertyChanged("TRIGIA_THUKHAC");
				}
			}
			get
			{
				return m_TRIGIA_THUKHAC;
			}
		}
		
		public override string SelectStatement(string Fields, string WhereClause, string OrderClause)
		{
			// Fields, WhereClause and OrderClause are joined into the text unchanged, and a null
			// or empty clause leaves out its keyword. For example, ("HD_ID", "", "HD_ID") gives
			// "SELECT HD_ID FROM GC_DHANGMD  ORDER BY HD_ID", with two spaces before ORDER BY
			// because both pieces carry a space.
			return "SELECT " + Fields + " FROM GC_DHANGMD " + ((string.IsNullOrEmpty(WhereClause)) ? string.Empty : " WHERE " + WhereClause) + ((string.IsNullOrEmpty(OrderClause)) ? string.Empty : " ORDER BY " + OrderClause);
		}
	
		public override string SelectStatement(string WhereClause, string OrderClause)
		{
			// Lists all twenty-two columns in the same order that InsertStatement writes them.
			return SelectStatement("HD_ID, TK_ID, MA_HANG, MA_PHU, LOAI_HANG, MA_HS, NUOC_XX, LUONG, DGIA_KB, DGIA_TT, TRIGIA_KB, TRIGIA_TT, TGKB_VND, TS_XNK, TS_TTDB, TS_VAT, THUE_XNK, THUE_TTDB, THUE_VAT, PHU_THU, TYLE_THUKHAC, TRIGIA_THUKHAC", WhereClause, OrderClause);
		}

		public override string SelectStatement(string WhereClause)
		{
			// Passes an empty order clause, so rows come back with no ORDER BY.
			return SelectStatement(WhereClause, String.Empty);
		}

		public override string SelectStatement()
		{
			// Selects the row whose key matches the current HD_ID, TK_ID, MA_HANG and MA_PHU
			// values.
			return SelectStatement(WhereById());
		}

		/// <summary>
		/// Writes every column, the key columns included, in the order of the column list. Each
		/// value is formatted by IsDBNULL with the same mode number that WhereById and
		/// UpdateStatement use for that column.
		/// </summary>
		public override string InsertStatement()
		{
			return "INSERT INTO GC_DHANGMD(HD_ID, TK_ID, MA_HANG, MA_PHU, LOAI_HANG, MA_HS, NUOC_XX, LUONG, DGIA_KB, DGIA_TT, TRIGIA_KB, TRIGIA_TT, TGKB_VND, TS_XNK, TS_TTDB, TS_VAT, THUE_XNK, THUE_TTDB, THUE_VAT, PHU_THU, TYLE_THUKHAC, TRIGIA_THUKHAC) VALUES(" + clsAll.IsDBNULL(HD_ID, 3) + ", " + clsAll.IsDBNULL(TK_ID, 3) + ", " + clsAll.IsDBNULL(MA_HANG, 1) + ", " + clsAll.IsDBNULL(MA_PHU, 3) + ", " + clsAll.IsDBNULL(LOAI_HANG, 1) + ", " + clsAll.IsDBNULL(MA_HS, 1) + ", " + clsAll.IsDBNULL(NUOC_XX, 1) + ", " + clsAll.IsDBNULL(LUONG, 3) + ", " + clsAll.IsDBNULL(DGIA_KB, 3) + ", " + clsAll.IsDBNULL(DGIA_TT, 3) + ", " + clsAll.IsDBNULL(TRIGIA_KB, 3) + ", " + clsAll.IsDBNULL(TRIGIA_TT, 3) + ", " + clsAll.IsDBNULL(TGKB_VND, 3) + ", " + clsAll.IsDBNULL(TS_XNK, 3) + ", " + clsAll.IsDBNULL(TS_TTDB, 3) + ", " + clsAll.IsDBNULL(TS_VAT, 3) + ", " + clsAll.IsDBNULL(THUE_XNK, 3) + ", " + clsAll.IsDBNULL(THUE_TTDB, 3) + ", " + clsAll.IsDBNULL(THUE_VAT, 3) + ", " + clsAll.IsDBNULL(PHU_THU, 3) + ", " + clsAll.IsDBNULL(TYLE_THUKHAC, 3) + ", " + clsAll.IsDBNULL(TRIGIA_THUKHAC, 3) + ")";
		}

		public override string UpdateStatement(string Fields, string WhereClause)
		{
			// With a null or empty WhereClause the statement has no WHERE, so it applies to every
			// row of GC_DHANGMD.
			return "UPDATE GC_DHANGMD SET " + Fields + ((string.IsNullOrEmpty(WhereClause)) ? string.Empty : " WHERE " + WhereClause);
		}

		public override string UpdateStatement(string WhereClause)
		{
			// The SET list covers only the eighteen non-key columns. If a key property is changed
			// and UpdateStatement() is then called, the WHERE clause uses the new key values, so
			// it targets a different row instead of renaming the old one.
			return UpdateStatement("LOAI_HANG = " + clsAll.IsDBNULL(LOAI_HANG, 1) + ", MA_HS = " + clsAll.IsDBNULL(MA_HS, 1) + ", NUOC_XX = " + clsAll.IsDBNULL(NUOC_XX, 1) + ", LUONG = " + clsAll.IsDBNULL(LUONG, 3) + ", DGIA_KB = " + clsAll.IsDBNULL(DGIA_KB, 3) + ", DGIA_TT = " + clsAll.IsDBNULL(DGIA_TT, 3) + ", TRIGIA_KB = " + clsAll.IsDBNULL(TRIGIA_KB, 3) + ", TRIGIA_TT = " + clsAll.IsDBNULL(TRIGIA_TT, 3) + ", TGKB_VND = " + clsAll.IsDBNULL(TGKB_VND, 3) + ", TS_XNK = " + clsAll.IsDBNULL(TS_XNK, 3) + ", TS_TTDB = " + clsAll.IsDBNULL(TS_TTDB, 3) + ", TS_VAT = " + clsAll.IsDBNULL(TS_VAT, 3) + ", THUE_XNK = " + clsAll.IsDBNULL(THUE_XNK, 3) + ", THUE_TTDB = " + clsAll.IsDBNULL(THUE_TTDB, 3) + ", THUE_VAT = " + clsAll.IsDBNULL(THUE_VAT, 3) + ", PHU_THU = " + clsAll.IsDBNULL(PHU_THU, 3) + ", TYLE_THUKHAC = " + clsAll.IsDBNULL(TYLE_THUKHAC, 3) + ", TRIGIA_THUKHAC = " + clsAll.IsDBNULL(TRIGIA_THUKHAC, 3), WhereClause);
		}

		public override string UpdateStatement()
		{
			return UpdateStatement(WhereById());
		}

		/// <summary>
		/// With a null or empty WhereClause nothing restricts the delete, so every row of the table
		/// is removed.
		/// </summary>
		public override string DeleteStatement(string WhereClause)
		{
			return "DELETE * FROM GC_DHANGMD" + ((string.IsNullOrEmpty(WhereClause)) ? string.Empty : " WHERE " + WhereClause);
		}

		public override string DeleteStatement()
		{
			return DeleteStatement(WhereById());
		}

		/// <summary>
		/// Joins the four key columns with AND. On a fresh instance the clause is built from null
		/// HD_ID and MA_HANG and from 0 for TK_ID and MA_PHU, so a key left unset still produces a
		/// clause, and any statement built on it uses those default values.
		/// </summary>
		public override string WhereById()
		{
			return "HD_ID = " + clsAll.IsDBNULL(HD_ID, 3) + " AND TK_ID = " + clsAll.IsDBNULL(TK_ID, 3) + " AND MA_HANG = " + clsAll.IsDBNULL(MA_HANG, 1) + " AND MA_PHU = " + clsAll.IsDBNULL(MA_PHU, 3);
		}
	}
}
