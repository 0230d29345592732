#pragma warning disable 1591

namespace VELBEVIK
{
	public class V1_GC_DTOKHAICT : ViewBase
	{
		public V1_GC_DTOKHAICT() { }

		public override bool IsView { get { return true; } }

		#region Vuser-defined properties
		private string m_HD_ID; public string HD_ID { get { return m_HD_ID; } set { if (m_HD_ID != value) { SendPropertyChanging("HD_ID"); m_HD_ID = value; SendPropertyChanged("HD_ID"); } } }
        private decimal? m_TK_ID; public decimal? TK_ID { get { return m_TK_ID; } set { if (m_TK_ID != value) { SendPropertyChanging("TK_ID"); m_TK_ID = value; SendPropertyChanged("TK_ID"); } } }
        private string m_SOTK; public string SOTK { get { return m_SOTK; } set { if (m_SOTK != value) { SendPropertyChanging("SOTK"); m_SOTK = value; SendPropertyChanged("SOTK"); } } }
        private string m_MA_LH; public string MA_LH { get { return m_MA_LH; } set { if (m_MA_LH != value) { SendPropertyChanging("MA_LH"); m_MA_LH = value; SendPropertyChanged("MA_LH"); } } }
        private string m_MA_HQ; public string MA_HQ { get { return m_MA_HQ; } set { if (m_MA_HQ != value) { SendPropertyChanging("MA_HQ"); m_MA_HQ = value; SendPropertyChanged("MA_HQ"); } } }
        private string m_NAMDK; public string NAMDK { get { return m_NAMDK; } set { if (m_NAMDK != value) { SendPropertyChanging("NAMDK"); m_NAMDK = value; SendPropertyChanged("NAMDK"); } } }
        private string m_MA_DV; public string MA_DV { get { return m_MA_DV; } set { if (m_MA_DV != value) { SendPropertyChanging("MA_DV"); m_MA_DV = value; SendPropertyChanged("MA_DV"); } } }
        private string m_LOAI_HANG; public string LOAI_HANG { get { return m_LOAI_HANG; } set { if (m_LOAI_HANG != value) { SendPropertyChanging("LOAI_HANG"); m_LOAI_HANG = value; SendPropertyChanged("LOAI_HANG"); } } }
        private string m_NGAY_DK; public string NGAY_DK { get { return m_NGAY_DK; } set { if (m_NGAY_DK != value) { SendPropertyChanging("NGAY_DK"); m_NGAY_DK = value; SendPropertyChanged("NGAY_DK"); } } }
        private string m_SO_HD; public string SO_HD { get { return m_SO_HD; } set { if (m_SO_HD != value) { SendPropertyChanging("SO_HD"); m_SO_HD = value; SendPropertyChanged("SO_HD"); } } }
        private string m_NGAY_KY; public string NGAY_KY { get { return m_NGAY_KY; } set { if (m_NGAY_KY != value) { SendPropertyChanging("NGAY_KY"); m_NGAY_KY = value; SendPropertyChanged("NGAY_KY"); } } }
        private string m_NGAY_HH; public string NGAY_HH { get { return m_NGAY_HH; } set { if (m_NGAY_HH != value) { SendPropertyChanging("NGAY_HH"); m_NGAY_HH = value; SendPropertyChanged("NGAY_HH"); } } }
        private string m_SO_HDKIA; public string SO_HDKIA { get { return m_SO_HDKIA; } set { if (m_SO_HDKIA != value) { SendPropertyChanging("SO_HDKIA"); m_SO_HDKIA = value; SendPropertyChanged("SO_HDKIA"); } } }
        private string m_NGAY_KYHDKIA; public string NGAY_KYHDKIA { get { return m_NGAY_KYHDKIA; } set { if (m_NGAY_KYHDKIA != value) { SendPropertyChanging("NGAY_KYHDKIA"); m_NGAY_KYHDKIA = value; SendPropertyChanged("NGAY_KYHDKIA"); } } }
        private string m_NGAY_HHHDKIA; public string NGAY_HHHDKIA { get { return m_NGAY_HHHDKIA; } set { if (m_NGAY_HHHDKIA != value) { SendPropertyChanging("NGAY_HHHDKIA"); m_NGAY_HHHDKIA = value; SendPropertyChanged("NGAY_HHHDKIA"); } } }
        private string m_MA_GIAO; public string MA_GIAO { get { return m_MA_GIAO; } set { if (m_MA_GIAO != value) { SendPropertyChanging("MA_GIAO"); m_MA_GIAO = value; SendPropertyChanged("MA_GIAO"); } } }
        private string m_TEN_GIAO; public string TEN_GIAO { get { return m_TEN_GIAO; } set { if (m_TEN_GIAO != value) { SendPropertyChanging("TEN_GIAO"); m_TEN_GIAO = value; SendPropertyChanged("TEN_GIAO"); } } }
        private string m_MA_NHAN; public string MA_NHAN { get { return m_MA_NHAN; } set { if (m_MA_NHAN != value) { SendPropertyChanging("MA_NHAN"); m_MA_NHAN = value; SendPropertyChanged("MA_NHAN"); } } }
        private string m_TEN_NHAN; public string TEN_NHAN { get { return m_TEN_NHAN; } set { if (m_TEN_NHAN != value) { SendPropertyChanging("TEN_NHAN"); m_TEN_NHAN = value; SendPropertyChanged("TEN_NHAN"); } } }
        private string m_TEN_DLY; public string TEN_DLY { get { return m_TEN_DLY; } set { if (m_TEN_DLY != value) { SendPropertyChanging("TEN_DLY"); m_TEN_DLY = value; SendPropertyChanged("TEN_DLY"); } } }
        private string m_DIA_DIEM; public string DIA_DIEM { get { return m_DIA_DIEM; } set { if (m_DIA_DIEM != value) { SendPropertyChanging("DIA_DIEM"); m_DIA_DIEM = value; SendPropertyChanged("DIA_DIEM"); } } }
        private string m_MA_HQKIA; public string MA_HQKIA { get { return m_MA_HQKIA; } set { if (m_MA_HQKIA != value) { SendPropertyChanging("MA_HQKIA"); m_MA_HQKIA = value; SendPropertyChanged("MA_HQKIA"); } } }
        private string m_NGUOI_CDGIAO; public string NGUOI_CDGIAO { get { return m_NGUOI_CDGIAO; } set { if (m_NGUOI_CDGIAO != value) { SendPropertyChanging("NGUOI_CDGIAO"); m_NGUOI_CDGIAO = value; SendPropertyChanged("NGUOI_CDGIAO"); } } }
        private string m_NGUOI_CDNHAN; public string NGUOI_CDNHAN { get { return m_NGUOI_CDNHAN; } set { if (m_NGUOI_CDNHAN != value) { SendPropertyChanging("NGUOI_CDNHAN"); m_NGUOI_CDNHAN = value; SendPropertyChanged("NGUOI_CDNHAN"); } } }
        private string m_NGAY_GIAONHAN; public string NGAY_GIAONHAN { get { return m_NGAY_GIAONHAN; } set { if (m_NGAY_GIAONHAN != value) { SendPropertyChanging("NGAY_GIAONHAN"); m_NGAY_GIAONHAN = value; SendPropertyChanged("NGAY_GIAONHAN"); } } }
        private string m_MA_NT; public string MA_NT { get { return m_MA_NT; } set { if (m_MA_NT != value) { SendPropertyChanging("MA_NT"); m_MA_NT = value; SendPropertyChanged("MA_NT"); } } }
        private double? m_TYGIA_VND; public double? TYGIA_VND { get { return m_TYGIA_VND; } set { if (m_TYGIA_VND != value) { SendPropertyChanging("TYGIA_VND"); m_TYGIA_VND = value; SendPropertyChanged("TYGIA_VND"); } } }
        private string m_NGAY_KB; public string NGAY_KB { get { return m_NGAY_KB; } set { if (m_NGAY_KB != value) { SendPropertyChanging("NGAY_KB"); m_NGAY_KB = value; SendPropertyChanged("NGAY_KB"); } } }
        private string m_TRANG_THAI; public string TRANG_THAI { get { return m_TRANG_THAI; } set { if (m_TRANG_THAI != value) { SendPropertyChanging("TRANG_THAI"); m_TRANG_THAI = value; SendPropertyChanged("TRANG_THAI"); } } }
        private string m_SO_TNDT; public string SO_TNDT { get { return m_SO_TNDT; } set { if (m_SO_TNDT != value) { SendPropertyChanging("SO_TNDT"); m_SO_TNDT = value; SendPropertyChanged("SO_TNDT"); } } }
        private string m_NGAY_TNDT; public string NGAY_TNDT { get { return m_NGAY_TNDT; } set { if (m_NGAY_TNDT != value) { SendPropertyChanging("NGAY_TNDT"); m_NGAY_TNDT = value; SendPropertyChanged("NGAY_TNDT"); } } }
        private string m_NGAY_NHAP; public string NGAY_NHAP { get { return m_NGAY_NHAP; } set { if (m_NGAY_NHAP != value) { SendPropertyChanging("NGAY_NHAP"); m_NGAY_NHAP = value; SendPropertyChanged("NGAY_NHAP"); } } }
		#endregion

		public override string SelectStatement(string Fields, string WhereClause, string OrderClause)
		{
			return "SELECT " + Fields + " FROM V1_GC_DTOKHAICT " + (string.IsNullOrEmpty(WhereClause) ? string.Empty : " WHERE " + WhereClause) + (string.IsNullOrEmpty(OrderClause) ? string.Empty : " ORDER BY " + OrderClause);
		}

		public override string SelectStatement(string WhereClause, string OrderClause)
		{
            return SelectStatement("HD_ID, TK_ID, SOTK, MA_LH, MA_HQ, NAMDK, MA_DV, LOAI_HANG, Format$(NGAY_DK,'dd/MM/yyyy') AS NGAY_DK, SO_HD, Format$(NGAY_KY,'dd/MM/yyyy') AS NGAY_KY, Format$(NGAY_HH,'dd/MM/yyyy') AS NGAY_HH, SO_HDKIA, Format$(NGAY_KYHDKIA,'dd/MM/yyyy') AS NGAY_KYHDKIA, Format$(NGAY_HHHDKIA,'dd/MM/yyyy') AS NGAY_HHHDKIA, MA_GIAO, TEN_GIAO, MA_NHAN, TEN_NHAN, TEN_DLY, DIA_DIEM, MA_HQKIA, NGUOI_CDGIAO, NGUOI_CDNHAN, Format$(NGAY_GIAONHAN,'dd/MM/yyyy') AS NGAY_GIAONHAN, MA_NT, TYGIA_VND, Format$(NGAY_KB,'dd/MM/yyyy') AS NGAY_KB, TRANG_THAI, SO_TNDT, Format$(NGAY_TNDT,'dd/MM/yyyy') AS NGAY_TNDT, Format$(NGAY_NHAP,'dd/MM/yyyy') AS NGAY_NHAP", WhereClause, OrderClause);
		}

		public override string SelectStatement(string WhereClause)
		{
			return SelectStatement(WhereClause, string.Empty);
		}
	}

	public class V1_GC_DKHAIBAO_PHULUC_T01 : ViewBase
	{
		public V1_GC_DKHAIBAO_PHULUC_T01() { }

		public override bool IsView { get { return true; } }

		#region Vuser-defined properties
		private string m_HD_ID; public string HD_ID { get { return m_HD_ID; } set { if (m_HD_ID != value) { SendPropertyChanging("HD_ID"); m_HD_ID = value; SendPropertyChanged("HD_ID"); } } }
        private string m_SO_PK; public string SO_PK { get { return m_SO_PK; } set { if (m_SO_PK != value) { SendPropertyChanging("SO_PK"); m_SO_PK = value; SendPropertyChanged("SO_PK"); } } }
        private string m_PK_ID; public string PK_ID { get { return m_PK_ID; } set { if (m_PK_ID != value) { SendPropertyChanging("PK_ID"); m_PK_ID = value; SendPropertyChanged("PK_ID"); } } }
        private string m_MA_PK; public string MA_PK { get { return m_MA_PK; } set { if (m_MA_PK != value) { SendPropertyChanging("MA_PK"); m_MA_PK = value; SendPropertyChanged("MA_PK"); } } }
        private string m_P_CODE; public string P_CODE { get { return m_P_CODE; } set { if (m_P_CODE != value) { SendPropertyChanging("P_CODE"); m_P_CODE = value; SendPropertyChanged("P_CODE"); } } }
        private string m_HS_CODE; public string HS_CODE { get { return m_HS_CODE; } set { if (m_HS_CODE != value) { SendPropertyChanging("HS_CODE"); m_HS_CODE = value; SendPropertyChanged("HS_CODE"); } } }
        private string m_TEN_SP; public string TEN_SP { get { return m_TEN_SP; } set { if (m_TEN_SP != value) { SendPropertyChanging("TEN_SP"); m_TEN_SP = value; SendPropertyChanged("TEN_SP"); } } }
        private double? m_SO_LUONG; public double? SO_LUONG { get { return m_SO_LUONG; } set { if (m_SO_LUONG != value) { SendPropertyChanging("SO_LUONG"); m_SO_LUONG = value; SendPropertyChanged("SO_LUONG"); } } }
        private string m_MA_DVT; public string MA_DVT { get { return m_MA_DVT; } set { if (m_MA_DVT != value) { SendPropertyChanging("MA_DVT"); m_MA_DVT = value; SendPropertyChanged("MA_DVT"); } } }
        private string m_MA_SP; public string MA_SP { get { return m_MA_SP; } set { if (m_MA_SP != value) { SendPropertyChanging("MA_SP"); m_MA_SP = value; SendPropertyChanged("MA_SP"); } } }
        private string m_XUAT_XU; public string XUAT_XU { get { return m_XUAT_XU; } set { if (m_XUAT_XU != value) { SendPropertyChanging("XUAT_XU"); m_XUAT_XU = value; SendPropertyChanged("XUAT_XU"); } } }
        private double? m_DON_GIA; public double? DON_GIA { get { return m_DON_GIA; } set { if (m_DON_GIA != value) { SendPropertyChanging("DON_GIA"); m_DON_GIA = value; SendPropertyChanged("DON_GIA"); } } }
        private string m_OLDINFO; public string OLDINFO { get { return m_OLDINFO; } set { if (m_OLDINFO != value) { SendPropertyChanging("OLDINFO"); m_OLDINFO = value; SendPropertyChanged("OLDINFO"); } } }
        private string m_TINH_TRANG; public string TINH_TRANG { get { return m_TINH_TRANG; } set { if (m_TINH_TRANG != value) { SendPropertyChanging("TINH_TRANG"); m_TINH_TRANG = value; SendPropertyChanged("TINH_TRANG"); } } }
        private double? m_TRIGIA; public double? TRIGIA { get { return m_TRIGIA; } set { if (m_TRIGIA != value) { SendPropertyChanging("TRIGIA"); m_TRIGIA = value; SendPropertyChanged("TRIGIA"); } } }
        private string m_MA_LOAISP; public string MA_LOAISP { get { return m_MA_LOAISP; } set { if (m_MA_LOAISP != value) { SendPropertyChanging("MA_LOAISP"); m_MA_LOAISP = value; SendPropertyChanged("MA_LOAISP"); } } }
        private string m_MA_NT; public string MA_NT { get { return m_MA_NT; } set { if (m_MA_NT != value) { SendPropertyChanging("MA_NT"); m_MA_NT = value; SendPropertyChanged("MA_NT"); } } }
		#endregion

		public override string SelectStatement(string Fields, string WhereClause, string OrderClause)
		{
			return "SELECT " + Fields + " FROM V1_GC_DKHAIBAO_PHULUC_T01 " + (string.IsNullOrEmpty(WhereClause) ? string.Empty : " WHERE " + WhereClause) + (string.IsNullOrEmpty(OrderClause) ? string.Empty : " ORDER BY " + OrderClause);
		}

		public override string SelectStatement(string WhereClause, string OrderClause)
		{
			return SelectStatement("HD_ID, SO_PK, PK_ID, MA_PK, P_CODE, HS_CODE, TEN_SP, SO_LUONG, MA_DVT, MA_SP, XUAT_XU, DON_GIA, OLDINFO, TINH_TRANG, TRIGIA, MA_LOAISP, MA_NT", WhereClause, OrderClause);
		}

		public override string SelectStatement(string WhereClause)
		{
			return SelectStatement(WhereClause, string.Empty);
		}
	}

    public class V1_GC_DKHAIBAO_PHULUC_S13 : ViewBase
    {
        public V1_GC_DKHAIBAO_PHULUC_S13() { }

        public override bool IsView { get { return true; } }

        #region Vuser-defined properties
        private string m_HD_ID; public string HD_ID { get { return m_HD_ID; } set { if (m_HD_ID != value) { SendPropertyChanging("HD_ID"); m_HD_ID = value; SendPropertyChanged("HD_ID"); } } }
        private string m_SO_PK; public string SO_PK { get { return m_SO_PK; } set { if (m_SO_PK != value) { SendPropertyChanging("SO_PK"); m_SO_PK = value; SendPropertyChanged("SO_PK"); } } }
        private string m_PK_ID; public string PK_ID { get { return m_PK_ID; } set { if (m_PK_ID != value) { SendPropertyChanging("PK_ID"); m_PK_ID = value; SendPropertyChanged("PK_ID"); } } }
        private string m_MA_PK; public string MA_PK { get { return m_MA_PK; } set { if (m_MA_PK != value) { SendPropertyChanging("MA_PK"); m_MA_PK = value; SendPropertyChanged("MA_PK"); } } }
        private string m_P_CODE; public string P_CODE { get { return m_P_CODE; } set { if (m_P_CODE != value) { SendPropertyChanging("P_CODE"); m_P_CODE = value; SendPropertyChanged("P_CODE"); } } }
        private string m_HS_CODE; public string HS_CODE { get { return m_HS_CODE; } set { if (m_HS_CODE != value) { SendPropertyChanging("HS_CODE"); m_HS_CODE = value; SendPropertyChanged("HS_CODE"); } } }
        private string m_TEN_SP; public string TEN_SP { get { return m_TEN_SP; } set { if (m_TEN_SP != value) { SendPropertyChanging("TEN_SP"); m_TEN_SP = value; SendPropertyChanged("TEN_SP"); } } }
        private double? m_SO_LUONG; public double? SO_LUONG { get { return m_SO_LUONG; } set { if (m_SO_LUONG != value) { SendPropertyChanging("SO_LUONG"); m_SO_LUONG = value; SendPropertyChanged("SO_LUONG"); } } }
        private string m_MA_DVT; public string MA_DVT { get { return m_MA_DVT; } set { if (m_MA_DVT != value) { SendPropertyChanging("MA_DVT"); m_MA_DVT = value; SendPropertyChanged("MA_DVT"); } } }
        private string m_MA_SP; public string MA_SP { get { return m_MA_SP; } set { if (m_MA_SP != value) { SendPropertyChanging("MA_SP"); m_MA_SP = value; SendPropertyChanged("MA_SP"); } } }
        private string m_XUAT_XU; public string XUAT_XU { get { return m_XUAT_XU; } set { if (m_XUAT_XU != value) { SendPropertyChanging("XUAT_XU"); m_XUAT_XU = value; SendPropertyChanged("XUAT_XU"); } } }
        private double? m_DON_GIA; public double? DON_GIA { get { return m_DON_GIA; } set { if (m_DON_GIA != value) { SendPropertyChanging("DON_GIA"); m_DON_GIA = value; SendPropertyChanged("DON_GIA"); } } }
        private string m_OLDINFO; public string OLDINFO { get { return m_OLDINFO; } set { if (m_OLDINFO != value) { SendPropertyChanging("OLDINFO"); m_OLDINFO = value; SendPropertyChanged("OLDINFO"); } } }
        private string m_TRANGTHAI; public string TRANGTHAI { get { return m_TRANGTHAI; } set { if (m_TRANGTHAI != value) { SendPropertyChanging("TRANGTHAI"); m_TRANGTHAI = value; SendPropertyChanged("TRANGTHAI"); } } }
        private string m_TRIGIA; public string TRIGIA { get { return m_TRIGIA; } set { if (m_TRIGIA != value) { SendPropertyChanging("TRIGIA"); m_TRIGIA = value; SendPropertyChanged("TRIGIA"); } } }
        private string m_MA_LOAISP; public string MA_LOAISP { get { return m_MA_LOAISP; } set { if (m_MA_LOAISP != value) { SendPropertyChanging("MA_LOAISP"); m_MA_LOAISP = value; SendPropertyChanged("MA_LOAISP"); } } }
        private string m_MA_NT; public string MA_NT { get { return m_MA_NT; } set { if (m_MA_NT != value) { SendPropertyChanging("MA_NT"); m_MA_NT = value; SendPropertyChanged("MA_NT"); } } }
        #endregion

        public override string SelectStatement(string Fields, string WhereClause, string OrderClause)
        {
            return "SELECT " + Fields + " FROM V1_GC_DKHAIBAO_PHULUC_S13 " + (string.IsNullOrEmpty(WhereClause) ? string.Empty : " WHERE " + WhereClause) + (string.IsNullOrEmpty(OrderClause) ? string.Empty : " ORDER BY " + OrderClause);
        }

        public override string SelectStatement(string WhereClause, string OrderClause)
        {
            return SelectStatement("HD_ID, SO_PK, PK_ID, MA_PK, P_CODE, HS_CODE, TEN_SP, SO_LUONG, MA_DVT, MA_SP, XUAT_XU, DON_GIA, OLDINFO, TRANGTHAI, TRIGIA, MA_LOAISP, MA_NT", WhereClause, OrderClause);
        }

        public override string SelectStatement(string WhereClause)
        {
            return SelectStatement(WhereClause, string.Empty);
        }
    }
}

#pragma warning restore 1591
