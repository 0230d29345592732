/*
 * Maps one row of the ZGC_DTOKHAIMD_COPY table to an object and builds the SQL text that reads,
 * inserts, updates and deletes that row. Each column has a private field and a property whose
 * setter calls the base class change notifications only when the stored value actually changes.
 * The statement builders read the current property values and splice them into SQL strings through
 * clsAll helpers. Free-text string columns are passed with code 1. Numeric columns, and the string
 * columns first checked by NumberText, are passed with code 3. Date strings go through DateVN2SQL,
 * and HD_ID with TK_ID form the row filter that the parameterless select, update and delete
 * overloads depend on.
 */
using System;
using System.Globalization;
namespace VELBEVIK
{
    /// <summary>
    /// Derives from TableBase, overriding its IsView flag and its statement builders, and takes
    /// SendPropertyChanging and SendPropertyChanged from that base.
    /// </summary>
    public class ZGC_DTOKHAIMD_COPY: TableBase 
    {
        /// <summary>
        /// Sets nothing itself, so a new instance starts with null strings, null for most nullable
        /// numbers and TK_ID at 0. The only exceptions are the explicit defaults declared further
        /// down for TYGIA_VND, PHI_VC, PHI_BH and the two container fields.
        /// </summary>
        public ZGC_DTOKHAIMD_COPY()
        {
        }
        /// <summary>
        /// Held as text but written as a number: InsertStatement and WhereById pass it through
        /// NumberText and code 3, so it must be null, empty or a string that parses as a decimal.
        /// </summary>
        private string m_HD_ID;
        /// <summary>
        /// Non-nullable, so an instance whose TK_ID was never assigned still yields TK_ID = 0 in
        /// WhereById rather than an absent value.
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
        /// The NGAY_ fields and NGAYDEN hold dates as text. The default select fills them through
        /// Format$ with the dd/MM/yyyy pattern, and the write statements hand the strings to
        /// clsAll.DateVN2SQL instead of quoting them directly.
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
        /// TONG_TGKB and TONG_TGTT are double while the other amounts are decimal; being nullable,
        /// a missing value stays distinct from zero.
        /// </summary>
        private Nullable<double> m_TONG_TGKB;
        private Nullable<double> m_TONG_TGTT;
        private string m_CHUNG_TU;
        /// <summary>
        /// SO_KIEN and TR_LUONG are nullable decimals written with code 3, so null here is kept
        /// apart from 0 when the value reaches clsAll.IsDBNULL.
        /// </summary>
        private Nullable<decimal> m_SO_KIEN;
        private Nullable<decimal> m_TR_LUONG;
        /// <summary>
        /// A string column that the insert and update treat as numeric, through NumberText and code
        /// 3.
        /// </summary>
        private string m_SO_PLTK;

        /// <summary>
        /// Unlike the other numeric fields, TYGIA_VND and the two PHI fields start at zero instead
        /// of null, so an insert built without setting them writes zero amounts.
        /// </summary>
        private decimal m_TYGIA_VND = Decimal.Parse("0");
        /// <summary>
        /// Nullable yet initialised to 0, so the property reports a value until a caller assigns
        /// null explicitly.
        /// </summary>
        private Nullable<decimal> m_PHI_VC = new Nullable<decimal>(Decimal.Parse("0"));
        private Nullable<decimal> m_PHI_BH = new Nullable<decimal>(Decimal.Parse("0"));
        /// <summary>
        /// Both container fields start as the text "0", which NumberText accepts, so a freshly
        /// created object passes the numeric check when InsertStatement or UpdateStatement is
        /// built.
        /// </summary>
        private string m_SO_CONTAINER = "0";
        private string m_SO_CONTAINER40 = "0";

        /// <summary>
        /// Reports that this class maps to a table rather than a view; it also supplies insert,
        /// update and delete builders.
        /// </summary>
        public override bool IsView
        {
            get
            {
                return false;
            }
        }
        /// <summary>
        /// Every property below follows this pattern. The setter compares with the stored value
        /// and, only when they differ, calls SendPropertyChanging with the property name, assigns,
        /// then calls SendPropertyChanged. Assigning an equal value raises nothing. Each name
        /// literal matches its own property, so renaming a property means renaming its literals
        /// too.
        /// </summary>
        public string HD_ID
        {
            set
            {
                // String inequality compares content, so assigning an equal but separately built
                // string is no change. Null and the empty string count as different values.
                if (m_HD_ID != value)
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
                // Decimal equality ignores trailing zeros, so setting TK_ID from 5 to 5.0 counts
                // as no change and raises no notification.
                if (m_TK_ID != value)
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
        public string DV_DT
        {
            set
            {
                if (m_DV_DT != value)
                {
                    SendPropertyChanging("DV_DT");
                    m_DV_DT = value;
                    SendPropertyChanged("DV_DT");
                }
            }
            get
            {
                return m_DV_DT;
            }
        }
        public string MA_DVUT
        {
            set
            {
                if (m_MA_DVUT != value)
                {
                    SendPropertyChanging("MA_DVUT");
                    m_MA_DVUT = value;
                    SendPropertyChanged("MA_DVUT");
                }
            }
            get
            {
                return m_MA_DVUT;
            }
        }
        public string TEN_DVUT
        {
            set
            {
                if (m_TEN_DVUT != value)
                {
                    SendPropertyChanging("TEN_DVUT");
                    m_TEN_DVUT = value;
                    SendPropertyChanged("TEN_DVUT");
                }
            }
            get
            {
                return m_TEN_DVUT;
            }
        }
        public string MA_DLY
        {
            set
            {
                if (m_MA_DLY != value)
                {
                    SendPropertyChanging("MA_DLY");
                    m_MA_DLY = value;
                    SendPropertyChanged("MA_DLY");
                }
            }
            get
            {
                return m_MA_DLY;
            }
        }
        public string TEN_DLY
        {
            set
            {
                if (m_TEN_DLY != value)
                {
                    SendPropertyChanging("TEN_DLY");
                    m_TEN_DLY = value;
                    SendPropertyChanged("TEN_DLY");
                }
            }
            get
            {
                return m_TEN_DLY;
            }
        }
        public string TENCH
        {
            set
            {
                if (m_TENCH != value)
                {
                    SendPropertyChanging("TENCH");
                    m_TENCH = value;
                    SendPropertyChanged("TENCH");
                }
            }
            get
            {
                return m_TENCH;
            }
        }
        public string SO_GP
        {
            set
            {
                if (m_SO_GP != value)
                {
                    SendPropertyChanging("SO_GP");
                    m_SO_GP = value;
                    SendPropertyChanged("SO_GP");
                }
            }
            get
            {
                return m_SO_GP;
            }
        }
        /// <summary>
        /// Stores any assigned text without checking it is a date; the text is interpreted only
        /// when DateVN2SQL runs inside a statement builder.
        /// </summary>
        public string NGAY_GP
        {
            set
            {
                if (m_NGAY_GP != value)
                {
                    SendPropertyChanging("NGAY_GP");
                    m_NGAY_GP = value;
                    SendPropertyChanged("NGAY_GP");
                }
            }
            get
            {
                return m_NGAY_GP;
            }
        }
        public string NGAY_HHGP
        {
            set
            {
                if (m_NGAY_HHGP != value)
                {
                    SendPropertyChanging("NGAY_HHGP");
                    m_NGAY_HHGP = value;
                    SendPropertyChanged("NGAY_HHGP");
                }
            }
            get
            {
                return m_NGAY_HHGP;
            }
        }
        public string SO_HD
        {
            set
            {
                if (m_SO_HD != value)
                {
                    SendPropertyChanging("SO_HD");
                    m_SO_HD = value;
                    SendPropertyChanged("SO_HD");
                }
            }
            get
            {
                return m_SO_HD;
            }
        }
        public string NGAY_HD
        {
            set
            {
                if (m_NGAY_HD != value)
                {
                    SendPropertyChanging("NGAY_HD");
                    m_NGAY_HD = value;
                    SendPropertyChanged("NGAY_HD");
                }
            }
            get
            {
                return m_NGAY_HD;
            }
        }
        public string NGAY_HHHD
        {
            set
            {
                if (m_NGAY_HHHD != value)
                {
                    SendPropertyChanging("NGAY_HHHD");
                    m_NGAY_HHHD = value;
                    SendPropertyChanged("NGAY_HHHD");
                }
            }
            get
            {
                return m_NGAY_HHHD;
            }
        }
        public string SO_HDTM
        {
            set
            {
                if (m_SO_HDTM != value)
                {
                    SendPropertyChanging("SO_HDTM");
                    m_SO_HDTM = value;
                    SendPropertyChanged("SO_HDTM");
                }
            }
            get
            {
                return m_SO_HDTM;
            }
        }
        public string NGAY_HDTM
        {
            set
            {
                if (m_NGAY_HDTM != value)
                {
                    SendPropertyChanging("NGAY_HDTM");
                    m_NGAY_HDTM = value;
                    SendPropertyChanged("NGAY_HDTM");
                }
            }
            get
            {
                return m_NGAY_HDTM;
            }
        }
        public string MA_PTVT
        {
            set
            {
                if (m_MA_PTVT != value)
                {
                    SendPropertyChanging("MA_PTVT");
                    m_MA_PTVT = value;
                    SendPropertyChanged("MA_PTVT");
                }
            }
            get
            {
                return m_MA_PTVT;
            }
        }
        public string TEN_PTVT
        {
            set
            {
                if (m_TEN_PTVT != value)
                {
                    SendPropertyChanging("TEN_PTVT");
                    m_TEN_PTVT = value;
                    SendPropertyChanged("TEN_PTVT");
                }
            }
            get
            {
                return m_TEN_PTVT;
            }
        }
        public string NGAYDEN
        {
            set
            {
                if (m_NGAYDEN != value)
                {
                    SendPropertyChanging("NGAYDEN");
                    m_NGAYDEN = value;
                    SendPropertyChanged("NGAYDEN");
                }
            }
            get
            {
                return m_NGAYDEN;
            }
        }
        public string VAN_DON
        {
            set
            {
                if (m_VAN_DON != value)
                {
                    SendPropertyChanging("VAN_DON");
                    m_VAN_DON = value;
                    SendPropertyChanged("VAN_DON");
                }
            }
            get
            {
                return m_VAN_DON;
            }
        }
        public string NGAY_VANDON
        {
            set
            {
                if (m_NGAY_VANDON != value)
                {
                    SendPropertyChanging("NGAY_VANDON");
                    m_NGAY_VANDON = value;
                    SendPropertyChanged("NGAY_VANDON");
                }
            }
            get
            {
                return m_NGAY_VANDON;
            }
        }
        public string NUOC_XK
        {
            set
            {
                if (m_NUOC_XK != value)
                {
                    SendPropertyChanging("NUOC_XK");
                    m_NUOC_XK = value;
                    SendPropertyChanged("NUOC_XK");
                }
            }
            get
            {
                return m_NUOC_XK;
            }
        }
        public string NUOC_NK
        {
            set
            {
                if (m_NUOC_NK != value)
                {
                    SendPropertyChanging("NUOC_NK");
                    m_NUOC_NK = value;
                    SendPropertyChanged("NUOC_NK");
                }
            }
            get
            {
                return m_NUOC_NK;
            }
        }
        public string MA_CK
        {
            set
            {
                if (m_MA_CK != value)
                {
                    SendPropertyChanging("MA_CK");
                    m_MA_CK = value;
                    SendPropertyChanged("MA_CK");
                }
            }
            get
            {
                return m_MA_CK;
            }
        }
        public string CANGNN
        {
            set
            {
                if (m_CANGNN != value)
                {
                    SendPropertyChanging("CANGNN");
                    m_CANGNN = value;
                    SendPropertyChanged("CANGNN");
                }
            }
            get
            {
                return m_CANGNN;
            }
        }
        public string MA_GH
        {
            set
            {
                if (m_MA_GH != value)
                {
                    SendPropertyChanging("MA_GH");
                    m_MA_GH = value;
                    SendPropertyChanged("MA_GH");
                }
            }
            get
            {
                return m_MA_GH;
            }
        }
        public string MA_NT
        {
            set
            {
                if (m_MA_NT != value)
                {
                    SendPropertyChanging("MA_NT");
                    m_MA_NT = value;
                    SendPropertyChanged("MA_NT");
                }
            }
            get
            {
                return m_MA_NT;
            }
        }
        public string MA_PTTT
        {
            set
            {
                if (m_MA_PTTT != value)
                {
                    SendPropertyChanging("MA_PTTT");
                    m_MA_PTTT = value;
                    SendPropertyChanged("MA_PTTT");
                }
            }
            get
            {
                return m_MA_PTTT;
            }
        }
        /// <summary>
        /// Non-nullable, so it can never be cleared to null; it holds 0 until a value is assigned.
        /// </summary>
        public decimal TYGIA_VND
        {
            set
            {
                if (m_TYGIA_VND != value)
                {
                    SendPropertyChanging("TYGIA_VND");
                    m_TYGIA_VND = value;
                    SendPropertyChanged("TYGIA_VND");
                }
            }
            get
            {
                return m_TYGIA_VND;
            }
        }
        public Nullable<decimal> PHI_VC
        {
            set
            {
                // Lifted comparison on decimal?: moving from the default 0 to null, or from null
                // to 0, counts as a change and raises both notifications.
                if (m_PHI_VC != value)
                {
                    SendPropertyChanging("PHI_VC");
                    m_PHI_VC = value;
                    SendPropertyChanged("PHI_VC");
                }
            }
            get
            {
                return m_PHI_VC;
            }
        }
        public Nullable<decimal> PHI_BH
        {
            set
            {
                if (m_PHI_BH != value)
                {
                    SendPropertyChanging("PHI_BH");
                    m_PHI_BH = value;
                    SendPropertyChanged("PHI_BH");
                }
            }
            get
            {
                return m_PHI_BH;
            }
        }
        public Nullable<double> TONG_TGKB
        {
            set
            {
                // Comparison of double? is exact. Assigning 0.1 + 0.2 over a stored 0.3 counts as
                // a change, because the two doubles differ in their last bits.
                if (m_TONG_TGKB != value)
                {
                    SendPropertyChanging("TONG_TGKB");
                    m_TONG_TGKB = value;
                    SendPropertyChanged("TONG_TGKB");
                }
            }
            get
            {
                return m_TONG_TGKB;
            }
        }
        public Nullable<double> TONG_TGTT
        {
            set
            {
                if (m_TONG_TGTT != value)
                {
                    SendPropertyChanging("TONG_TGTT");
                    m_TONG_TGTT = value;
                    SendPropertyChanged("TONG_TGTT");
                }
            }
            get
            {
                return m_TONG_TGTT;
            }
        }
        public string CHUNG_TU
        {
            set
            {
                if (m_CHUNG_TU != value)
                {
                    SendPropertyChanging("CHUNG_TU");
                    m_CHUNG_TU = value;
                    SendPropertyChanged("CHUNG_TU");
                }
            }
            get
            {
                return m_CHUNG_TU;
            }
        }
        public Nullable<decimal> SO_KIEN
        {
            set
            {
                if (m_SO_KIEN != value)
                {
                    SendPropertyChanging("SO_KIEN");
                    m_SO_KIEN = value;
                    SendPropertyChanged("SO_KIEN");
                }
            }
            get
            {
                return m_SO_KIEN;
            }
        }
        public Nullable<decimal> TR_LUONG
        {
            set
            {
                if (m_TR_LUONG != value)
                {
                    SendPropertyChanging("TR_LUONG");
                    m_TR_LUONG = value;
                    SendPropertyChanged("TR_LUONG");
                }
            }
            get
            {
                return m_TR_LUONG;
            }
        }
        /// <summary>
        /// Accepts any text. The numeric check happens only in NumberText when an insert or update
        /// string is built, so an invalid value surfaces as a FormatException there rather than
        /// here.
        /// </summary>
        public string SO_CONTAINER
        {
            set
            {
                if (m_SO_CONTAINER != value)
                {
                    SendPropertyChanging("SO_CONTAINER");
                    m_SO_CONTAINER = value;
                    SendPropertyChanged("SO_CONTAINER");
                }
            }
            get
            {
                return m_SO_CONTAINER;
            }
        }
        /// <summary>
        /// Same as SO_CONTAINER: stored as text, starting at "0", and checked as a number only when
        /// a write statement is built.
        /// </summary>
        public string SO_CONTAINER40
        {
            set
            {
                if (m_SO_CONTAINER40 != value)
                {
                    SendPropertyChanging("SO_CONTAINER40");
                    m_SO_CONTAINER40 = value;
                    SendPropertyChanged("SO_CONTAINER40");
                }
            }
            get
            {
                return m_SO_CONTAINER40;
            }
        }
        /// <summary>
        /// Starts as null, which NumberText passes through unchanged; any other text must parse as
        /// a decimal before an insert or update can be built.
        /// </summary>
        public string SO_PLTK
        {
            set
            {
                if (m_SO_PLTK != value)
                {
                    SendPropertyChanging("SO_PLTK");
                    m_SO_PLTK = value;
                    SendPropertyChanged("SO_PLTK");
                }
            }
            get
            {
                return m_SO_PLTK;
            }
        }

        /// <summary>
        /// Base builder that the other select overloads end in. Fields is inserted verbatim, and
        /// the WHERE and ORDER BY keywords are added only when their clause is non-null and
        /// non-empty. For example, Fields "HD_ID", WhereClause "TK_ID = 3" and an empty order give
        /// "SELECT HD_ID FROM ZGC_DTOKHAIMD_COPY  WHERE TK_ID = 3", with a double space before
        /// WHERE.
        /// </summary>
        public override string SelectStatement(string Fields, string WhereClause, string OrderClause)
        {
            return "SELECT " + Fields + " FROM ZGC_DTOKHAIMD_COPY " + (string.IsNullOrEmpty(WhereClause) ? string.Empty : " WHERE " + WhereClause) + (string.IsNullOrEmpty(OrderClause) ? string.Empty : " ORDER BY " + OrderClause);
        }
        /// <summary>
        /// Default column list. Each date column is wrapped in Format$ with dd/MM/yyyy and aliased
        /// back to its own name, so a reader gets text that fits the string properties. A new
        /// column has to be added here, to the insert lists and to the update SET list.
        /// </summary>
        public override string SelectStatement(string WhereClause, string OrderClause)
        {
            return SelectStatement("HD_ID, TK_ID, DV_DT, MA_DVUT, TEN_DVUT, MA_DLY, TEN_DLY, TENCH, SO_GP, Format$(NGAY_GP,'dd/MM/yyyy') AS NGAY_GP, Format$(NGAY_HHGP,'dd/MM/yyyy') AS NGAY_HHGP, SO_HD, Format$(NGAY_HD,'dd/MM/yyyy') AS NGAY_HD, Format$(NGAY_HHHD,'dd/MM/yyyy') AS NGAY_HHHD, SO_HDTM, Format$(NGAY_HDTM,'dd/MM/yyyy') AS NGAY_HDTM, MA_PTVT, TEN_PTVT, Format$(NGAYDEN,'dd/MM/yyyy') AS NGAYDEN, VAN_DON, Format$(NGAY_VANDON,'dd/MM/yyyy') AS NGAY_VANDON, NUOC_XK, NUOC_NK, MA_CK, CANGNN, MA_GH, MA_NT, MA_PTTT, TYGIA_VND, PHI_VC, PHI_BH, TONG_TGKB, TONG_TGTT, CHUNG_TU, SO_KIEN, TR_LUONG, SO_CONTAINER, SO_CONTAINER40, SO_PLTK", WhereClause, OrderClause);
        }
        /// <summary>
        /// Applies no ordering: the empty order clause makes the base builder skip ORDER BY.
        /// </summary>
        public override string SelectStatement(string WhereClause)
        {
            return SelectStatement(WhereClause, string.Empty);
        }
        /// <summary>
        /// Selects the current row by chaining to WhereById, so it filters on whatever HD_ID and
        /// TK_ID hold at the moment of the call.
        /// </summary>
        public override string SelectStatement()
        {
            return SelectStatement(WhereById());
        }
        /// <summary>
        /// The column list and the VALUES list are positional: the nth value fills the nth column,
        /// so additions must land at the same position in both. HD_ID, SO_CONTAINER, SO_CONTAINER40
        /// and SO_PLTK pass through NumberText first, so a non-numeric value in any of them throws
        /// FormatException and no statement is returned.
        /// </summary>
        public override string InsertStatement()
        {
            return "INSERT INTO ZGC_DTOKHAIMD_COPY(HD_ID, TK_ID, DV_DT, MA_DVUT, TEN_DVUT, MA_DLY, TEN_DLY, TENCH, SO_GP, NGAY_GP, NGAY_HHGP, SO_HD, NGAY_HD, NGAY_HHHD, SO_HDTM, NGAY_HDTM, MA_PTVT, TEN_PTVT, NGAYDEN, VAN_DON, NGAY_VANDON, NUOC_XK, NUOC_NK, MA_CK, CANGNN, MA_GH, MA_NT, MA_PTTT, TYGIA_VND, PHI_VC, PHI_BH, TONG_TGKB, TONG_TGTT, CHUNG_TU, SO_KIEN, TR_LUONG, SO_CONTAINER, SO_CONTAINER40, SO_PLTK) VALUES(" + clsAll.IsDBNULL(NumberText(HD_ID), 3) + ", " + clsAll.IsDBNULL(TK_ID, 3) + ", " + clsAll.IsDBNULL(DV_DT, 1) + ", " + clsAll.IsDBNULL(MA_DVUT, 1) + ", " + clsAll.IsDBNULL(TEN_DVUT, 1) + ", " + clsAll.IsDBNULL(MA_DLY, 1) + ", " + clsAll.IsDBNULL(TEN_DLY, 1) + ", " + clsAll.IsDBNULL(TENCH, 1) + ", " + clsAll.IsDBNULL(SO_GP, 1) + ", " + clsAll.DateVN2SQL(NGAY_GP) + ", " + clsAll.DateVN2SQL(NGAY_HHGP) + ", " + clsAll.IsDBNULL(SO_HD, 1) + ", " + clsAll.DateVN2SQL(NGAY_HD) + ", " + clsAll.DateVN2SQL(NGAY_HHHD) + ", " + clsAll.IsDBNULL(SO_HDTM, 1) + ", " + clsAll.DateVN2SQL(NGAY_HDTM) + ", " + clsAll.IsDBNULL(MA_PTVT, 1) + ", " + clsAll.IsDBNULL(TEN_PTVT, 1) + ", " + clsAll.DateVN2SQL(NGAYDEN) + ", " + clsAll.IsDBNULL(VAN_DON, 1) + ", " + clsAll.DateVN2SQL(NGAY_VANDON) + ", " + clsAll.IsDBNULL(NUOC_XK, 1) + ", " + clsAll.IsDBNULL(NUOC_NK, 1) + ", " + clsAll.IsDBNULL(MA_CK, 1) + ", " + clsAll.IsDBNULL(CANGNN, 1) + ", " + clsAll.IsDBNULL(MA_GH, 1) + ", " + clsAll.IsDBNULL(MA_NT, 1) + ", " + clsAll.IsDBNULL(MA_PTTT, 1) + ", " + clsAll.IsDBNULL(TYGIA_VND, 3) + ", " + clsAll.IsDBNULL(PHI_VC, 3) + ", " + clsAll.IsDBNULL(PHI_BH, 3) + ", " + clsAll.IsDBNULL(TONG_TGKB, 3) + ", " + clsAll.IsDBNULL(TONG_TGTT, 3) + ", " + clsAll.IsDBNULL(CHUNG_TU, 1) + ", " + clsAll.IsDBNULL(SO_KIEN, 3) + ", " + clsAll.IsDBNULL(TR_LUONG, 3) + ", " + clsAll.IsDBNULL(NumberText(SO_CONTAINER), 3) + ", " + clsAll.IsDBNULL(NumberText(SO_CONTAINER40), 3) + ", " + clsAll.IsDBNULL(NumberText(SO_PLTK), 3) + ")";
        }
        /// <summary>
        /// Fields must already be a comma-separated list of column assignments. With a null or
        /// empty WhereClause no WHERE is appended, and the statement then applies to every row of
        /// the table.
        /// </summary>
        public override string UpdateStatement(string Fields, string WhereClause)
        {
            return "UPDATE ZGC_DTOKHAIMD_COPY SET " + Fields + (string.IsNullOrEmpty(WhereClause) ? string.Empty : " WHERE " + WhereClause);
        }
        /// <summary>
        /// The SET list covers every column except HD_ID and TK_ID, so this overload never rewrites
        /// the key of a row. The string columns checked by NumberText can throw FormatException
        /// while the list is being built.
        /// </summary>
        public override string UpdateStatement(string WhereClause)
        {
            return UpdateStatement("DV_DT = " + clsAll.IsDBNULL(DV_DT, 1) + ", MA_DVUT = " + clsAll.IsDBNULL(MA_DVUT, 1) + ", TEN_DVUT = " + clsAll.IsDBNULL(TEN_DVUT, 1) + ", MA_DLY = " + clsAll.IsDBNULL(MA_DLY, 1) + ", TEN_DLY = " + clsAll.IsDBNULL(TEN_DLY, 1) + ", TENCH = " + clsAll.IsDBNULL(TENCH, 1) + ", SO_GP = " + clsAll.IsDBNULL(SO_GP, 1) + ", NGAY_GP = " + clsAll.DateVN2SQL(NGAY_GP) + ", NGAY_HHGP = " + clsAll.DateVN2SQL(NGAY_HHGP) + ", SO_HD = " + clsAll.IsDBNULL(SO_HD, 1) + ", NGAY_HD = " + clsAll.DateVN2SQL(NGAY_HD) + ", NGAY_HHHD = " + clsAll.DateVN2SQL(NGAY_HHHD) + ", SO_HDTM = " + clsAll.IsDBNULL(SO_HDTM, 1) + ", NGAY_HDTM = " + clsAll.DateVN2SQL(NGAY_HDTM) + ", MA_PTVT = " + clsAll.IsDBNULL(MA_PTVT, 1) + ", TEN_PTVT = " + clsAll.IsDBNULL(TEN_PTVT, 1) + ", NGAYDEN = " + clsAll.DateVN2SQL(NGAYDEN) + ", VAN_DON = " + clsAll.IsDBNULL(VAN_DON, 1) + ", NGAY_VANDON = " + clsAll.DateVN2SQL(NGAY_VANDON) + ", NUOC_XK = " + clsAll.IsDBNULL(NUOC_XK, 1) + ", NUOC_NK = " + clsAll.IsDBNULL(NUOC_NK, 1) + ", MA_CK = " + clsAll.IsDBNULL(MA_CK, 1) + ", CANGNN = " + clsAll.IsDBNULL(CANGNN, 1) + ", MA_GH = " + clsAll.IsDBNULL(MA_GH, 1) + ", MA_NT = " + clsAll.IsDBNULL(MA_NT, 1) + ", MA_PTTT = " + clsAll.IsDBNULL(MA_PTTT, 1) + ", TYGIA_VND = " + clsAll.IsDBNULL(TYGIA_VND, 3) + ", PHI_VC = " + clsAll.IsDBNULL(PHI_VC, 3) + ", PHI_BH = " + clsAll.IsDBNULL(PHI_BH, 3) + ", TONG_TGKB = " + clsAll.IsDBNULL(TONG_TGKB, 3) + ", TONG_TGTT = " + clsAll.IsDBNULL(TONG_TGTT, 3) + ", CHUNG_TU = " + clsAll.IsDBNULL(CHUNG_TU, 1) + ", SO_KIEN = " + clsAll.IsDBNULL(SO_KIEN, 3) + ", TR_LUONG = " + clsAll.IsDBNULL(TR_LUONG, 3) + ", SO_CONTAINER = " + clsAll.IsDBNULL(NumberText(SO_CONTAINER), 3) + ", SO_CONTAINER40 = " + clsAll.IsDBNULL(NumberText(SO_CONTAINER40), 3) + ", SO_PLTK = " + clsAll.IsDBNULL(NumberText(SO_PLTK), 3), WhereClause);
        }
        /// <summary>
        /// Updates the current row, using WhereById built from the HD_ID and TK_ID values held when
        /// the call is made.
        /// </summary>
        public override string UpdateStatement()
        {
            return UpdateStatement(WhereById());
        }
        /// <summary>
        /// Uses the DELETE * form of Access SQL. As with the update builder, an empty WhereClause
        /// leaves out WHERE, so the statement covers the whole table.
        /// </summary>
        public override string DeleteStatement(string WhereClause)
        {
            return "DELETE * FROM ZGC_DTOKHAIMD_COPY" + (string.IsNullOrEmpty(WhereClause) ? string.Empty : " WHERE " + WhereClause);
        }
        /// <summary>
        /// Deletes only the row matching the current HD_ID and TK_ID, through WhereById.
        /// </summary>
        public override string DeleteStatement()
        {
            return DeleteStatement(WhereById());
        }
        /// <summary>
        /// Joins the two key conditions with AND, so a row must match both. With HD_ID "17" and
        /// TK_ID 4, the values handed to clsAll.IsDBNULL are "17" after NumberText and 4. A
        /// non-numeric HD_ID makes NumberText throw before any filter text exists.
        /// </summary>
        public override string WhereById()
        {
            return "HD_ID = " + clsAll.IsDBNULL(NumberText(HD_ID), 3) + " AND TK_ID = " + clsAll.IsDBNULL(TK_ID, 3);
        }
        /// <summary>
        /// Guards string fields that are written as numbers. It returns the input unchanged when it
        /// is null, empty or parses as a decimal with NumberStyles.Float under the invariant
        /// culture, and throws otherwise. Float allows a sign, a decimal point, an exponent and
        /// surrounding whitespace, but not group separators. So "12.5", " 7 " and "1e3" pass, while
        /// "1,000", "12,5" and "1e30", which is beyond the decimal range, throw.
        /// </summary>
        private static string NumberText(string value)
        {
            decimal number;
            // IsNullOrEmpty is checked first, so TryParse never receives null. The parsed number
            // is discarded and only success matters, which is why " 7 " comes back with its spaces
            // intact.
            if (string.IsNullOrEmpty(value) || decimal.TryParse(value, NumberStyles.Float, CultureInfo.InvariantCulture, out number))
                return value;
            // The message carries the rejected text, so the failing field value shows in the
            // exception.
            throw new FormatException("Value is not a valid number: " + value);
        }

    }
}
