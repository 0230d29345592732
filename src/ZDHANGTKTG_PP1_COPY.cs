/*
 * Maps one row of ZDHANGTKTG_PP1_COPY and builds SQL text to select, insert, update and delete it.
 * The row is keyed by the strings TK_ID and HANG_ID and carries twenty-two numeric amount columns.
 * Setters raise SendPropertyChanging and SendPropertyChanged around the assignment only when the
 * value differs. Every field starts at zero, or "0" for the two keys, so nothing is null until a
 * setter stores null in a nullable field. The parameterless Select, Update and Delete overloads
 * all use WhereById, so both keys must be set first.
 */
using System;

namespace VELBEVIK
{
	public class ZDHANGTKTG_PP1_COPY : TableBase
	{
		#region - Fields -

		/// <summary>
		/// The key starts as the string "0", not null, so WhereById on a new instance compares
		/// against that value.
		/// </summary>
		private string m_TK_ID = "0";
		private string m_HANG_ID = "0";
		/// <summary>
		/// GIA_HOADON, TRIGIA_NGTE and TRIGIA_VND are plain double and can never hold null. The
		/// nineteen Double? fields declared between them can.
		/// </summary>
		private double m_GIA_HOADON = double.Parse("0");
		/// <summary>
		/// double.Parse("0") gives 0 in any culture, so each Double? field starts as a present zero
		/// rather than null.
		/// </summary>
		private Double? m_TT_GIANTIEP = new Double?(double.Parse("0"));
		private Double? m_TRA_TRUOC = new Double?(double.Parse("0"));
		private Double? m_PHI_HOAHONG = new Double?(double.Parse("0"));
		private Double? m_PHI_BAOBI = new Double?(double.Parse("0"));
		private Double? m_PHI_DONGGOI = new Double?(double.Parse("0"));
		private Double? m_TRGIUP = new Double?(double.Parse("0"));
		private Double? m_TRGIUP_NGUYENLIEU = new Double?(double.Parse("0"));
		private Double? m_TRGIUP_NHIENLIEU = new Double?(double.Parse("0"));
		private Double? m_TRGIUP_CONGCU = new Double?(double.Parse("0"));
		private Double? m_TRGIUP_THIETKE = new Double?(double.Parse("0"));
		private Double? m_BAN_QUYEN = new Double?(double.Parse("0"));
		private Double? m_THU_DUOC = new Double?(double.Parse("0"));
		private Double? m_PHI_VC = new Double?(double.Parse("0"));
		private Double? m_PHI_BH = new Double?(double.Parse("0"));
		private Double? m_PHI_BH_NDIA = new Double?(double.Parse("0"));
		private Double? m_PHI_PSINH = new Double?(double.Parse("0"));
		private Double? m_TIEN_LAI = new Double?(double.Parse("0"));
		private Double? m_THUE_LPHI = new Double?(double.Parse("0"));
		private Double? m_GIAM_GIA = new Double?(double.Parse("0"));
		private double m_TRIGIA_NGTE = double.Parse("0");
		private double m_TRIGIA_VND = double.Parse("0");

		#endregion


		#region - Constructors -

		public ZDHANGTKTG_PP1_COPY()
		{
		}

		
		/// <summary>
		/// Returns false, marking a table class with working insert, update and delete builders.
		/// </summary>
		public override bool IsView
		{
			get { return false; }
		}

		#endregion
	
		#region - Properties - 

		public string TK_ID
		{
			// String keys compare by value, so assigning "0" to a new instance raises no
			// notification.
			set { if (m_TK_ID != value) { SendPropertyChanging("TK_ID"); m_TK_ID = value; SendPropertyChanged("TK_ID"); } }
			get { return m_TK_ID; }
		}

		public string HANG_ID
		{
			set { if (m_HANG_ID != value) { SendPropertyChanging("HANG_ID"); m_HANG_ID = value; SendPropertyChanged("HANG_ID"); } }
			get { return m_HANG_ID; }
		}

		public double GIA_HOADON
		{
			// A plain double compared with != treats double.NaN as never equal to itself.
			// Assigning NaN therefore raises both notifications on every call.
			set { if (m_GIA_HOADON != value) { SendPropertyChanging("GIA_HOADON"); m_GIA_HOADON = value; SendPropertyChanged("GIA_HOADON"); } }
			get { return m_GIA_HOADON; }
		}

		public Double? TT_GIANTIEP
		{
			// The comparison is lifted to Double?, so going from the initial 0 to null counts as a
			// change, and null to null does not.
			set { if (m_TT_GIANTIEP != value) { SendPropertyChanging("TT_GIANTIEP"); m_TT_GIANTIEP = value; SendPropertyChanged("TT_GIANTIEP"); } }
			get { return m_TT_GIANTIEP; }
		}

		public Double? TRA_TRUOC
		{
			set { if (m_TRA_TRUOC != value) { SendPropertyChanging("TRA_TRUOC"); m_TRA_TRUOC = value; SendPropertyChanged("TRA_TRUOC"); } }
			get { return m_TRA_TRUOC; }
		}

		public Double? PHI_HOAHONG
		{
			set { if (m_PHI_HOAHONG != value) { SendPropertyChanging("PHI_HOAHONG"); m_PHI_HOAHONG = value; SendPropertyChanged("PHI_HOAHONG"); } }
			get { return m_PHI_HOAHONG; }
		}

		public Double? PHI_BAOBI
		{
			set { if (m_PHI_BAOBI != value) { SendPropertyChanging("PHI_BAOBI"); m_PHI_BAOBI = value; SendPropertyChanged("PHI_BAOBI"); } }
			get { return m_PHI_BAOBI; }
		}

		public Double? PHI_DONGGOI
		{
			set { if (m_PHI_DONGGOI != value) { SendPropertyChanging("PHI_DONGGOI"); m_PHI_DONGGOI = value; SendPropertyChanged("PHI_DONGGOI"); } }
			get { return m_PHI_DONGGOI; }
		}

		public Double? TRGIUP
		{
			set { if (m_TRGIUP != value) { SendPropertyChanging("TRGIUP"); m_TRGIUP = value; SendPropertyChanged("TRGIUP"); } }
			get { return m_TRGIUP; }
		}

		public Double? TRGIUP_NGUYENLIEU
		{
			set { if (m_TRGIUP_NGUYENLIEU != value) { SendPropertyChanging("TRGIUP_NGUYENLIEU"); m_TRGIUP_NGUYENLIEU = value; SendPropertyChanged("TRGIUP_NGUYENLIEU"); } }
			get { return m_TRGIUP_NGUYENLIEU; }
		}

		public Double? TRGIUP_NHIENLIEU
		{
			set { if (m_TRGIUP_NHIENLIEU != value) { SendPropertyChanging("TRGIUP_NHIENLIEU"); m_TRGIUP_NHIENLIEU = value; SendPropertyChanged("TRGIUP_NHIENLIEU"); } }
			get { return m_TRGIUP_NHIENLIEU; }
		}

		public Double? TRGIUP_CONGCU
		{
			set { if (m_TRGIUP_CONGCU != value) { SendPropertyChanging("TRGIUP_CONGCU"); m_TRGIUP_CONGCU = value; SendPropertyChanged("TRGIUP_CONGCU"); } }
			get { return m_TRGIUP_CONGCU; }
		}

		public Double? TRGIUP_THIETKE
		{
			set { if (m_TRGIUP_THIETKE != value) { SendPropertyChanging("TRGIUP_THIETKE"); m_TRGIUP_THIETKE = value; SendPropertyChanged("TRGIUP_THIETKE"); } }
			get { return m_TRGIUP_THIETKE; }
		}

		public Double? BAN_QUYEN
		{
			set { if (m_BAN_QUYEN != value) { SendPropertyChanging("BAN_QUYEN"); m_BAN_QUYEN = value; SendPropertyChanged("BAN_QUYEN"); } }
			get { return m_BAN_QUYEN; }
		}

		public Double? THU_DUOC
		{
			set { if (m_THU_DUOC != value) { SendPropertyChanging("THU_DUOC"); m_THU_DUOC = value; SendPropertyChanged("THU_DUOC"); } }
			get { return m_THU_DUOC; }
		}

		public Double? PHI_VC
		{
			set { if (m_PHI_VC != value) { SendPropertyChanging("PHI_VC"); m_PHI_VC = value; SendPropertyChanged("PHI_VC"); } }
			get { return m_PHI_VC; }
		}

		public Double? PHI_BH
		{
			set { if (m_PHI_BH != value) { SendPropertyChanging("PHI_BH"); m_PHI_BH = value; SendPropertyChanged("PHI_BH"); } }
			get { return m_PHI_BH; }
		}

		public Double? PHI_BH_NDIA
		{
			set { if (m_PHI_BH_NDIA != value) { SendPropertyChanging("PHI_BH_NDIA"); m_PHI_BH_NDIA = value; SendPropertyChanged("PHI_BH_NDIA"); } }
			get { return m_PHI_BH_NDIA; }
		}

		public Double? PHI_PSINH
		{
			set { if (m_PHI_PSINH != value) { SendPropertyChanging("PHI_PSINH"); m_PHI_PSINH = value; SendPropertyChanged("PHI_PSINH"); } }
			get { return m_PHI_PSINH; }
		}

		public Double? TIEN_LAI
		{
			set { if (m_TIEN_LAI != value) { SendPropertyChanging("TIEN_LAI"); m_TIEN_LAI = value; SendPropertyChanged("TIEN_LAI"); } }
			get { return m_TIEN_LAI; }
		}

		public Double? THUE_LPHI
		{
			set { if (m_THUE_LPHI != value) { SendPropertyChanging("THUE_LPHI"); m_THUE_LPHI = value; SendPropertyChanged("THUE_LPHI"); } }
			get { return m_THUE_LPHI; }
		}

		public Double? GIAM_GIA
		{
			set { if (m_GIAM_GIA != value) { SendPropertyChanging("GIAM_GIA"); m_GIAM_GIA = value; SendPropertyChanged("GIAM_GIA"); } }
			get { return m_GIAM_GIA; }
		}

		public double TRIGIA_NGTE
		{
			// The field starts at zero, so assigning 0 to a new instance changes nothing and
			// raises no notification.
			set { if (m_TRIGIA_NGTE != value) { SendPropertyChanging("TRIGIA_NGTE"); m_TRIGIA_NGTE = value; SendPropertyChanged("TRIGIA_NGTE"); } }
			get { return m_TRIGIA_NGTE; }
		}

		public double TRIGIA_VND
		{
			set { if (m_TRIGIA_VND != value) { SendPropertyChanging("TRIGIA_VND"); m_TRIGIA_VND = value; SendPropertyChanged("TRIGIA_VND"); } }
			get { return m_TRIGIA_VND; }
		}

		#endregion


        #region - Hiển thị danh sách bản ghi - SelectStatement -
        public override string SelectStatement(string Fields, string WhereClause, string OrderClause)
        {
            // Optional WHERE and ORDER BY parts are dropped when null or empty. With Fields
            // "TK_ID", WhereClause "HANG_ID = 5" and OrderClause "TK_ID", the result is "SELECT
            // TK_ID FROM ZDHANGTKTG_PP1_COPY  WHERE HANG_ID = 5 ORDER BY TK_ID".
            return "SELECT " + @Fields + " FROM ZDHANGTKTG_PP1_COPY " + (string.IsNullOrEmpty(WhereClause) ? String.Empty : (" WHERE " + @WhereClause)) + (string.IsNullOrEmpty(OrderClause) ? String.Empty : (" ORDER BY " + OrderClause));
        }

        public override string SelectStatement(string WhereClause, string OrderClause)
        {
            // Lists all twenty-four columns in field order, the same order InsertStatement uses.
            return this.SelectStatement(@"TK_ID, HANG_ID, GIA_HOADON, TT_GIANTIEP, TRA_TRUOC, PHI_HOAHONG, PHI_BAOBI, PHI_DONGGOI, TRGIUP, TRGIUP_NGUYENLIEU, TRGIUP_NHIENLIEU, TRGIUP_CONGCU, TRGIUP_THIETKE, BAN_QUYEN, THU_DUOC, PHI_VC, PHI_BH, PHI_BH_NDIA, PHI_PSINH, TIEN_LAI, THUE_LPHI, GIAM_GIA, TRIGIA_NGTE, TRIGIA_VND", WhereClause, OrderClause);
        }

        public override string SelectStatement(string WhereClause)
        {
            return this.SelectStatement(WhereClause, String.Empty);
        }

        public override string SelectStatement()
        {
            // Selects the row whose TK_ID and HANG_ID equal the current property values.
            return this.SelectStatement(this.WhereById());
        }
        #endregion

        #region - Thêm mới bản ghi - InsertStatement -
        public override string InsertStatement()
        {
            // Every value, including the string keys TK_ID and HANG_ID, passes 3 to
            // clsAll.IsDBNULL. The column list and the VALUES list pair up by position, so an edit
            // to one needs the same edit to the other.
            return "INSERT INTO ZDHANGTKTG_PP1_COPY(TK_ID, HANG_ID, GIA_HOADON, TT_GIANTIEP, TRA_TRUOC, PHI_HOAHONG, PHI_BAOBI, PHI_DONGGOI, TRGIUP, TRGIUP_NGUYENLIEU, TRGIUP_NHIENLIEU, TRGIUP_CONGCU, TRGIUP_THIETKE, BAN_QUYEN, THU_DUOC, PHI_VC, PHI_BH, PHI_BH_NDIA, PHI_PSINH, TIEN_LAI, THUE_LPHI, GIAM_GIA, TRIGIA_NGTE, TRIGIA_VND) VALUES(" + clsAll.IsDBNULL(this.@TK_ID, 3) + ", " + clsAll.IsDBNULL(this.@HANG_ID, 3) + ", " + clsAll.IsDBNULL(this.@GIA_HOADON, 3) + ", " + clsAll.IsDBNULL(this.@TT_GIANTIEP, 3) + ", " + clsAll.IsDBNULL(this.@TRA_TRUOC, 3) + ", " + clsAll.IsDBNULL(this.@PHI_HOAHONG, 3) + ", " + clsAll.IsDBNULL(this.@PHI_BAOBI, 3) + ", " + clsAll.IsDBNULL(this.@PHI_DONGGOI, 3) + ", " + clsAll.IsDBNULL(this.@TRGIUP, 3) + ", " + clsAll.IsDBNULL(this.@TRGIUP_NGUYENLIEU, 3) + ", " + clsAll.IsDBNULL(this.@TRGIUP_NHIENLIEU, 3) + ", " + clsAll.IsDBNULL(this.@TRGIUP_CONGCU, 3) + ", " + clsAll.IsDBNULL(this.@TRGIUP_THIETKE, 3) + ", " + clsAll.IsDBNULL(this.@BAN_QUYEN, 3) + ", " + clsAll.IsDBNULL(this.@THU_DUOC, 3) + ", " + clsAll.IsDBNULL(this.@PHI_VC, 3) + ", " + clsAll.IsDBNULL(this.@PHI_BH, 3) + ", " + clsAll.IsDBNULL(this.@PHI_BH_NDIA, 3) + ", " + clsAll.IsDBNULL(this.@PHI_PSINH, 3) + ", " + clsAll.IsDBNULL(this.@TIEN_LAI, 3) + ", " + clsAll.IsDBNULL(this.@THUE_LPHI, 3) + ", " + clsAll.IsDBNULL(this.@GIAM_GIA, 3) + ", " + clsAll.IsDBNULL(this.@TRIGIA_NGTE, 3) + ", " + clsAll.IsDBNULL(this.@TRIGIA_VND, 3) + ")";
        }
        #endregion

        #region - Sửa thông tin bản ghi - UpdateStatement -
        public override string UpdateStatement(string Fields, string WhereClause)
        {
            // A null or empty WhereClause leaves out the WHERE, and the UPDATE then applies to
            // every row.
            return "UPDATE ZDHANGTKTG_PP1_COPY SET " + @Fields + (string.IsNullOrEmpty(WhereClause) ? String.Empty : (" WHERE " + @WhereClause));
        }

        public override string UpdateStatement(string WhereClause)
        {
            // Sets the twenty-two amount columns and leaves out TK_ID and HANG_ID, which WhereById
            // uses to find the row. This overload cannot change a key; that needs custom Fields
            // text passed to the two-argument overload.
            return this.UpdateStatement("GIA_HOADON = " + clsAll.IsDBNULL(this.@GIA_HOADON, 3) + ", TT_GIANTIEP = " + clsAll.IsDBNULL(this.@TT_GIANTIEP, 3) + ", TRA_TRUOC = " + clsAll.IsDBNULL(this.@TRA_TRUOC, 3) + ", PHI_HOAHONG = " + clsAll.IsDBNULL(this.@PHI_HOAHONG, 3) + ", PHI_BAOBI = " + clsAll.IsDBNULL(this.@PHI_BAOBI, 3) + ", PHI_DONGGOI = " + clsAll.IsDBNULL(this.@PHI_DONGGOI, 3) + ", TRGIUP = " + clsAll.IsDBNULL(this.@TRGIUP, 3) + ", TRGIUP_NGUYENLIEU = " + clsAll.IsDBNULL(this.@TRGIUP_NGUYENLIEU, 3) + ", TRGIUP_NHIENLIEU = " + clsAll.IsDBNULL(this.@TRGIUP_NHIENLIEU, 3) + ", TRGIUP_CONGCU = " + clsAll.IsDBNULL(this.@TRGIUP_CONGCU, 3) + ", TRGIUP_THIETKE = " + clsAll.IsDBNULL(this.@TRGIUP_THIETKE, 3) + ", BAN_QUYEN = " + clsAll.IsDBNULL(this.@BAN_QUYEN, 3) + ", THU_DUOC = " + clsAll.IsDBNULL(this.@THU_DUOC, 3) + ", PHI_VC = " + clsAll.IsDBNULL(this.@PHI_VC, 3) + ", PHI_BH = " + clsAll.IsDBNULL(this.@PHI_BH, 3) + ", PHI_BH_NDIA = " + clsAll.IsDBNULL(this.@PHI_BH_NDIA, 3) + ", PHI_PSINH = " + clsAll.IsDBNULL(this.@PHI_PSINH, 3) + ", TIEN_LAI = " + clsAll.IsDBNULL(this.@TIEN_LAI, 3) + ", THUE_LPHI = " + clsAll.IsDBNULL(this.@THUE_LPHI, 3) + ", GIAM_GIA = " + clsAll.IsDBNULL(this.@GIAM_GIA, 3) + ", TRIGIA_NGTE = " + clsAll.IsDBNULL(this.@TRIGIA_NGTE, 3) + ", TRIGIA_VND = " + clsAll.IsDBNULL(this.@TRIGIA_VND, 3), WhereClause);
        }

        public override string UpdateStatement()
        {
            // Targets only the row matching both current keys.
            return this.UpdateStatement(this.WhereById());
        }
        #endregion

        #region - Xóa bỏ thông tin bản ghi - DeleteStatement -
        public override string DeleteStatement(string WhereClause)
        {
            // An empty WhereClause leaves out the WHERE and covers the whole table.
            // DeleteStatement() avoids this by always passing WhereById.
            return "DELETE * FROM ZDHANGTKTG_PP1_COPY" + (string.IsNullOrEmpty(WhereClause) ? String.Empty : (" WHERE " + @WhereClause));
        }

        public override string DeleteStatement()
        {
            return this.DeleteStatement(this.WhereById());
        }
        #endregion

        #region - Upadate ZDHANGTKTG_PP1_COPY by dynamic condition-
        public override string WhereById()
        {
            // Both key comparisons are joined with AND, so a row matches only when TK_ID and
            // HANG_ID both equal the current values. On a new instance both comparisons use the
            // "0" defaults.
            return "TK_ID = " + clsAll.IsDBNULL(this.@TK_ID, 3) + " AND HANG_ID = " + clsAll.IsDBNULL(this.@HANG_ID, 3);
        }
        #endregion
    }
}
