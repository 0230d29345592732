/*
 * Maps one row of the SXXK_DTOKHAIMD table onto an object and builds SQL text for it from the
 * object's current values. The fields hold the row's values, mostly as strings. Each property
 * setter compares the new value with the stored one and, only when they differ, sends a changing
 * notice, stores the value and sends a changed notice. The statement builders read the properties
 * at call time. Dates are turned into SQL through clsAll.DateVN2SQL and every other value through
 * clsAll.IsDBNULL. The parameterless Select, Update and Delete builders all filter through
 * WhereById, so the current TK_ID decides which row they address. The methods only return text;
 * running it is left to the caller.
 */
using System;

namespace VELBEVIK
{
    public class SXXK_DTOKHAIMD: TableBase
    {
        #region Fields
        /// <summary>
        /// Key read by WhereById. It starts as "0" rather than null, so a fresh instance already
        /// yields a where clause on TK_ID with that value. It is passed to IsDBNULL with mode 3,
        /// the same mode as the numeric columns.
        /// </summary>
        private string m_TK_ID = "0";
        private string m_SOTK;
        private string m_MA_LH;
        private string m_MA_HQ;
        private string m_NAMDK;
        /// <summary>
        /// Dates are held as text, not DateTime. The insert and update builders hand them to
        /// clsAll.DateVN2SQL. The default select reformats them with Format$ as dd/MM/yyyy, so a
        /// value loaded from it has that shape.
        /// </summary>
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
        /// Non-nullable and starts at zero, so this property can never hold null, unlike the
        /// nullable amounts below.
        /// </summary>
        private decimal m_TYGIA_VND = decimal.Parse("0");
        /// <summary>
        /// PHI_VC and PHI_BH start as 0, while TONG_TGKB, TONG_TGTT, SO_KIEN and TR_LUONG start as
        /// null. Each value goes to clsAll.IsDBNULL as it stands, so the starting value decides
        /// what an untouched object writes.
        /// </summary>
        private Decimal? m_PHI_VC = decimal.Parse("0");
        private Decimal? m_PHI_BH = decimal.Parse("0");
        private double? m_TONG_TGKB;
        private double? m_TONG_TGTT;
        private string m_CHUNG_TU;
        private Decimal? m_SO_KIEN;
        private Decimal? m_TR_LUONG;
        /// <summary>
        /// Container counts are strings that default to "0". They are passed to IsDBNULL with mode
        /// 3, the same mode used for the decimal and double columns.
        /// </summary>
        private string m_SO_CONTAINER = "0";
        private string m_SO_CONTAINER40 = "0";
        private string m_SO_PLTK;
        /// <summary>
        /// Defaults to the text "0" and is written with mode 3 in both insert and update.
        /// </summary>
        private string m_TRANG_THAI = "0";
        private string m_NGAY_KB;
        private string m_HQ_REFERENCE;
        private string m_SO_TNDT;
        private string m_NAM_TNDT;
        private string m_NGAY_TNDT;
        /// <summary>
        /// Captured once, when the object is created, from the local clock. In a custom format
        /// string, '/' and ':' stand for the current culture's date and time separators, so under a
        /// culture with other separators the text differs from dd/MM/yyyy HH:mm:ss. The value then
        /// goes through DateVN2SQL on every insert and update.
        /// </summary>
        private string m_NGAY_NHAP = DateTime.Now.ToString("dd/MM/yyyy HH:mm:ss");
        /// <summary>
        /// New objects default to "N". It is written with mode 1, like the other text columns.
        /// </summary>
        private string m_LOAI_HANG = "N";
        #endregion

        #region Constructors

        /// <summary>
        /// Leaves every field at its initializer. TK_ID, SO_CONTAINER, SO_CONTAINER40 and
        /// TRANG_THAI are "0", LOAI_HANG is "N", and NGAY_NHAP is the creation time. TYGIA_VND,
        /// PHI_VC and PHI_BH are zero, and every other field is null.
        /// </summary>
        public SXXK_DTOKHAIMD()
        {
        }

        #endregion
        #region Built-in Properties

        /// <summary>
        /// Overrides the base flag with false for this type. The statements below write to
        /// SXXK_DTOKHAIMD directly.
        /// </summary>
        public override bool IsView
        {
            get { return false; }
        }

        /// <summary>
        /// Changing the key re-targets WhereById. The default Select, Update and Delete statements
        /// built afterwards then address the row with the new key, not the row the object was
        /// loaded from.
        /// </summary>
        public string TK_ID
        {
            set
            {
                // This is the guard used by every string property. For strings, != compares
                // content, so setting the same text again sends no notification, while null and
                // the empty string count as different values.
                if (m_TK_ID != value)
                {
                    // Changing is sent before the field is assigned, so a handler still sees the
                    // old value through the getter.
                    this.SendPropertyChanging("TK_ID");
                    m_TK_ID = value;
                    // Changed is sent only after the field holds the new value. If a Changing
                    // handler throws, the assignment and this call are skipped and the field keeps
                    // its old value.
                    this.SendPropertyChanged("TK_ID");
                }
            }
            get
            {
                return m_TK_ID;
            }
        }

        /// <summary>
        /// Although it is a string, SOTK goes to IsDBNULL with mode 3 in both insert and update.
        /// NAMDK, SO_PLTK, SO_TNDT and NAM_TNDT are written the same way.
        /// </summary>
        public string SOTK
        {
            set
            {
                if (m_SOTK != value)
                {
                    this.SendPropertyChanging("SOTK");
                    m_SOTK = value;
                    this.SendPropertyChanged("SOTK");
                }
            }
            get
            {
                return m_SOTK;
            }
        }

        public string MA_LH
        {
            set
            {
                if (m_MA_LH != value)
                {
                    this.SendPropertyChanging("MA_LH");
                    m_MA_LH = value;
                    this.SendPropertyChanged("MA_LH");
                }
            }
            get
            {
                return m_MA_LH;
            }
        }

        public string MA_HQ
        {
            set
            {
                if (m_MA_HQ != value)
                {
                    this.SendPropertyChanging("MA_HQ");
                    m_MA_HQ = value;
                    this.SendPropertyChanged("MA_HQ");
                }
            }
            get
            {
                return m_MA_HQ;
            }
        }

        public string NAMDK
        {
            set
            {
                if (m_NAMDK != value)
                {
                    this.SendPropertyChanging("NAMDK");
                    m_NAMDK = value;
                    this.SendPropertyChanged("NAMDK");
                }
            }
            get
            {
                return m_NAMDK;
            }
        }

        /// <summary>
        /// The guard compares text, so two spellings of the same day, such as with and without
        /// leading zeros, count as a change and raise both notifications.
        /// </summary>
        public string NGAY_DK
        {
            set
            {
                if (m_NGAY_DK != value)
                {
                    this.SendPropertyChanging("NGAY_DK");
                    m_NGAY_DK = value;
                    this.SendPropertyChanged("NGAY_DK");
                }
            }
            get
            {
                return m_NGAY_DK;
            }
        }

        public string MA_DV
        {
            set
            {
                if (m_MA_DV != value)
                {
                    this.SendPropertyChanging("MA_DV");
                    m_MA_DV = value;
                    this.SendPropertyChanged("MA_DV");
                }
            }
            get
            {
                return m_MA_DV;
            }
        }

        public string DV_DT
        {
            set
            {
                if (m_DV_DT != value)
                {
                    this.SendPropertyChanging("DV_DT");
                    m_DV_DT = value;
                    this.SendPropertyChanged("DV_DT");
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
                    this.SendPropertyChanging("MA_DVUT");
                    m_MA_DVUT = value;
                    this.SendPropertyChanged("MA_DVUT");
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
                    this.SendPropertyChanging("TEN_DVUT");
                    m_TEN_DVUT = value;
                    this.SendPropertyChanged("TEN_DVUT");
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
                    this.SendPropertyChanging("MA_DLY");
                    m_MA_DLY = value;
                    this.SendPropertyChanged("MA_DLY");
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
                    this.SendPropertyChanging("TEN_DLY");
                    m_TEN_DLY = value;
                    this.SendPropertyChanged("TEN_DLY");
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
                    this.SendPropertyChanging("TENCH");
                    m_TENCH = value;
                    this.SendPropertyChanged("TENCH");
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
                    this.SendPropertyChanging("SO_GP");
                    m_SO_GP = value;
                    this.SendPropertyChanged("SO_GP");
                }
            }
            get
            {
                return m_SO_GP;
            }
        }

        public string NGAY_GP
        {
            set
            {
                if (m_NGAY_GP != value)
                {
                    this.SendPropertyChanging("NGAY_GP");
                    m_NGAY_GP = value;
                    this.SendPropertyChanged("NGAY_GP");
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
                    this.SendPropertyChanging("NGAY_HHGP");
                    m_NGAY_HHGP = value;
                    this.SendPropertyChanged("NGAY_HHGP");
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
                    this.SendPropertyChanging("SO_HD");
                    m_SO_HD = value;
                    this.SendPropertyChanged("SO_HD");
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
                    this.SendPropertyChanging("NGAY_HD");
                    m_NGAY_HD = value;
                    this.SendPropertyChanged("NGAY_HD");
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
                    this.SendPropertyChanging("NGAY_HHHD");
                    m_NGAY_HHHD = value;
                    this.SendPropertyChanged("NGAY_HHHD");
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
                    this.SendPropertyChanging("SO_HDTM");
                    m_SO_HDTM = value;
                    this.SendPropertyChanged("SO_HDTM");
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
                    this.SendPropertyChanging("NGAY_HDTM");
                    m_NGAY_HDTM = value;
                    this.SendPropertyChanged("NGAY_HDTM");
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
                    this.SendPropertyChanging("MA_PTVT");
                    m_MA_PTVT = value;
                    this.SendPropertyChanged("MA_PTVT");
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
                    this.SendPropertyChanging("TEN_PTVT");
                    m_TEN_PTVT = value;
                    this.SendPropertyChanged("TEN_PTVT");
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
                    this.SendPropertyChanging("NGAYDEN");
                    m_NGAYDEN = value;
                    this.SendPropertyChanged("NGAYDEN");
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
                    this.SendPropertyChanging("VAN_DON");
                    m_VAN_DON = value;
                    this.SendPropertyChanged("VAN_DON");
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
                    this.SendPropertyChanging("NGAY_VANDON");
                    m_NGAY_VANDON = value;
                    this.SendPropertyChanged("NGAY_VANDON");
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
                    this.SendPropertyChanging("NUOC_XK");
                    m_NUOC_XK = value;
                    this.SendPropertyChanged("NUOC_XK");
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
                    this.SendPropertyChanging("NUOC_NK");
                    m_NUOC_NK = value;
                    this.SendPropertyChanged("NUOC_NK");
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
                    this.SendPropertyChanging("MA_CK");
                    m_MA_CK = value;
                    this.SendPropertyChanged("MA_CK");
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
                    this.SendPropertyChanging("CANGNN");
                    m_CANGNN = value;
                    this.SendPropertyChanged("CANGNN");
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
                    this.SendPropertyChanging("MA_GH");
                    m_MA_GH = value;
                    this.SendPropertyChanged("MA_GH");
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
                    this.SendPropertyChanging("MA_NT");
                    m_MA_NT = value;
                    this.SendPropertyChanged("MA_NT");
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
                    this.SendPropertyChanging("MA_PTTT");
                    m_MA_PTTT = value;
                    this.SendPropertyChanged("MA_PTTT");
                }
            }
            get
            {
                return m_MA_PTTT;
            }
        }

        /// <summary>
        /// Decimal equality ignores scale, so setting 1.50 while 1.5 is stored counts as no change.
        /// No notification is sent, and the field keeps 1.5 with its old scale.
        /// </summary>
        public decimal TYGIA_VND
        {
            set
            {
                if (m_TYGIA_VND != value)
                {
                    this.SendPropertyChanging("TYGIA_VND");
                    m_TYGIA_VND = value;
                    this.SendPropertyChanged("TYGIA_VND");
                }
            }
            get
            {
                return m_TYGIA_VND;
            }
        }
        /// <summary>
        /// A nullable decimal that starts at 0, not null. A later assignment of null therefore
        /// counts as a change, as traced in the guard below.
        /// </summary>
        public Decimal? PHI_VC
        {
            set
            {
                // Null and zero both give 0 from GetValueOrDefault, so the HasValue test is what
                // makes a null-to-zero or zero-to-null assignment count. Example: stored 0, new
                // null gives 0 != 0, which is false, and true != false, which is true, so both
                // events fire. Stored 2, new 2 gives false on both sides, so nothing is sent.
                if (m_PHI_VC.GetValueOrDefault() != value.GetValueOrDefault() || m_PHI_VC.HasValue != value.HasValue)
                {
                    this.SendPropertyChanging("PHI_VC");
                    m_PHI_VC = value;
                    this.SendPropertyChanged("PHI_VC");
                }
            }
            get
            {
                return m_PHI_VC;
            }
        }

        public Decimal? PHI_BH
        {
            set
            {
                if (m_PHI_BH.GetValueOrDefault() != value.GetValueOrDefault() || m_PHI_BH.HasValue != value.HasValue)
                {
                    this.SendPropertyChanging("PHI_BH");
                    m_PHI_BH = value;
                    this.SendPropertyChanged("PHI_BH");
                }
            }
            get
            {
                return m_PHI_BH;
            }
        }

        /// <summary>
        /// A nullable double that starts as null. The first assignment of any value, including 0,
        /// counts as a change because HasValue differs.
        /// </summary>
        public double? TONG_TGKB
        {
            set
            {
                // With double, NaN != NaN is true, so assigning NaN while NaN is already stored
                // sends both notifications again on every assignment.
                if (m_TONG_TGKB.GetValueOrDefault() != value.GetValueOrDefault() || m_TONG_TGKB.HasValue != value.HasValue)
                {
                    this.SendPropertyChanging("TONG_TGKB");
                    m_TONG_TGKB = value;
                    this.SendPropertyChanged("TONG_TGKB");
                }
            }
            get
            {
                return m_TONG_TGKB;
            }
        }

        public double? TONG_TGTT
        {
            set
            {
                if (m_TONG_TGTT.GetValueOrDefault() != value.GetValueOrDefault() || m_TONG_TGTT.HasValue != value.HasValue)
                {
                    this.SendPropertyChanging("TONG_TGTT");
                    m_TONG_TGTT = value;
                    this.SendPropertyChanged("TONG_TGTT");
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
                    this.SendPropertyChanging("CHUNG_TU");
                    m_CHUNG_TU = value;
                    this.SendPropertyChanged("CHUNG_TU");
                }
            }
            get
            {
                return m_CHUNG_TU;
            }
        }

        /// <summary>
        /// A Decimal? like the fees, but it starts as null. Setting it to 0 on a new object
        /// therefore counts as a change.
        /// </summary>
        public Decimal? SO_KIEN
        {
            set
            {
                if (m_SO_KIEN.GetValueOrDefault() != value.GetValueOrDefault() || m_SO_KIEN.HasValue != value.HasValue)
                {
                    this.SendPropertyChanging("SO_KIEN");
                    m_SO_KIEN = value;
                    this.SendPropertyChanged("SO_KIEN");
                }
            }
            get
            {
                return m_SO_KIEN;
            }
        }

        public Decimal? TR_LUONG
        {
            set
            {
                if (m_TR_LUONG.GetValueOrDefault() != value.GetValueOrDefault() || m_TR_LUONG.HasValue != value.HasValue)
                {
                    this.SendPropertyChanging("TR_LUONG");
                    m_TR_LUONG = value;
                    this.SendPropertyChanged("TR_LUONG");
                }
            }
            get
            {
                return m_TR_LUONG;
            }
        }

        public string SO_CONTAINER
        {
            set
            {
                if (m_SO_CONTAINER != value)
                {
                    this.SendPropertyChanging("SO_CONTAINER");
                    m_SO_CONTAINER = value;
                    this.SendPropertyChanged("SO_CONTAINER");
                }
            }
            get
            {
                return m_SO_CONTAINER;
            }
        }

        /// <summary>
        /// Held as text like SO_CONTAINER, so "0" and "00" differ for the change guard even though
        /// both read as zero.
        /// </summary>
        public string SO_CONTAINER40
        {
            set
            {
                if (m_SO_CONTAINER40 != value)
                {
                    this.SendPropertyChanging("SO_CONTAINER40");
                    m_SO_CONTAINER40 = value;
                    this.SendPropertyChanged("SO_CONTAINER40");
                }
            }
            get
            {
                return m_SO_CONTAINER40;
            }
        }

        public string SO_PLTK
        {
            set
            {
                if (m_SO_PLTK != value)
                {
                    this.SendPropertyChanging("SO_PLTK");
                    m_SO_PLTK = value;
                    this.SendPropertyChanged("SO_PLTK");
                }
            }
            get
            {
                return m_SO_PLTK;
            }
        }

        /// <summary>
        /// Each builder reads the properties when it is called. A status assigned here appears only
        /// in statements built after the assignment, never in text already returned.
        /// </summary>
        public string TRANG_THAI
        {
            set
            {
                if (m_TRANG_THAI != value)
                {
                    this.SendPropertyChanging("TRANG_THAI");
                    m_TRANG_THAI = value;
                    this.SendPropertyChanged("TRANG_THAI");
                }
            }
            get
            {
                return m_TRANG_THAI;
            }
        }

        /// <summary>
        /// Like the other date properties, it is written through DateVN2SQL in both the insert and
        /// the update. A null or empty value reaches that helper unchanged.
        /// </summary>
        public string NGAY_KB
        {
            set
            {
                if (m_NGAY_KB != value)
                {
                    this.SendPropertyChanging("NGAY_KB");
                    m_NGAY_KB = value;
                    this.SendPropertyChanged("NGAY_KB");
                }
            }
            get
            {
                return m_NGAY_KB;
            }
        }

        public string HQ_REFERENCE
        {
            set
            {
                if (m_HQ_REFERENCE != value)
                {
                    this.SendPropertyChanging("HQ_REFERENCE");
                    m_HQ_REFERENCE = value;
                    this.SendPropertyChanged("HQ_REFERENCE");
                }
            }
            get
            {
                return m_HQ_REFERENCE;
            }
        }

        public string SO_TNDT
        {
            set
            {
                if (m_SO_TNDT != value)
                {
                    this.SendPropertyChanging("SO_TNDT");
                    m_SO_TNDT = value;
                    this.SendPropertyChanged("SO_TNDT");
                }
            }
            get
            {
                return m_SO_TNDT;
            }
        }

        public string NAM_TNDT
        {
            set
            {
                if (m_NAM_TNDT != value)
                {
                    this.SendPropertyChanging("NAM_TNDT");
                    m_NAM_TNDT = value;
                    this.SendPropertyChanged("NAM_TNDT");
                }
            }
            get
            {
                return m_NAM_TNDT;
            }
        }

        public string NGAY_TNDT
        {
            set
            {
                if (m_NGAY_TNDT != value)
                {
                    this.SendPropertyChanging("NGAY_TNDT");
                    m_NGAY_TNDT = value;
                    this.SendPropertyChanged("NGAY_TNDT");
                }
            }
            get
            {
                return m_NGAY_TNDT;
            }
        }

        /// <summary>
        /// Not refreshed by the update builder. UpdateStatement writes whatever this holds, which
        /// stays the creation time unless it is set or loaded otherwise.
        /// </summary>
        public string NGAY_NHAP
        {
            set
            {
                if (m_NGAY_NHAP != value)
                {
                    this.SendPropertyChanging("NGAY_NHAP");
                    m_NGAY_NHAP = value;
                    this.SendPropertyChanged("NGAY_NHAP");
                }
            }
            get
            {
                return m_NGAY_NHAP;
            }
        }

        public string LOAI_HANG
        {
            set
            {
                if (m_LOAI_HANG != value)
                {
                    this.SendPropertyChanging("LOAI_HANG");
                    m_LOAI_HANG = value;
                    this.SendPropertyChanged("LOAI_HANG");
                }
            }
            get
            {
                return m_LOAI_HANG;
            }
        }
        #endregion

        #region SelectStatement

        /// <summary>
        /// This is the lowest-level select builder, and the other overloads end here. Fields is
        /// inserted as given, and a null or empty where or order clause drops its keyword. Example:
        /// SelectStatement("*", "", "") returns "SELECT * FROM SXXK_DTOKHAIMD " with a trailing
        /// space and no filter.
        /// </summary>
        public override string SelectStatement(string Fields, string WhereClause, string OrderClause)
        {
            return "SELECT " + Fields + " FROM SXXK_DTOKHAIMD " + (string.IsNullOrEmpty(WhereClause)?string.Empty:" WHERE " + WhereClause) + (string.IsNullOrEmpty(OrderClause)?string.Empty:" ORDER BY " + OrderClause);
        }

        /// <summary>
        /// Supplies the full column list in the same order as the insert, then passes the where and
        /// order clauses through unchanged.
        /// </summary>
        public override string SelectStatement(string WhereClause, string OrderClause)
        {
            // Each formatted date is aliased back to its own column name, so readers find it under
            // the property's name. Format$ yields text, so dates read this way come back as
            // dd/MM/yyyy, and NGAY_NHAP also carries the time.
            return SelectStatement("TK_ID, SOTK, MA_LH, MA_HQ, "
				+ "NAMDK, Format$(NGAY_DK,'dd/MM/yyyy') AS NGAY_DK, MA_DV, DV_DT, MA_DVUT, TEN_DVUT, MA_DLY, TEN_DLY, TENCH, SO_GP, "
                + "Format$(NGAY_GP,'dd/MM/yyyy') AS NGAY_GP, Format$(NGAY_HHGP,'dd/MM/yyyy') AS NGAY_HHGP, SO_HD, Format$(NGAY_HD,'dd/MM/yyyy') AS NGAY_HD, "
                + "Format$(NGAY_HHHD,'dd/MM/yyyy') AS NGAY_HHHD, SO_HDTM, Format$(NGAY_HDTM,'dd/MM/yyyy') AS NGAY_HDTM, MA_PTVT, TEN_PTVT, Format$(NGAYDEN,'dd/MM/yyyy') AS NGAYDEN, "
                + "VAN_DON, Format$(NGAY_VANDON,'dd/MM/yyyy') AS NGAY_VANDON, NUOC_XK, NUOC_NK, MA_CK, CANGNN, MA_GH, MA_NT, MA_PTTT, TYGIA_VND, PHI_VC, PHI_BH, "
                + "TONG_TGKB, TONG_TGTT, CHUNG_TU, SO_KIEN, TR_LUONG, SO_CONTAINER, SO_CONTAINER40, SO_PLTK, TRANG_THAI, Format$(NGAY_KB,'dd/MM/yyyy') AS NGAY_KB, HQ_REFERENCE, SO_TNDT, NAM_TNDT, "
                + "Format$(NGAY_TNDT,'dd/MM/yyyy') AS NGAY_TNDT, Format$(NGAY_NHAP,'dd/MM/yyyy HH:mm:ss') AS NGAY_NHAP, LOAI_HANG", WhereClause, OrderClause);
        }

        /// <summary>
        /// Uses the default column list with no ORDER BY. An empty WhereClause selects every row of
        /// the table.
        /// </summary>
        public override string SelectStatement(string WhereClause)
        {
            return SelectStatement(WhereClause, string.Empty);
        }	

        /// <summary>
        /// Selects only the row whose key equals the current TK_ID, through WhereById.
        /// </summary>
        public override string SelectStatement()
        {
            return SelectStatement(WhereById());
        }	
        #endregion

        #region InsertStatement

        /// <summary>
        /// Builds the full insert from the current property values. Unlike the update, TK_ID itself
        /// is written here, so the key must already be set before the call.
        /// </summary>
        public override string InsertStatement()
        {
            // The column list and the VALUES list are parallel sequences. Adding, removing or
            // reordering a column in one without the other shifts every later value into the wrong
            // column. Dates go through DateVN2SQL, and every other value goes through IsDBNULL
            // with mode 1 or 3, using the same mode for each column as UpdateStatement does.
            return "INSERT INTO SXXK_DTOKHAIMD("
                + "TK_ID, SOTK, MA_LH, MA_HQ, "
                + "NAMDK, NGAY_DK, MA_DV, DV_DT, MA_DVUT, TEN_DVUT, MA_DLY, TEN_DLY, TENCH, SO_GP, "
                + "NGAY_GP, NGAY_HHGP, SO_HD, NGAY_HD, NGAY_HHHD, SO_HDTM, NGAY_HDTM, MA_PTVT, TEN_PTVT, NGAYDEN, "
                + "VAN_DON, NGAY_VANDON, NUOC_XK, NUOC_NK, MA_CK, CANGNN, MA_GH, MA_NT, MA_PTTT, TYGIA_VND, PHI_VC, PHI_BH, "
                + "TONG_TGKB, TONG_TGTT, CHUNG_TU, SO_KIEN, TR_LUONG, SO_CONTAINER, SO_CONTAINER40, SO_PLTK, TRANG_THAI, NGAY_KB, HQ_REFERENCE, SO_TNDT, NAM_TNDT, "
                + "NGAY_TNDT, NGAY_NHAP, LOAI_HANG) VALUES(" 
                + clsAll.IsDBNULL(TK_ID, 3) + ", " 
                + clsAll.IsDBNULL(SOTK, 3) + ", " 
                + clsAll.IsDBNULL(MA_LH, 1) + ", " 
                + clsAll.IsDBNULL(MA_HQ, 1) + ", " 
                + clsAll.IsDBNULL(NAMDK, 3) + ", " 
                + clsAll.DateVN2SQL(NGAY_DK) + ", " 
                + clsAll.IsDBNULL(MA_DV, 1) + ", " 
                + clsAll.IsDBNULL(DV_DT, 1) + ", " 
                + clsAll.IsDBNULL(MA_DVUT, 1) + ", " 
                + clsAll.IsDBNULL(TEN_DVUT, 1) + ", " 
                + clsAll.IsDBNULL(MA_DLY, 1) + ", " 
                + clsAll.IsDBNULL(TEN_DLY, 1) + ", " 
                + clsAll.IsDBNULL(TENCH, 1) + ", " 
                + clsAll.IsDBNULL(SO_GP, 1) + ", " 
                + clsAll.DateVN2SQL(NGAY_GP) + ", "
                + clsAll.DateVN2SQL(NGAY_HHGP) + ", " 
                + clsAll.IsDBNULL(SO_HD, 1) + ", " 
                + clsAll.DateVN2SQL(NGAY_HD) + ", "
                + clsAll.DateVN2SQL(NGAY_HHHD) + ", " 
                + clsAll.IsDBNULL(SO_HDTM, 1) + ", " 
                + clsAll.DateVN2SQL(NGAY_HDTM) + ", "
                + clsAll.IsDBNULL(MA_PTVT, 1) + ", " 
                + clsAll.IsDBNULL(TEN_PTVT, 1) + ", " 
                + clsAll.DateVN2SQL(NGAYDEN) + ", "
                + clsAll.IsDBNULL(VAN_DON, 1) + ", " 
                + clsAll.DateVN2SQL(NGAY_VANDON) + ", "
                + clsAll.IsDBNULL(NUOC_XK, 1) + ", " 
                + clsAll.IsDBNULL(NUOC_NK, 1) + ", " 
                + clsAll.IsDBNULL(MA_CK, 1) + ", " 
                + clsAll.IsDBNULL(CANGNN, 1) + ", " 
                + clsAll.IsDBNULL(MA_GH, 1) + ", " 
                + clsAll.IsDBNULL(MA_NT, 1) + ", " 
                + clsAll.IsDBNULL(MA_PTTT, 1) + ", " 
                + clsAll.IsDBNULL(TYGIA_VND, 3) + ", " 
                + clsAll.IsDBNULL(PHI_VC, 3) + ", " 
                + clsAll.IsDBNULL(PHI_BH, 3) + ", " 
                + clsAll.IsDBNULL(TONG_TGKB, 3) + ", " 
                + clsAll.IsDBNULL(TONG_TGTT, 3) + ", " 
                + clsAll.IsDBNULL(CHUNG_TU, 1) + ", " 
                + clsAll.IsDBNULL(SO_KIEN, 3) + ", " 
                + clsAll.IsDBNULL(TR_LUONG, 3) + ", " 
                + clsAll.IsDBNULL(SO_CONTAINER, 3) + ", " 
                + clsAll.IsDBNULL(SO_CONTAINER40, 3) + ", " 
                + clsAll.IsDBNULL(SO_PLTK, 3) + ", " 
                + clsAll.IsDBNULL(TRANG_THAI, 3) + ", " 
                + clsAll.DateVN2SQL(NGAY_KB) + ", " 
                + clsAll.IsDBNULL(HQ_REFERENCE, 1) + ", " 
                + clsAll.IsDBNULL(SO_TNDT, 3) + ", "
                + clsAll.IsDBNULL(NAM_TNDT, 3) + ", "
                + clsAll.DateVN2SQL(NGAY_TNDT) + ", " 
                + clsAll.DateVN2SQL(NGAY_NHAP) + ", " 
                + clsAll.IsDBNULL(LOAI_HANG, 1) + ")";
        }
        #endregion

        #region UpdateStatement

        /// <summary>
        /// Fields becomes the SET list verbatim. With a null or empty WhereClause, no WHERE is
        /// added and the statement applies to every row of the table.
        /// </summary>
        public override string UpdateStatement(string Fields, string WhereClause)
        {
            return "UPDATE SXXK_DTOKHAIMD SET " + Fields + (string.IsNullOrEmpty(WhereClause) ? string.Empty : " WHERE " + WhereClause);
        }

        /// <summary>
        /// Sets every column except TK_ID, which stays the key that the where clause normally
        /// targets. Each column uses the same conversion as in InsertStatement, so a change of mode
        /// for one column belongs in both places.
        /// </summary>
        public override string UpdateStatement(string WhereClause)
        {
            // Assignments are joined with ", " and the last one has none. A new column therefore
            // needs its separator added to the line that precedes it.
            return UpdateStatement("SOTK = " + clsAll.IsDBNULL(SOTK, 3) + ", " 
                + "MA_LH = " + clsAll.IsDBNULL(MA_LH, 1) + ", " 
                + "MA_HQ = " + clsAll.IsDBNULL(MA_HQ, 1) + ", " 
                + "NAMDK = " + clsAll.IsDBNULL(NAMDK, 3) + ", " 
                + "NGAY_DK = " + clsAll.DateVN2SQL(NGAY_DK) + ", " 
                + "MA_DV = " + clsAll.IsDBNULL(MA_DV, 1) + ", " 
                + "DV_DT = " + clsAll.IsDBNULL(DV_DT, 1) + ", " 
                + "MA_DVUT = " + clsAll.IsDBNULL(MA_DVUT, 1) + ", " 
                + "TEN_DVUT = " + clsAll.IsDBNULL(TEN_DVUT, 1) + ", " 
                + "MA_DLY = " + clsAll.IsDBNULL(MA_DLY, 1) + ", " 
                + "TEN_DLY = " + clsAll.IsDBNULL(TEN_DLY, 1) + ", " 
                + "TENCH = " + clsAll.IsDBNULL(TENCH, 1) + ", " 
                + "SO_GP = " + clsAll.IsDBNULL(SO_GP, 1) + ", " 
                + "NGAY_GP = " + clsAll.DateVN2SQL(NGAY_GP) + ", " 
                + "NGAY_HHGP = " + clsAll.DateVN2SQL(NGAY_HHGP) + ", " 
                + "SO_HD = " + clsAll.IsDBNULL(SO_HD, 1) + ", " 
                + "NGAY_HD = " + clsAll.DateVN2SQL(NGAY_HD) + ", " 
                + "NGAY_HHHD = " + clsAll.DateVN2SQL(NGAY_HHHD) + ", " 
                + "SO_HDTM = " + clsAll.IsDBNULL(SO_HDTM, 1) + ", " 
                + "NGAY_HDTM = " + clsAll.DateVN2SQL(NGAY_HDTM) + ", " 
                + "MA_PTVT = " + clsAll.IsDBNULL(MA_PTVT, 1) + ", " 
                + "TEN_PTVT = " + clsAll.IsDBNULL(TEN_PTVT, 1) + ", " 
                + "NGAYDEN = " + clsAll.DateVN2SQL(NGAYDEN) + ", " 
                + "VAN_DON = " + clsAll.IsDBNULL(VAN_DON, 1) + ", " 
                + "NGAY_VANDON = " + clsAll.DateVN2SQL(NGAY_VANDON) + ", " 
                + "NUOC_XK = " + clsAll.IsDBNULL(NUOC_XK, 1) + ", " 
                + "NUOC_NK = " + clsAll.IsDBNULL(NUOC_NK, 1) + ", " 
                + "MA_CK = " + clsAll.IsDBNULL(MA_CK, 1) + ", " 
                + "CANGNN = " + clsAll.IsDBNULL(CANGNN, 1) + ", " 
                + "MA_GH = " + clsAll.IsDBNULL(MA_GH, 1) + ", " 
                + "MA_NT = " + clsAll.IsDBNULL(MA_NT, 1) + ", " 
                + "MA_PTTT = " + clsAll.IsDBNULL(MA_PTTT, 1) + ", " 
                + "TYGIA_VND = " + clsAll.IsDBNULL(TYGIA_VND, 3) + ", " 
                + "PHI_VC = " + clsAll.IsDBNULL(PHI_VC, 3) + ", " 
                + "PHI_BH = " + clsAll.IsDBNULL(PHI_BH, 3) + ", " 
                + "TONG_TGKB = " + clsAll.IsDBNULL(TONG_TGKB, 3) + ", " 
                + "TONG_TGTT = " + clsAll.IsDBNULL(TONG_TGTT, 3) + ", " 
                + "CHUNG_TU = " + clsAll.IsDBNULL(CHUNG_TU, 1) + ", " 
                + "SO_KIEN = " + clsAll.IsDBNULL(SO_KIEN, 3) + ", " 
                + "TR_LUONG = " + clsAll.IsDBNULL(TR_LUONG, 3) + ", " 
                + "SO_CONTAINER = " + clsAll.IsDBNULL(SO_CONTAINER, 3) + ", " 
                + "SO_CONTAINER40 = " + clsAll.IsDBNULL(SO_CONTAINER40, 3) + ", " 
                + "SO_PLTK = " + clsAll.IsDBNULL(SO_PLTK, 3) + ", " 
                + "TRANG_THAI = " + clsAll.IsDBNULL(TRANG_THAI, 3) + ", " 
                + "NGAY_KB = " + clsAll.DateVN2SQL(NGAY_KB) + ", " 
                + "HQ_REFERENCE = " + clsAll.IsDBNULL(HQ_REFERENCE, 1) + ", " 
                + "SO_TNDT = " + clsAll.IsDBNULL(SO_TNDT, 3) + ", "
                + "NAM_TNDT = " + clsAll.IsDBNULL(NAM_TNDT, 3) + ", "
                + "NGAY_TNDT = " + clsAll.DateVN2SQL(NGAY_TNDT) + ", " 
                + "NGAY_NHAP = " + clsAll.DateVN2SQL(NGAY_NHAP) + ", " 
                + "LOAI_HANG = " + clsAll.IsDBNULL(LOAI_HANG, 1), 
                WhereClause);
        }

        /// <summary>
        /// Updates the row whose TK_ID equals the current property. If TK_ID was changed after
        /// loading, the statement addresses the row with the new key instead.
        /// </summary>
        public override string UpdateStatement()
        {
            return UpdateStatement(WhereById());
        }	
        #endregion

        #region DeleteStatement

        /// <summary>
        /// Same rule as the update: a null or empty WhereClause drops the WHERE and the statement
        /// targets every row of the table.
        /// </summary>
        public override string DeleteStatement(string WhereClause)
        {
            return "DELETE * FROM SXXK_DTOKHAIMD" + (string.IsNullOrEmpty(WhereClause)?string.Empty:" WHERE " + WhereClause);
        }	

        /// <summary>
        /// Deletes by the current TK_ID through WhereById. With the default key of "0", it
        /// addresses the row keyed by that value.
        /// </summary>
        public override string DeleteStatement()
        {
            return DeleteStatement(WhereById());
        }	
        #endregion

        #region WhereStatement

        /// <summary>
        /// The shared key filter for the parameterless Select, Update and Delete. The result is
        /// "TK_ID = " followed by whatever IsDBNULL returns for the current key in mode 3.
        /// </summary>
        public override string WhereById()
        {
            return "TK_ID = " + clsAll.IsDBNULL(TK_ID, 3);
        }	
        #endregion
    }
}
