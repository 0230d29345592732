-- DATA.MDF: the program's database (the file keeps its Jet name; SQLite inside), made by the build
-- beside the program when it is absent. Column types are declared so that the Jet stand-in
-- (stubs/OleDb) answers with Jet's .NET types: INT -> Int32 (Long Integer), DOUBLE -> Double,
-- BIT -> Boolean (Yes/No, True stored as -1), DATETIME -> DateTime (stored as 'yyyy-MM-dd HH:mm:ss'),
-- TEXT -> String. Text compares without regard to case, as in Jet. As in Jet, a number, Yes/No or date
-- column refuses text that is no number/date (CHECK typeof(..) <> 'text': SQLite has already turned
-- numeric text into a number); the stand-in words it as Jet's "Data type mismatch".
PRAGMA journal_mode = WAL;

-- ============================================================================================
-- Tables
-- ============================================================================================
CREATE TABLE DHANGMDDK (
    TK_ID              INT DEFAULT 0 CHECK (typeof(TK_ID) <> 'text'),
    HANG_ID            INT DEFAULT 0 CHECK (typeof(HANG_ID) <> 'text'),
    STT                INT DEFAULT 0 CHECK (typeof(STT) <> 'text'),
    MA_HS              TEXT COLLATE NOCASE,
    TEN_HANG           TEXT COLLATE NOCASE,
    NUOC_XX            TEXT COLLATE NOCASE,
    LUONG              DOUBLE DEFAULT 0 CHECK (typeof(LUONG) <> 'text'),
    MA_DVT             TEXT COLLATE NOCASE,
    DGIA_KB            DOUBLE DEFAULT 0 CHECK (typeof(DGIA_KB) <> 'text'),
    DGIA_TT            DOUBLE DEFAULT 0 CHECK (typeof(DGIA_TT) <> 'text'),
    TRIGIA_KB          DOUBLE DEFAULT 0 CHECK (typeof(TRIGIA_KB) <> 'text'),
    TRIGIA_TT          DOUBLE DEFAULT 0 CHECK (typeof(TRIGIA_TT) <> 'text'),
    TS_XNK             DOUBLE DEFAULT 0 CHECK (typeof(TS_XNK) <> 'text'),
    TS_TTDB            DOUBLE DEFAULT 0 CHECK (typeof(TS_TTDB) <> 'text'),
    TS_VAT             DOUBLE DEFAULT 0 CHECK (typeof(TS_VAT) <> 'text'),
    THUE_XNK           DOUBLE DEFAULT 0 CHECK (typeof(THUE_XNK) <> 'text'),
    THUE_TTDB          DOUBLE DEFAULT 0 CHECK (typeof(THUE_TTDB) <> 'text'),
    THUE_VAT           DOUBLE DEFAULT 0 CHECK (typeof(THUE_VAT) <> 'text'),
    THUE_TONG          DOUBLE DEFAULT 0 CHECK (typeof(THUE_TONG) <> 'text'),
    XOA                BIT DEFAULT 0 CHECK (typeof(XOA) <> 'text'),
    MIENTHUEXNK        BIT DEFAULT 0 CHECK (typeof(MIENTHUEXNK) <> 'text'),
    MIENTHUEVAT        BIT DEFAULT 0 CHECK (typeof(MIENTHUEVAT) <> 'text'),
    LYDOMIENTHUE       TEXT COLLATE NOCASE,
    TL_PHU_THU         DOUBLE CHECK (typeof(TL_PHU_THU) <> 'text'),
    PHU_THU            DOUBLE CHECK (typeof(PHU_THU) <> 'text'),
    CHECK (ABS(IFNULL(TS_XNK, 0)) < 10000 AND ABS(IFNULL(TS_TTDB, 0)) < 10000 AND ABS(IFNULL(TS_VAT, 0)) < 10000),
    PRIMARY KEY (TK_ID, HANG_ID)
);

CREATE TABLE DHANGTKTG_PP1 (
    TK_ID              INT DEFAULT 0 CHECK (typeof(TK_ID) <> 'text'),
    HANG_ID            INT DEFAULT 0 CHECK (typeof(HANG_ID) <> 'text'),
    GIA_HOADON         DOUBLE DEFAULT 0 CHECK (typeof(GIA_HOADON) <> 'text'),
    TT_GIANTIEP        DOUBLE DEFAULT 0 CHECK (typeof(TT_GIANTIEP) <> 'text'),
    TRA_TRUOC          DOUBLE DEFAULT 0 CHECK (typeof(TRA_TRUOC) <> 'text'),
    PHI_HOAHONG        DOUBLE DEFAULT 0 CHECK (typeof(PHI_HOAHONG) <> 'text'),
    PHI_BAOBI          DOUBLE DEFAULT 0 CHECK (typeof(PHI_BAOBI) <> 'text'),
    PHI_DONGGOI        DOUBLE DEFAULT 0 CHECK (typeof(PHI_DONGGOI) <> 'text'),
    TRGIUP             DOUBLE DEFAULT 0 CHECK (typeof(TRGIUP) <> 'text'),
    TRGIUP_NGUYENLIEU  DOUBLE DEFAULT 0 CHECK (typeof(TRGIUP_NGUYENLIEU) <> 'text'),
    TRGIUP_NHIENLIEU   DOUBLE DEFAULT 0 CHECK (typeof(TRGIUP_NHIENLIEU) <> 'text'),
    TRGIUP_CONGCU      DOUBLE DEFAULT 0 CHECK (typeof(TRGIUP_CONGCU) <> 'text'),
    TRGIUP_THIETKE     DOUBLE DEFAULT 0 CHECK (typeof(TRGIUP_THIETKE) <> 'text'),
    BAN_QUYEN          DOUBLE DEFAULT 0 CHECK (typeof(BAN_QUYEN) <> 'text'),
    THU_DUOC           DOUBLE DEFAULT 0 CHECK (typeof(THU_DUOC) <> 'text'),
    PHI_VC             DOUBLE DEFAULT 0 CHECK (typeof(PHI_VC) <> 'text'),
    PHI_BH             DOUBLE DEFAULT 0 CHECK (typeof(PHI_BH) <> 'text'),
    PHI_BH_NDIA        DOUBLE DEFAULT 0 CHECK (typeof(PHI_BH_NDIA) <> 'text'),
    PHI_PSINH          DOUBLE DEFAULT 0 CHECK (typeof(PHI_PSINH) <> 'text'),
    TIEN_LAI           DOUBLE DEFAULT 0 CHECK (typeof(TIEN_LAI) <> 'text'),
    THUE_LPHI          DOUBLE DEFAULT 0 CHECK (typeof(THUE_LPHI) <> 'text'),
    GIAM_GIA           DOUBLE DEFAULT 0 CHECK (typeof(GIAM_GIA) <> 'text'),
    TRIGIA_NGTE        DOUBLE DEFAULT 0 CHECK (typeof(TRIGIA_NGTE) <> 'text'),
    TRIGIA_VND         DOUBLE DEFAULT 0 CHECK (typeof(TRIGIA_VND) <> 'text'),
    PRIMARY KEY (TK_ID, HANG_ID)
);

CREATE TABLE DTKTG_PP1 (
    TK_ID              INT DEFAULT 0 CHECK (typeof(TK_ID) <> 'text'),
    NGAY_XK            DATETIME CHECK (typeof(NGAY_XK) <> 'text' OR datetime(NGAY_XK) IS NOT NULL),
    CAP_DO_TM          TEXT COLLATE NOCASE,
    QUYEN_SD           BIT DEFAULT 0 CHECK (typeof(QUYEN_SD) <> 'text'),
    PHU_THUOC          BIT DEFAULT 0 CHECK (typeof(PHU_THUOC) <> 'text'),
    TRA_THEM           BIT DEFAULT 0 CHECK (typeof(TRA_THEM) <> 'text'),
    TIEU_THUC          BIT DEFAULT 0 CHECK (typeof(TIEU_THUC) <> 'text'),
    QUAN_HE            BIT DEFAULT 0 CHECK (typeof(QUAN_HE) <> 'text'),
    ANH_HUONG          BIT DEFAULT 0 CHECK (typeof(ANH_HUONG) <> 'text'),
    NEU_RO             TEXT COLLATE NOCASE,
    NGAY_KB            DATETIME CHECK (typeof(NGAY_KB) <> 'text' OR datetime(NGAY_KB) IS NOT NULL),
    NGUOI_KB           TEXT COLLATE NOCASE,
    CHUC_DANH          TEXT COLLATE NOCASE,
    PRIMARY KEY (TK_ID)
);

CREATE TABLE DTOKHAIMD (
    TK_ID              INT DEFAULT 0 CHECK (typeof(TK_ID) <> 'text'),
    SOTK               INT CHECK (typeof(SOTK) <> 'text'),
    MA_LH              TEXT COLLATE NOCASE,
    MA_HQ              TEXT COLLATE NOCASE,
    NAMDK              INT CHECK (typeof(NAMDK) <> 'text'),
    NGAY_DK            DATETIME CHECK (typeof(NGAY_DK) <> 'text' OR datetime(NGAY_DK) IS NOT NULL),
    MA_DV              TEXT COLLATE NOCASE,
    DV_DT              TEXT COLLATE NOCASE,
    MA_DVUT            TEXT COLLATE NOCASE,
    TEN_DVUT           TEXT COLLATE NOCASE,
    MA_DLY             TEXT COLLATE NOCASE,
    TEN_DLY            TEXT COLLATE NOCASE,
    TENCH              TEXT COLLATE NOCASE,
    SO_GP              TEXT COLLATE NOCASE,
    NGAY_GP            DATETIME CHECK (typeof(NGAY_GP) <> 'text' OR datetime(NGAY_GP) IS NOT NULL),
    NGAY_HHGP          DATETIME CHECK (typeof(NGAY_HHGP) <> 'text' OR datetime(NGAY_HHGP) IS NOT NULL),
    SO_HD              TEXT COLLATE NOCASE,
    NGAY_HD            DATETIME CHECK (typeof(NGAY_HD) <> 'text' OR datetime(NGAY_HD) IS NOT NULL),
    NGAY_HHHD          DATETIME CHECK (typeof(NGAY_HHHD) <> 'text' OR datetime(NGAY_HHHD) IS NOT NULL),
    SO_HDTM            TEXT COLLATE NOCASE,
    NGAY_HDTM          DATETIME CHECK (typeof(NGAY_HDTM) <> 'text' OR datetime(NGAY_HDTM) IS NOT NULL),
    MA_PTVT            TEXT COLLATE NOCASE,
    TEN_PTVT           TEXT COLLATE NOCASE,
    NGAYDEN            DATETIME CHECK (typeof(NGAYDEN) <> 'text' OR datetime(NGAYDEN) IS NOT NULL),
    VAN_DON            TEXT COLLATE NOCASE,
    NGAY_VANDON        DATETIME CHECK (typeof(NGAY_VANDON) <> 'text' OR datetime(NGAY_VANDON) IS NOT NULL),
    NUOC_XK            TEXT COLLATE NOCASE,
    NUOC_NK            TEXT COLLATE NOCASE,
    MA_CK              TEXT COLLATE NOCASE,
    CANGNN             TEXT COLLATE NOCASE,
    MA_GH              TEXT COLLATE NOCASE,
    MA_NT              TEXT COLLATE NOCASE,
    MA_PTTT            TEXT COLLATE NOCASE,
    TYGIA_VND          DOUBLE DEFAULT 0 CHECK (typeof(TYGIA_VND) <> 'text'),
    PHI_VC             DOUBLE DEFAULT 0 CHECK (typeof(PHI_VC) <> 'text'),
    PHI_BH             DOUBLE DEFAULT 0 CHECK (typeof(PHI_BH) <> 'text'),
    TONG_TGKB          DOUBLE CHECK (typeof(TONG_TGKB) <> 'text'),
    TONG_TGTT          DOUBLE CHECK (typeof(TONG_TGTT) <> 'text'),
    CHUNG_TU           TEXT COLLATE NOCASE,
    SO_KIEN            DOUBLE CHECK (typeof(SO_KIEN) <> 'text'),
    TR_LUONG           DOUBLE CHECK (typeof(TR_LUONG) <> 'text'),
    SO_CONTAINER       INT DEFAULT 0 CHECK (typeof(SO_CONTAINER) <> 'text'),
    SO_CONTAINER40     INT DEFAULT 0 CHECK (typeof(SO_CONTAINER40) <> 'text'),
    SO_PLTK            INT CHECK (typeof(SO_PLTK) <> 'text'),
    TRANG_THAI         INT DEFAULT 0 CHECK (typeof(TRANG_THAI) <> 'text'),
    NGAY_KB            DATETIME CHECK (typeof(NGAY_KB) <> 'text' OR datetime(NGAY_KB) IS NOT NULL),
    HQ_REFERENCE       TEXT COLLATE NOCASE,
    SO_TNDT            INT CHECK (typeof(SO_TNDT) <> 'text'),
    NAM_TNDT           INT CHECK (typeof(NAM_TNDT) <> 'text'),
    NGAY_TNDT          DATETIME CHECK (typeof(NGAY_TNDT) <> 'text' OR datetime(NGAY_TNDT) IS NOT NULL),
    NGAY_NHAP          DATETIME DEFAULT (datetime('now','localtime')) CHECK (typeof(NGAY_NHAP) <> 'text' OR datetime(NGAY_NHAP) IS NOT NULL),
    PRIMARY KEY (TK_ID)
);

CREATE TABLE GC_DBKECU (
    HD_ID              INT CHECK (typeof(HD_ID) <> 'text'),
    TK_ID              INT CHECK (typeof(TK_ID) <> 'text'),
    NGAY_KB            DATETIME CHECK (typeof(NGAY_KB) <> 'text' OR datetime(NGAY_KB) IS NOT NULL),
    TRANG_THAI         INT DEFAULT 0 CHECK (typeof(TRANG_THAI) <> 'text'),
    HQ_REFERENCE       TEXT COLLATE NOCASE,
    SO_TNDT            INT CHECK (typeof(SO_TNDT) <> 'text'),
    NAM_TNDT           INT CHECK (typeof(NAM_TNDT) <> 'text'),
    NGAY_TNDT          DATETIME CHECK (typeof(NGAY_TNDT) <> 'text' OR datetime(NGAY_TNDT) IS NOT NULL),
    NGAY_NHAP          DATETIME DEFAULT (datetime('now','localtime')) CHECK (typeof(NGAY_NHAP) <> 'text' OR datetime(NGAY_NHAP) IS NOT NULL),
    PRIMARY KEY (HD_ID, TK_ID)
);

CREATE TABLE GC_DBKECU_HANG (
    HD_ID              INT CHECK (typeof(HD_ID) <> 'text'),
    TK_ID              INT CHECK (typeof(TK_ID) <> 'text'),
    MA_SP              TEXT COLLATE NOCASE,
    MA_PHU             INT CHECK (typeof(MA_PHU) <> 'text'),
    MA_NPL             TEXT COLLATE NOCASE,
    LUONG_SP           DOUBLE DEFAULT 0 CHECK (typeof(LUONG_SP) <> 'text'),
    DM_CHUNG           DOUBLE DEFAULT 0 CHECK (typeof(DM_CHUNG) <> 'text'),
    LUONG_NPL          DOUBLE DEFAULT 0 CHECK (typeof(LUONG_NPL) <> 'text'),
    DGIA_CU            DOUBLE DEFAULT 0 CHECK (typeof(DGIA_CU) <> 'text'),
    PRIMARY KEY (HD_ID, TK_ID, MA_SP, MA_PHU, MA_NPL)
);

CREATE TABLE GC_DDINHMUC (
    HD_ID              INT CHECK (typeof(HD_ID) <> 'text'),
    MA_SP              TEXT COLLATE NOCASE,
    MA_NPL             TEXT COLLATE NOCASE,
    DM_SD              DOUBLE DEFAULT 0 CHECK (typeof(DM_SD) <> 'text'),
    TL_HH              DOUBLE DEFAULT 0 CHECK (typeof(TL_HH) <> 'text'),
    PRIMARY KEY (HD_ID, MA_SP, MA_NPL)
);

CREATE TABLE GC_DHANGMD (
    HD_ID              INT CHECK (typeof(HD_ID) <> 'text'),
    TK_ID              INT CHECK (typeof(TK_ID) <> 'text'),
    MA_HANG            TEXT COLLATE NOCASE,
    MA_PHU             INT CHECK (typeof(MA_PHU) <> 'text'),
    LOAI_HANG          TEXT COLLATE NOCASE,
    MA_HS              TEXT COLLATE NOCASE,
    NUOC_XX            TEXT COLLATE NOCASE,
    LUONG              DOUBLE DEFAULT 0 CHECK (typeof(LUONG) <> 'text'),
    DGIA_KB            DOUBLE DEFAULT 0 CHECK (typeof(DGIA_KB) <> 'text'),
    DGIA_TT            DOUBLE DEFAULT 0 CHECK (typeof(DGIA_TT) <> 'text'),
    TRIGIA_KB          DOUBLE DEFAULT 0 CHECK (typeof(TRIGIA_KB) <> 'text'),
    TRIGIA_TT          DOUBLE DEFAULT 0 CHECK (typeof(TRIGIA_TT) <> 'text'),
    TGKB_VND           DOUBLE DEFAULT 0 CHECK (typeof(TGKB_VND) <> 'text'),
    TS_XNK             DOUBLE DEFAULT 0 CHECK (typeof(TS_XNK) <> 'text'),
    TS_TTDB            DOUBLE DEFAULT 0 CHECK (typeof(TS_TTDB) <> 'text'),
    TS_VAT             DOUBLE DEFAULT 0 CHECK (typeof(TS_VAT) <> 'text'),
    THUE_XNK           DOUBLE DEFAULT 0 CHECK (typeof(THUE_XNK) <> 'text'),
    THUE_TTDB          DOUBLE DEFAULT 0 CHECK (typeof(THUE_TTDB) <> 'text'),
    THUE_VAT           DOUBLE DEFAULT 0 CHECK (typeof(THUE_VAT) <> 'text'),
    PHU_THU            DOUBLE DEFAULT 0 CHECK (typeof(PHU_THU) <> 'text'),
    TYLE_THUKHAC       DOUBLE DEFAULT 0 CHECK (typeof(TYLE_THUKHAC) <> 'text'),
    TRIGIA_THUKHAC     DOUBLE DEFAULT 0 CHECK (typeof(TRIGIA_THUKHAC) <> 'text'),
    PRIMARY KEY (HD_ID, TK_ID, MA_HANG, MA_PHU)
);

CREATE TABLE GC_DHANGMD_NL (
    HD_ID              INT CHECK (typeof(HD_ID) <> 'text'),
    TK_ID              INT CHECK (typeof(TK_ID) <> 'text'),
    MA_HANG            TEXT COLLATE NOCASE,
    MA_PHU             INT CHECK (typeof(MA_PHU) <> 'text'),
    PRIMARY KEY (HD_ID, TK_ID, MA_HANG, MA_PHU)
);

CREATE TABLE GC_DHANGMD_SP (
    HD_ID              INT CHECK (typeof(HD_ID) <> 'text'),
    TK_ID              INT CHECK (typeof(TK_ID) <> 'text'),
    MA_HANG            TEXT COLLATE NOCASE,
    MA_PHU             INT CHECK (typeof(MA_PHU) <> 'text'),
    PRIMARY KEY (HD_ID, TK_ID, MA_HANG, MA_PHU)
);

CREATE TABLE GC_DHDGC (
    HD_ID              INT CHECK (typeof(HD_ID) <> 'text'),
    SO_HD              TEXT COLLATE NOCASE,
    MA_NUOC            TEXT COLLATE NOCASE,
    MA_NT              TEXT COLLATE NOCASE,
    MA_HQ              TEXT COLLATE NOCASE,
    MA_DV              TEXT COLLATE NOCASE,
    NGAY_KY            DATETIME CHECK (typeof(NGAY_KY) <> 'text' OR datetime(NGAY_KY) IS NOT NULL),
    NGAY_HH            DATETIME CHECK (typeof(NGAY_HH) <> 'text' OR datetime(NGAY_HH) IS NOT NULL),
    NGAY_GH            DATETIME CHECK (typeof(NGAY_GH) <> 'text' OR datetime(NGAY_GH) IS NOT NULL),
    NGAY_DK            DATETIME CHECK (typeof(NGAY_DK) <> 'text' OR datetime(NGAY_DK) IS NOT NULL),
    SO_GP              TEXT COLLATE NOCASE,
    NGAY_GP            DATETIME CHECK (typeof(NGAY_GP) <> 'text' OR datetime(NGAY_GP) IS NOT NULL),
    BEN_THUE           TEXT COLLATE NOCASE,
    DIA_CHI            TEXT COLLATE NOCASE,
    THANH_KHOAN        INT CHECK (typeof(THANH_KHOAN) <> 'text'),
    NGAY_KB            DATETIME CHECK (typeof(NGAY_KB) <> 'text' OR datetime(NGAY_KB) IS NOT NULL),
    TRANG_THAI         INT DEFAULT 0 CHECK (typeof(TRANG_THAI) <> 'text'),
    HQ_REFERENCE       TEXT COLLATE NOCASE,
    SO_TNDT            INT CHECK (typeof(SO_TNDT) <> 'text'),
    NAM_TNDT           INT CHECK (typeof(NAM_TNDT) <> 'text'),
    NGAY_TNDT          DATETIME CHECK (typeof(NGAY_TNDT) <> 'text' OR datetime(NGAY_TNDT) IS NOT NULL),
    NGAY_NHAP          DATETIME DEFAULT (datetime('now','localtime')) CHECK (typeof(NGAY_NHAP) <> 'text' OR datetime(NGAY_NHAP) IS NOT NULL),
    PRIMARY KEY (HD_ID)
);

CREATE TABLE GC_DKHAIBAO (
    KB_ID              INT CHECK (typeof(KB_ID) <> 'text'),
    HD_ID              INT CHECK (typeof(HD_ID) <> 'text'),
    NGAY_KB            DATETIME CHECK (typeof(NGAY_KB) <> 'text' OR datetime(NGAY_KB) IS NOT NULL),
    TRANG_THAI         INT DEFAULT 0 CHECK (typeof(TRANG_THAI) <> 'text'),
    HQ_REFERENCE       TEXT COLLATE NOCASE,
    SO_TNDT            INT CHECK (typeof(SO_TNDT) <> 'text'),
    NAM_TNDT           INT CHECK (typeof(NAM_TNDT) <> 'text'),
    NGAY_TNDT          DATETIME CHECK (typeof(NGAY_TNDT) <> 'text' OR datetime(NGAY_TNDT) IS NOT NULL),
    NGAY_NHAP          DATETIME DEFAULT (datetime('now','localtime')) CHECK (typeof(NGAY_NHAP) <> 'text' OR datetime(NGAY_NHAP) IS NOT NULL),
    LOAI_HANG          TEXT COLLATE NOCASE DEFAULT 'D',
    PRIMARY KEY (KB_ID)
);

CREATE TABLE GC_DLOAISPGC (
    HD_ID              INT CHECK (typeof(HD_ID) <> 'text'),
    MA_HQ              TEXT COLLATE NOCASE,
    MA_LOAISP          TEXT COLLATE NOCASE,
    SL_DK              DOUBLE DEFAULT 0 CHECK (typeof(SL_DK) <> 'text'),
    GIA_GC             DOUBLE DEFAULT 0 CHECK (typeof(GIA_GC) <> 'text'),
    PK_IDBS            INT CHECK (typeof(PK_IDBS) <> 'text'),
    MA_LPKBS           TEXT COLLATE NOCASE,
    PRIMARY KEY (HD_ID, MA_LOAISP)
);

CREATE TABLE GC_DPHULUC (
    HD_ID              INT CHECK (typeof(HD_ID) <> 'text'),
    PK_ID              INT CHECK (typeof(PK_ID) <> 'text'),
    NGAY_NHAP          DATETIME DEFAULT (datetime('now','localtime')) CHECK (typeof(NGAY_NHAP) <> 'text' OR datetime(NGAY_NHAP) IS NOT NULL),
    SO_PK              TEXT COLLATE NOCASE,
    NGAY_PK            DATETIME CHECK (typeof(NGAY_PK) <> 'text' OR datetime(NGAY_PK) IS NOT NULL),
    NGUOI_DUYET        TEXT COLLATE NOCASE,
    VB_CHOPHEP         TEXT COLLATE NOCASE,
    GHI_CHU            TEXT COLLATE NOCASE,
    NGAY_KB            DATETIME CHECK (typeof(NGAY_KB) <> 'text' OR datetime(NGAY_KB) IS NOT NULL),
    TRANG_THAI         INT DEFAULT 0 CHECK (typeof(TRANG_THAI) <> 'text'),
    HQ_REFERENCE       TEXT COLLATE NOCASE,
    SO_TNDT            INT CHECK (typeof(SO_TNDT) <> 'text'),
    NAM_TNDT           INT CHECK (typeof(NAM_TNDT) <> 'text'),
    NGAY_TNDT          DATETIME CHECK (typeof(NGAY_TNDT) <> 'text' OR datetime(NGAY_TNDT) IS NOT NULL),
    PRIMARY KEY (HD_ID, PK_ID)
);

CREATE TABLE GC_DPHULUC_NOIDUNG (
    HD_ID              INT CHECK (typeof(HD_ID) <> 'text'),
    PK_ID              INT CHECK (typeof(PK_ID) <> 'text'),
    MA_LPK             TEXT COLLATE NOCASE,
    DOI_TUONG          TEXT COLLATE NOCASE,
    KIEU_DC            TEXT COLLATE NOCASE DEFAULT 'BS',
    NGAY_TRUOCGH       DATETIME CHECK (typeof(NGAY_TRUOCGH) <> 'text' OR datetime(NGAY_TRUOCGH) IS NOT NULL),
    NGAY_SAUGH         DATETIME CHECK (typeof(NGAY_SAUGH) <> 'text' OR datetime(NGAY_SAUGH) IS NOT NULL),
    PRIMARY KEY (HD_ID, PK_ID, MA_LPK)
);

CREATE TABLE GC_DPHULUC_NOIDUNG_SPDC_MA (
    HD_ID              INT CHECK (typeof(HD_ID) <> 'text'),
    PK_ID              INT CHECK (typeof(PK_ID) <> 'text'),
    MA_LPK             TEXT COLLATE NOCASE,
    MA_SP              TEXT COLLATE NOCASE,
    MASP_TRUOCDC       TEXT COLLATE NOCASE,
    MASP_SAUDC         TEXT COLLATE NOCASE,
    MASP_HIENTAI       TEXT COLLATE NOCASE,
    PRIMARY KEY (HD_ID, PK_ID, MA_LPK, MA_SP)
);

CREATE TABLE GC_DPHULUC_NOIDUNG_TBDC (
    HD_ID              INT CHECK (typeof(HD_ID) <> 'text'),
    PK_ID              INT CHECK (typeof(PK_ID) <> 'text'),
    MA_LPK             TEXT COLLATE NOCASE,
    MA_TB              TEXT COLLATE NOCASE,
    SL_TRUOCDC         DOUBLE DEFAULT 0 CHECK (typeof(SL_TRUOCDC) <> 'text'),
    SL_SAUDC           DOUBLE DEFAULT 0 CHECK (typeof(SL_SAUDC) <> 'text'),
    PRIMARY KEY (HD_ID, PK_ID, MA_LPK, MA_TB)
);

CREATE TABLE GC_DTOKHAI (
    HD_ID              INT CHECK (typeof(HD_ID) <> 'text'),
    TK_ID              INT CHECK (typeof(TK_ID) <> 'text'),
    SOTK               INT CHECK (typeof(SOTK) <> 'text'),
    MA_LH              TEXT COLLATE NOCASE,
    MA_HQ              TEXT COLLATE NOCASE,
    NAMDK              INT CHECK (typeof(NAMDK) <> 'text'),
    MA_DV              TEXT COLLATE NOCASE,
    LOAI_HANG          TEXT COLLATE NOCASE,
    NGAY_DK            DATETIME CHECK (typeof(NGAY_DK) <> 'text' OR datetime(NGAY_DK) IS NOT NULL),
    NGAY_KB            DATETIME CHECK (typeof(NGAY_KB) <> 'text' OR datetime(NGAY_KB) IS NOT NULL),
    TRANG_THAI         INT DEFAULT 0 CHECK (typeof(TRANG_THAI) <> 'text'),
    HQ_REFERENCE       TEXT COLLATE NOCASE,
    SO_TNDT            INT CHECK (typeof(SO_TNDT) <> 'text'),
    NAM_TNDT           INT CHECK (typeof(NAM_TNDT) <> 'text'),
    NGAY_TNDT          DATETIME CHECK (typeof(NGAY_TNDT) <> 'text' OR datetime(NGAY_TNDT) IS NOT NULL),
    NGAY_NHAP          DATETIME DEFAULT (datetime('now','localtime')) CHECK (typeof(NGAY_NHAP) <> 'text' OR datetime(NGAY_NHAP) IS NOT NULL),
    PRIMARY KEY (HD_ID, TK_ID)
);

CREATE TABLE GC_DTOKHAICT (
    HD_ID              INT CHECK (typeof(HD_ID) <> 'text'),
    TK_ID              INT CHECK (typeof(TK_ID) <> 'text'),
    SO_HDKIA           TEXT COLLATE NOCASE,
    NGAY_KYHDKIA       DATETIME CHECK (typeof(NGAY_KYHDKIA) <> 'text' OR datetime(NGAY_KYHDKIA) IS NOT NULL),
    NGAY_HHHDKIA       DATETIME CHECK (typeof(NGAY_HHHDKIA) <> 'text' OR datetime(NGAY_HHHDKIA) IS NOT NULL),
    MA_GIAO            TEXT COLLATE NOCASE,
    TEN_GIAO           TEXT COLLATE NOCASE,
    MA_NHAN            TEXT COLLATE NOCASE,
    TEN_NHAN           TEXT COLLATE NOCASE,
    TEN_DLY            TEXT COLLATE NOCASE,
    DIA_DIEM           TEXT COLLATE NOCASE,
    MA_HQKIA           TEXT COLLATE NOCASE,
    NGUOI_CDGIAO       TEXT COLLATE NOCASE,
    NGUOI_CDNHAN       TEXT COLLATE NOCASE,
    NGAY_GIAONHAN      DATETIME CHECK (typeof(NGAY_GIAONHAN) <> 'text' OR datetime(NGAY_GIAONHAN) IS NOT NULL),
    MA_NT              TEXT COLLATE NOCASE,
    TYGIA_VND          DOUBLE DEFAULT 0 CHECK (typeof(TYGIA_VND) <> 'text'),
    PRIMARY KEY (HD_ID, TK_ID)
);

CREATE TABLE GC_DTOKHAIMD (
    HD_ID              INT CHECK (typeof(HD_ID) <> 'text'),
    TK_ID              INT CHECK (typeof(TK_ID) <> 'text'),
    DV_DT              TEXT COLLATE NOCASE,
    MA_DVUT            TEXT COLLATE NOCASE,
    TEN_DVUT           TEXT COLLATE NOCASE,
    MA_DLY             TEXT COLLATE NOCASE,
    TEN_DLY            TEXT COLLATE NOCASE,
    TENCH              TEXT COLLATE NOCASE,
    SO_GP              TEXT COLLATE NOCASE,
    NGAY_GP            DATETIME CHECK (typeof(NGAY_GP) <> 'text' OR datetime(NGAY_GP) IS NOT NULL),
    NGAY_HHGP          DATETIME CHECK (typeof(NGAY_HHGP) <> 'text' OR datetime(NGAY_HHGP) IS NOT NULL),
    SO_HD              TEXT COLLATE NOCASE,
    NGAY_HD            DATETIME CHECK (typeof(NGAY_HD) <> 'text' OR datetime(NGAY_HD) IS NOT NULL),
    NGAY_HHHD          DATETIME CHECK (typeof(NGAY_HHHD) <> 'text' OR datetime(NGAY_HHHD) IS NOT NULL),
    SO_HDTM            TEXT COLLATE NOCASE,
    NGAY_HDTM          DATETIME CHECK (typeof(NGAY_HDTM) <> 'text' OR datetime(NGAY_HDTM) IS NOT NULL),
    MA_PTVT            TEXT COLLATE NOCASE,
    TEN_PTVT           TEXT COLLATE NOCASE,
    NGAYDEN            DATETIME CHECK (typeof(NGAYDEN) <> 'text' OR datetime(NGAYDEN) IS NOT NULL),
    VAN_DON            TEXT COLLATE NOCASE,
    NGAY_VANDON        DATETIME CHECK (typeof(NGAY_VANDON) <> 'text' OR datetime(NGAY_VANDON) IS NOT NULL),
    NUOC_XK            TEXT COLLATE NOCASE,
    NUOC_NK            TEXT COLLATE NOCASE,
    MA_CK              TEXT COLLATE NOCASE,
    CANGNN             TEXT COLLATE NOCASE,
    MA_GH              TEXT COLLATE NOCASE,
    MA_NT              TEXT COLLATE NOCASE,
    MA_PTTT            TEXT COLLATE NOCASE,
    TYGIA_VND          DOUBLE DEFAULT 0 CHECK (typeof(TYGIA_VND) <> 'text'),
    PHI_VC             DOUBLE DEFAULT 0 CHECK (typeof(PHI_VC) <> 'text'),
    PHI_BH             DOUBLE DEFAULT 0 CHECK (typeof(PHI_BH) <> 'text'),
    TONG_TGKB          DOUBLE CHECK (typeof(TONG_TGKB) <> 'text'),
    TONG_TGTT          DOUBLE CHECK (typeof(TONG_TGTT) <> 'text'),
    CHUNG_TU           TEXT COLLATE NOCASE,
    SO_KIEN            DOUBLE CHECK (typeof(SO_KIEN) <> 'text'),
    TR_LUONG           DOUBLE CHECK (typeof(TR_LUONG) <> 'text'),
    SO_CONTAINER       INT DEFAULT 0 CHECK (typeof(SO_CONTAINER) <> 'text'),
    SO_CONTAINER40     INT DEFAULT 0 CHECK (typeof(SO_CONTAINER40) <> 'text'),
    SO_PLTK            INT CHECK (typeof(SO_PLTK) <> 'text'),
    PRIMARY KEY (HD_ID, TK_ID)
);

CREATE TABLE GC_SNPL (
    HD_ID              INT CHECK (typeof(HD_ID) <> 'text'),
    MA_NPL             TEXT COLLATE NOCASE,
    TEN_NPL            TEXT COLLATE NOCASE,
    MA_HS              TEXT COLLATE NOCASE,
    MA_DVT             TEXT COLLATE NOCASE,
    SL_DK              DOUBLE DEFAULT 0 CHECK (typeof(SL_DK) <> 'text'),
    DON_GIA            DOUBLE DEFAULT 0 CHECK (typeof(DON_GIA) <> 'text'),
    VAT_TU             INT DEFAULT 0 CHECK (typeof(VAT_TU) <> 'text'),
    PHU_LIEU           INT DEFAULT 0 CHECK (typeof(PHU_LIEU) <> 'text'),
    TU_CU              INT DEFAULT 0 CHECK (typeof(TU_CU) <> 'text'),
    DON_GIAVN          DOUBLE DEFAULT 0 CHECK (typeof(DON_GIAVN) <> 'text'),
    NGUON_CC           TEXT COLLATE NOCASE DEFAULT 'Bên thuê gia công cung cấp',
    PK_IDBS            INT CHECK (typeof(PK_IDBS) <> 'text'),
    MA_LPKBS           TEXT COLLATE NOCASE,
    TONBD              DOUBLE CHECK (typeof(TONBD) <> 'text'),
    PRIMARY KEY (HD_ID, MA_NPL)
);

CREATE TABLE GC_SSP (
    HD_ID              INT CHECK (typeof(HD_ID) <> 'text'),
    MA_LOAISP          TEXT COLLATE NOCASE,
    MA_SP              TEXT COLLATE NOCASE,
    TEN_SP             TEXT COLLATE NOCASE,
    MA_HS              TEXT COLLATE NOCASE,
    MA_DVT             TEXT COLLATE NOCASE,
    SL_DK              DOUBLE DEFAULT 0 CHECK (typeof(SL_DK) <> 'text'),
    DON_GIA            DOUBLE DEFAULT 0 CHECK (typeof(DON_GIA) <> 'text'),
    PK_IDBS            INT CHECK (typeof(PK_IDBS) <> 'text'),
    MA_LPKBS           TEXT COLLATE NOCASE,
    DMKB_ID            INT CHECK (typeof(DMKB_ID) <> 'text'),
    PRIMARY KEY (HD_ID, MA_SP)
);

CREATE TABLE SAIERROR (
    STT                INT DEFAULT 0 CHECK (typeof(STT) <> 'text'),
    DB_TYPE            TEXT COLLATE NOCASE DEFAULT 'ACS',
    FORM_NAME          TEXT COLLATE NOCASE,
    CLICK_NAME         TEXT COLLATE NOCASE,
    DEF_BEFOR          TEXT COLLATE NOCASE,
    DEF_APTER          TEXT COLLATE NOCASE,
    REASON             TEXT COLLATE NOCASE,
    TODO               TEXT COLLATE NOCASE,
    PRIMARY KEY (STT, DB_TYPE, FORM_NAME)
);

CREATE TABLE SAIHISTORY (
    STT                INT DEFAULT 0 CHECK (typeof(STT) <> 'text'),
    VER_NO             INT DEFAULT 0 CHECK (typeof(VER_NO) <> 'text'),
    VER_DATE           DATETIME CHECK (typeof(VER_DATE) <> 'text' OR datetime(VER_DATE) IS NOT NULL),
    VER_DESC           TEXT COLLATE NOCASE,
    PRIMARY KEY (STT)
);

CREATE TABLE SAIQUESTION (
    STT                INT DEFAULT 0 CHECK (typeof(STT) <> 'text'),
    MA_DV              TEXT COLLATE NOCASE,
    LINH_VUC           TEXT COLLATE NOCASE,
    QUESTION           TEXT COLLATE NOCASE,
    ANSWER             TEXT COLLATE NOCASE,
    PRIMARY KEY (STT)
);

CREATE TABLE SAIVERSION (
    VER_NO             INT CHECK (typeof(VER_NO) <> 'text'),
    PRIMARY KEY (VER_NO)
);

CREATE TABLE SDKGH (
    MA_GH              TEXT COLLATE NOCASE,
    HIEN_THI           INT DEFAULT 1 CHECK (typeof(HIEN_THI) <> 'text'),
    PRIMARY KEY (MA_GH)
);

CREATE TABLE SDONVI (
    MA_DV              TEXT COLLATE NOCASE,
    TEN_DV             TEXT COLLATE NOCASE,
    DIA_CHI            TEXT COLLATE NOCASE,
    SO_DT              TEXT COLLATE NOCASE,
    KD_ACTIVE          TEXT COLLATE NOCASE DEFAULT '0',
    KD_ACTIVE_DATE     DATETIME CHECK (typeof(KD_ACTIVE_DATE) <> 'text' OR datetime(KD_ACTIVE_DATE) IS NOT NULL),
    KD_ACTIVE_DATE_CHECKSUM TEXT COLLATE NOCASE,
    SX_ACTIVE          TEXT COLLATE NOCASE DEFAULT '0',
    SX_ACTIVE_DATE     DATETIME CHECK (typeof(SX_ACTIVE_DATE) <> 'text' OR datetime(SX_ACTIVE_DATE) IS NOT NULL),
    SX_ACTIVE_CHECKSUM TEXT COLLATE NOCASE,
    GC_ACTIVE          TEXT COLLATE NOCASE DEFAULT '0',
    GC_ACTIVE_DATE     DATETIME CHECK (typeof(GC_ACTIVE_DATE) <> 'text' OR datetime(GC_ACTIVE_DATE) IS NOT NULL),
    GC_ACTIVE_CHECKSUM TEXT COLLATE NOCASE,
    LUONG_TK           INT DEFAULT 0 CHECK (typeof(LUONG_TK) <> 'text'),
    LUONG_TKMOI        INT DEFAULT 0 CHECK (typeof(LUONG_TKMOI) <> 'text'),
    PRIMARY KEY (MA_DV)
);

CREATE TABLE SNULL (
    X                  TEXT COLLATE NOCASE,
    Y                  DOUBLE CHECK (typeof(Y) <> 'text')
);

CREATE TABLE SUSERINFO (
    LOGIN_NAME         TEXT COLLATE NOCASE,
    PASS_WORD          TEXT COLLATE NOCASE,
    FIRST_NAME         TEXT COLLATE NOCASE,
    GID                INT DEFAULT 0 CHECK (typeof(GID) <> 'text'),
    DATE_CREATED       DATETIME CHECK (typeof(DATE_CREATED) <> 'text' OR datetime(DATE_CREATED) IS NOT NULL),
    PRIMARY KEY (LOGIN_NAME)
);

CREATE TABLE SUSERRIGHTS (
    GID                INT CHECK (typeof(GID) <> 'text'),
    MID                TEXT COLLATE NOCASE
);

CREATE TABLE SXXK_DDINHMUC (
    MA_DV              TEXT COLLATE NOCASE,
    MA_HQ              TEXT COLLATE NOCASE,
    MA_SP              TEXT COLLATE NOCASE,
    MA_NPL             TEXT COLLATE NOCASE,
    DM_SD              DOUBLE DEFAULT 0 CHECK (typeof(DM_SD) <> 'text'),
    TL_HH              DOUBLE DEFAULT 0 CHECK (typeof(TL_HH) <> 'text'),
    PRIMARY KEY (MA_DV, MA_HQ, MA_SP, MA_NPL)
);

CREATE TABLE SXXK_DHANGMDDK (
    TK_ID              INT DEFAULT 0 CHECK (typeof(TK_ID) <> 'text'),
    HANG_ID            INT DEFAULT 0 CHECK (typeof(HANG_ID) <> 'text'),
    STT                INT DEFAULT 0 CHECK (typeof(STT) <> 'text'),
    MA_HANG            TEXT COLLATE NOCASE,
    TEN_HANG           TEXT COLLATE NOCASE,
    MA_HS              TEXT COLLATE NOCASE,
    NUOC_XX            TEXT COLLATE NOCASE,
    LUONG              DOUBLE DEFAULT 0 CHECK (typeof(LUONG) <> 'text'),
    MA_DVT             TEXT COLLATE NOCASE,
    DGIA_KB            DOUBLE DEFAULT 0 CHECK (typeof(DGIA_KB) <> 'text'),
    DGIA_TT            DOUBLE DEFAULT 0 CHECK (typeof(DGIA_TT) <> 'text'),
    TRIGIA_KB          DOUBLE DEFAULT 0 CHECK (typeof(TRIGIA_KB) <> 'text'),
    TRIGIA_TT          DOUBLE DEFAULT 0 CHECK (typeof(TRIGIA_TT) <> 'text'),
    TS_XNK             DOUBLE DEFAULT 0 CHECK (typeof(TS_XNK) <> 'text'),
    TS_TTDB            DOUBLE DEFAULT 0 CHECK (typeof(TS_TTDB) <> 'text'),
    TS_VAT             DOUBLE DEFAULT 0 CHECK (typeof(TS_VAT) <> 'text'),
    THUE_XNK           DOUBLE DEFAULT 0 CHECK (typeof(THUE_XNK) <> 'text'),
    THUE_TTDB          DOUBLE DEFAULT 0 CHECK (typeof(THUE_TTDB) <> 'text'),
    THUE_VAT           DOUBLE DEFAULT 0 CHECK (typeof(THUE_VAT) <> 'text'),
    THUE_TONG          DOUBLE DEFAULT 0 CHECK (typeof(THUE_TONG) <> 'text'),
    XOA                BIT DEFAULT 0 CHECK (typeof(XOA) <> 'text'),
    TL_PHU_THU         DOUBLE CHECK (typeof(TL_PHU_THU) <> 'text'),
    PHU_THU            DOUBLE CHECK (typeof(PHU_THU) <> 'text'),
    CHECK (ABS(IFNULL(TS_XNK, 0)) < 10000 AND ABS(IFNULL(TS_TTDB, 0)) < 10000 AND ABS(IFNULL(TS_VAT, 0)) < 10000),
    PRIMARY KEY (TK_ID, HANG_ID)
);

CREATE TABLE SXXK_DKHAIBAO (
    KB_ID              INT DEFAULT 0 CHECK (typeof(KB_ID) <> 'text'),
    MA_DV              TEXT COLLATE NOCASE,
    MA_HQ              TEXT COLLATE NOCASE,
    NGAY_KB            DATETIME CHECK (typeof(NGAY_KB) <> 'text' OR datetime(NGAY_KB) IS NOT NULL),
    TRANG_THAI         INT DEFAULT 0 CHECK (typeof(TRANG_THAI) <> 'text'),
    HQ_REFERENCE       TEXT COLLATE NOCASE,
    SO_TNDT            INT CHECK (typeof(SO_TNDT) <> 'text'),
    NAM_TNDT           INT CHECK (typeof(NAM_TNDT) <> 'text'),
    NGAY_TNDT          DATETIME CHECK (typeof(NGAY_TNDT) <> 'text' OR datetime(NGAY_TNDT) IS NOT NULL),
    NGAY_NHAP          DATETIME DEFAULT (datetime('now','localtime')) CHECK (typeof(NGAY_NHAP) <> 'text' OR datetime(NGAY_NHAP) IS NOT NULL),
    LOAI_HANG          TEXT COLLATE NOCASE DEFAULT 'N',
    PRIMARY KEY (KB_ID)
);

CREATE TABLE SXXK_DTOKHAIMD (
    TK_ID              INT DEFAULT 0 CHECK (typeof(TK_ID) <> 'text'),
    SOTK               INT CHECK (typeof(SOTK) <> 'text'),
    MA_LH              TEXT COLLATE NOCASE,
    MA_HQ              TEXT COLLATE NOCASE,
    NAMDK              INT CHECK (typeof(NAMDK) <> 'text'),
    NGAY_DK            DATETIME CHECK (typeof(NGAY_DK) <> 'text' OR datetime(NGAY_DK) IS NOT NULL),
    MA_DV              TEXT COLLATE NOCASE,
    DV_DT              TEXT COLLATE NOCASE,
    MA_DVUT            TEXT COLLATE NOCASE,
    TEN_DVUT           TEXT COLLATE NOCASE,
    MA_DLY             TEXT COLLATE NOCASE,
    TEN_DLY            TEXT COLLATE NOCASE,
    TENCH              TEXT COLLATE NOCASE,
    SO_GP              TEXT COLLATE NOCASE,
    NGAY_GP            DATETIME CHECK (typeof(NGAY_GP) <> 'text' OR datetime(NGAY_GP) IS NOT NULL),
    NGAY_HHGP          DATETIME CHECK (typeof(NGAY_HHGP) <> 'text' OR datetime(NGAY_HHGP) IS NOT NULL),
    SO_HD              TEXT COLLATE NOCASE,
    NGAY_HD            DATETIME CHECK (typeof(NGAY_HD) <> 'text' OR datetime(NGAY_HD) IS NOT NULL),
    NGAY_HHHD          DATETIME CHECK (typeof(NGAY_HHHD) <> 'text' OR datetime(NGAY_HHHD) IS NOT NULL),
    SO_HDTM            TEXT COLLATE NOCASE,
    NGAY_HDTM          DATETIME CHECK (typeof(NGAY_HDTM) <> 'text' OR datetime(NGAY_HDTM) IS NOT NULL),
    MA_PTVT            TEXT COLLATE NOCASE,
    TEN_PTVT           TEXT COLLATE NOCASE,
    NGAYDEN            DATETIME CHECK (typeof(NGAYDEN) <> 'text' OR datetime(NGAYDEN) IS NOT NULL),
    VAN_DON            TEXT COLLATE NOCASE,
    NGAY_VANDON        DATETIME CHECK (typeof(NGAY_VANDON) <> 'text' OR datetime(NGAY_VANDON) IS NOT NULL),
    NUOC_XK            TEXT COLLATE NOCASE,
    NUOC_NK            TEXT COLLATE NOCASE,
    MA_CK              TEXT COLLATE NOCASE,
    CANGNN             TEXT COLLATE NOCASE,
    MA_GH              TEXT COLLATE NOCASE,
    MA_NT              TEXT COLLATE NOCASE,
    MA_PTTT            TEXT COLLATE NOCASE,
    TYGIA_VND          DOUBLE DEFAULT 0 CHECK (typeof(TYGIA_VND) <> 'text'),
    PHI_VC             DOUBLE DEFAULT 0 CHECK (typeof(PHI_VC) <> 'text'),
    PHI_BH             DOUBLE DEFAULT 0 CHECK (typeof(PHI_BH) <> 'text'),
    TONG_TGKB          DOUBLE CHECK (typeof(TONG_TGKB) <> 'text'),
    TONG_TGTT          DOUBLE CHECK (typeof(TONG_TGTT) <> 'text'),
    CHUNG_TU           TEXT COLLATE NOCASE,
    SO_KIEN            DOUBLE CHECK (typeof(SO_KIEN) <> 'text'),
    TR_LUONG           DOUBLE CHECK (typeof(TR_LUONG) <> 'text'),
    SO_CONTAINER       INT DEFAULT 0 CHECK (typeof(SO_CONTAINER) <> 'text'),
    SO_CONTAINER40     INT DEFAULT 0 CHECK (typeof(SO_CONTAINER40) <> 'text'),
    SO_PLTK            INT CHECK (typeof(SO_PLTK) <> 'text'),
    TRANG_THAI         INT DEFAULT 0 CHECK (typeof(TRANG_THAI) <> 'text'),
    NGAY_KB            DATETIME CHECK (typeof(NGAY_KB) <> 'text' OR datetime(NGAY_KB) IS NOT NULL),
    HQ_REFERENCE       TEXT COLLATE NOCASE,
    SO_TNDT            INT CHECK (typeof(SO_TNDT) <> 'text'),
    NAM_TNDT           INT CHECK (typeof(NAM_TNDT) <> 'text'),
    NGAY_TNDT          DATETIME CHECK (typeof(NGAY_TNDT) <> 'text' OR datetime(NGAY_TNDT) IS NOT NULL),
    NGAY_NHAP          DATETIME DEFAULT (datetime('now','localtime')) CHECK (typeof(NGAY_NHAP) <> 'text' OR datetime(NGAY_NHAP) IS NOT NULL),
    LOAI_HANG          TEXT COLLATE NOCASE DEFAULT 'N',
    PRIMARY KEY (TK_ID)
);

CREATE TABLE SXXK_SNPL (
    MA_DV              TEXT COLLATE NOCASE,
    MA_HQ              TEXT COLLATE NOCASE,
    MA_NPL             TEXT COLLATE NOCASE,
    TEN_NPL            TEXT COLLATE NOCASE,
    MA_HS              TEXT COLLATE NOCASE,
    MA_DVT             TEXT COLLATE NOCASE,
    KB_ID              INT CHECK (typeof(KB_ID) <> 'text'),
    TONBD              DOUBLE CHECK (typeof(TONBD) <> 'text'),
    PRIMARY KEY (MA_DV, MA_HQ, MA_NPL)
);

CREATE TABLE SXXK_SSP (
    MA_DV              TEXT COLLATE NOCASE,
    MA_HQ              TEXT COLLATE NOCASE,
    MA_SP              TEXT COLLATE NOCASE,
    TEN_SP             TEXT COLLATE NOCASE,
    MA_HS              TEXT COLLATE NOCASE,
    MA_DVT             TEXT COLLATE NOCASE,
    KB_ID_SP           INT CHECK (typeof(KB_ID_SP) <> 'text'),
    KB_ID_DM           INT CHECK (typeof(KB_ID_DM) <> 'text'),
    PRIMARY KEY (MA_DV, MA_HQ, MA_SP)
);

CREATE TABLE ZGC_DHANGMD_TB_COPY (
    HD_ID              INT CHECK (typeof(HD_ID) <> 'text'),
    TK_ID              INT CHECK (typeof(TK_ID) <> 'text'),
    MA_HANG            TEXT COLLATE NOCASE,
    MA_PHU             INT CHECK (typeof(MA_PHU) <> 'text')
);

CREATE TABLE ZGC_DTHIETBI_COPY (
    HD_ID              INT CHECK (typeof(HD_ID) <> 'text'),
    MA_TB              TEXT COLLATE NOCASE,
    TEN_TB             TEXT COLLATE NOCASE,
    MA_HS              TEXT COLLATE NOCASE,
    MA_DVT             TEXT COLLATE NOCASE,
    MA_NUOC            TEXT COLLATE NOCASE,
    MA_NT              TEXT COLLATE NOCASE,
    SL_DK              DOUBLE DEFAULT 0 CHECK (typeof(SL_DK) <> 'text'),
    SL_DC              DOUBLE DEFAULT 0 CHECK (typeof(SL_DC) <> 'text'),
    DON_GIA            DOUBLE DEFAULT 0 CHECK (typeof(DON_GIA) <> 'text'),
    TRI_GIA            DOUBLE DEFAULT 0 CHECK (typeof(TRI_GIA) <> 'text'),
    TINH_TRANG         TEXT COLLATE NOCASE,
    PK_IDBS            INT CHECK (typeof(PK_IDBS) <> 'text'),
    MA_LPKBS           TEXT COLLATE NOCASE
);

CREATE TABLE ZSXXK_CHOTTON_NK (
    TK_ID              INT DEFAULT 0 CHECK (typeof(TK_ID) <> 'text'),
    SOTK               INT CHECK (typeof(SOTK) <> 'text'),
    MA_LH              TEXT COLLATE NOCASE,
    MA_HQ              TEXT COLLATE NOCASE,
    NAMDK              INT CHECK (typeof(NAMDK) <> 'text'),
    LOAI_HANG          TEXT COLLATE NOCASE,
    HANG_ID            INT DEFAULT 0 CHECK (typeof(HANG_ID) <> 'text'),
    STT                INT DEFAULT 0 CHECK (typeof(STT) <> 'text'),
    MA_HANG            TEXT COLLATE NOCASE,
    TEN_HANG           TEXT COLLATE NOCASE,
    MA_HS              TEXT COLLATE NOCASE,
    NUOC_XX            TEXT COLLATE NOCASE,
    LUONG              DOUBLE DEFAULT 0 CHECK (typeof(LUONG) <> 'text'),
    MA_DVT             TEXT COLLATE NOCASE,
    DGIA_KB            DOUBLE DEFAULT 0 CHECK (typeof(DGIA_KB) <> 'text'),
    DGIA_TT            DOUBLE DEFAULT 0 CHECK (typeof(DGIA_TT) <> 'text'),
    TRIGIA_KB          DOUBLE DEFAULT 0 CHECK (typeof(TRIGIA_KB) <> 'text'),
    TRIGIA_TT          DOUBLE DEFAULT 0 CHECK (typeof(TRIGIA_TT) <> 'text'),
    TS_XNK             DOUBLE DEFAULT 0 CHECK (typeof(TS_XNK) <> 'text'),
    TS_TTDB            DOUBLE DEFAULT 0 CHECK (typeof(TS_TTDB) <> 'text'),
    TS_VAT             DOUBLE DEFAULT 0 CHECK (typeof(TS_VAT) <> 'text'),
    THUE_XNK           DOUBLE DEFAULT 0 CHECK (typeof(THUE_XNK) <> 'text'),
    THUE_TTDB          DOUBLE DEFAULT 0 CHECK (typeof(THUE_TTDB) <> 'text'),
    THUE_VAT           DOUBLE DEFAULT 0 CHECK (typeof(THUE_VAT) <> 'text'),
    THUE_TONG          DOUBLE DEFAULT 0 CHECK (typeof(THUE_TONG) <> 'text')
);

CREATE TABLE ZSXXK_CHOTTON_XK (
    TK_ID              INT DEFAULT 0 CHECK (typeof(TK_ID) <> 'text'),
    SOTK               INT CHECK (typeof(SOTK) <> 'text'),
    MA_LH              TEXT COLLATE NOCASE,
    MA_HQ              TEXT COLLATE NOCASE,
    NAMDK              INT CHECK (typeof(NAMDK) <> 'text'),
    LOAI_HANG          TEXT COLLATE NOCASE
);

CREATE TABLE ZDHANGTKTG_PP1_COPY (
    TK_ID              INT DEFAULT 0 CHECK (typeof(TK_ID) <> 'text'),
    HANG_ID            INT DEFAULT 0 CHECK (typeof(HANG_ID) <> 'text'),
    GIA_HOADON         DOUBLE DEFAULT 0 CHECK (typeof(GIA_HOADON) <> 'text'),
    TT_GIANTIEP        DOUBLE DEFAULT 0 CHECK (typeof(TT_GIANTIEP) <> 'text'),
    TRA_TRUOC          DOUBLE DEFAULT 0 CHECK (typeof(TRA_TRUOC) <> 'text'),
    PHI_HOAHONG        DOUBLE DEFAULT 0 CHECK (typeof(PHI_HOAHONG) <> 'text'),
    PHI_BAOBI          DOUBLE DEFAULT 0 CHECK (typeof(PHI_BAOBI) <> 'text'),
    PHI_DONGGOI        DOUBLE DEFAULT 0 CHECK (typeof(PHI_DONGGOI) <> 'text'),
    TRGIUP             DOUBLE DEFAULT 0 CHECK (typeof(TRGIUP) <> 'text'),
    TRGIUP_NGUYENLIEU  DOUBLE DEFAULT 0 CHECK (typeof(TRGIUP_NGUYENLIEU) <> 'text'),
    TRGIUP_NHIENLIEU   DOUBLE DEFAULT 0 CHECK (typeof(TRGIUP_NHIENLIEU) <> 'text'),
    TRGIUP_CONGCU      DOUBLE DEFAULT 0 CHECK (typeof(TRGIUP_CONGCU) <> 'text'),
    TRGIUP_THIETKE     DOUBLE DEFAULT 0 CHECK (typeof(TRGIUP_THIETKE) <> 'text'),
    BAN_QUYEN          DOUBLE DEFAULT 0 CHECK (typeof(BAN_QUYEN) <> 'text'),
    THU_DUOC           DOUBLE DEFAULT 0 CHECK (typeof(THU_DUOC) <> 'text'),
    PHI_VC             DOUBLE DEFAULT 0 CHECK (typeof(PHI_VC) <> 'text'),
    PHI_BH             DOUBLE DEFAULT 0 CHECK (typeof(PHI_BH) <> 'text'),
    PHI_BH_NDIA        DOUBLE DEFAULT 0 CHECK (typeof(PHI_BH_NDIA) <> 'text'),
    PHI_PSINH          DOUBLE DEFAULT 0 CHECK (typeof(PHI_PSINH) <> 'text'),
    TIEN_LAI           DOUBLE DEFAULT 0 CHECK (typeof(TIEN_LAI) <> 'text'),
    THUE_LPHI          DOUBLE DEFAULT 0 CHECK (typeof(THUE_LPHI) <> 'text'),
    GIAM_GIA           DOUBLE DEFAULT 0 CHECK (typeof(GIAM_GIA) <> 'text'),
    TRIGIA_NGTE        DOUBLE DEFAULT 0 CHECK (typeof(TRIGIA_NGTE) <> 'text'),
    TRIGIA_VND         DOUBLE DEFAULT 0 CHECK (typeof(TRIGIA_VND) <> 'text')
);

CREATE TABLE ZDTKTG_PP1_COPY (
    TK_ID              INT DEFAULT 0 CHECK (typeof(TK_ID) <> 'text'),
    NGAY_XK            DATETIME CHECK (typeof(NGAY_XK) <> 'text' OR datetime(NGAY_XK) IS NOT NULL),
    CAP_DO_TM          TEXT COLLATE NOCASE,
    QUYEN_SD           BIT DEFAULT 0 CHECK (typeof(QUYEN_SD) <> 'text'),
    PHU_THUOC          BIT DEFAULT 0 CHECK (typeof(PHU_THUOC) <> 'text'),
    TRA_THEM           BIT DEFAULT 0 CHECK (typeof(TRA_THEM) <> 'text'),
    TIEU_THUC          BIT DEFAULT 0 CHECK (typeof(TIEU_THUC) <> 'text'),
    QUAN_HE            BIT DEFAULT 0 CHECK (typeof(QUAN_HE) <> 'text'),
    ANH_HUONG          BIT DEFAULT 0 CHECK (typeof(ANH_HUONG) <> 'text'),
    NEU_RO             TEXT COLLATE NOCASE,
    NGAY_KB            DATETIME CHECK (typeof(NGAY_KB) <> 'text' OR datetime(NGAY_KB) IS NOT NULL),
    NGUOI_KB           TEXT COLLATE NOCASE,
    CHUC_DANH          TEXT COLLATE NOCASE
);

CREATE TABLE ZGC_DDINHMUC_COPY (
    HD_ID              INT CHECK (typeof(HD_ID) <> 'text'),
    MA_SP              TEXT COLLATE NOCASE,
    MA_NPL             TEXT COLLATE NOCASE,
    DM_SD              DOUBLE DEFAULT 0 CHECK (typeof(DM_SD) <> 'text'),
    TL_HH              DOUBLE DEFAULT 0 CHECK (typeof(TL_HH) <> 'text')
);

CREATE TABLE ZGC_DHANGMD_COPY (
    HD_ID              INT CHECK (typeof(HD_ID) <> 'text'),
    TK_ID              INT CHECK (typeof(TK_ID) <> 'text'),
    MA_HANG            TEXT COLLATE NOCASE,
    MA_PHU             INT CHECK (typeof(MA_PHU) <> 'text'),
    LOAI_HANG          TEXT COLLATE NOCASE,
    MA_HS              TEXT COLLATE NOCASE,
    NUOC_XX            TEXT COLLATE NOCASE,
    LUONG              DOUBLE DEFAULT 0 CHECK (typeof(LUONG) <> 'text'),
    DGIA_KB            DOUBLE DEFAULT 0 CHECK (typeof(DGIA_KB) <> 'text'),
    DGIA_TT            DOUBLE DEFAULT 0 CHECK (typeof(DGIA_TT) <> 'text'),
    TRIGIA_KB          DOUBLE DEFAULT 0 CHECK (typeof(TRIGIA_KB) <> 'text'),
    TRIGIA_TT          DOUBLE DEFAULT 0 CHECK (typeof(TRIGIA_TT) <> 'text'),
    TGKB_VND           DOUBLE DEFAULT 0 CHECK (typeof(TGKB_VND) <> 'text'),
    TS_XNK             DOUBLE DEFAULT 0 CHECK (typeof(TS_XNK) <> 'text'),
    TS_TTDB            DOUBLE DEFAULT 0 CHECK (typeof(TS_TTDB) <> 'text'),
    TS_VAT             DOUBLE DEFAULT 0 CHECK (typeof(TS_VAT) <> 'text'),
    THUE_XNK           DOUBLE DEFAULT 0 CHECK (typeof(THUE_XNK) <> 'text'),
    THUE_TTDB          DOUBLE DEFAULT 0 CHECK (typeof(THUE_TTDB) <> 'text'),
    THUE_VAT           DOUBLE DEFAULT 0 CHECK (typeof(THUE_VAT) <> 'text'),
    PHU_THU            DOUBLE DEFAULT 0 CHECK (typeof(PHU_THU) <> 'text'),
    TYLE_THUKHAC       DOUBLE DEFAULT 0 CHECK (typeof(TYLE_THUKHAC) <> 'text'),
    TRIGIA_THUKHAC     DOUBLE DEFAULT 0 CHECK (typeof(TRIGIA_THUKHAC) <> 'text')
);

CREATE TABLE ZGC_DHANGMD_NL_COPY (
    HD_ID              INT CHECK (typeof(HD_ID) <> 'text'),
    TK_ID              INT CHECK (typeof(TK_ID) <> 'text'),
    MA_HANG            TEXT COLLATE NOCASE,
    MA_PHU             INT CHECK (typeof(MA_PHU) <> 'text')
);

CREATE TABLE ZGC_DHANGMD_SP_COPY (
    HD_ID              INT CHECK (typeof(HD_ID) <> 'text'),
    TK_ID              INT CHECK (typeof(TK_ID) <> 'text'),
    MA_HANG            TEXT COLLATE NOCASE,
    MA_PHU             INT CHECK (typeof(MA_PHU) <> 'text')
);

CREATE TABLE ZGC_DHDGC_COPY (
    HD_ID              INT CHECK (typeof(HD_ID) <> 'text'),
    SO_HD              TEXT COLLATE NOCASE,
    MA_NUOC            TEXT COLLATE NOCASE,
    MA_NT              TEXT COLLATE NOCASE,
    MA_HQ              TEXT COLLATE NOCASE,
    MA_DV              TEXT COLLATE NOCASE,
    NGAY_KY            DATETIME CHECK (typeof(NGAY_KY) <> 'text' OR datetime(NGAY_KY) IS NOT NULL),
    NGAY_HH            DATETIME CHECK (typeof(NGAY_HH) <> 'text' OR datetime(NGAY_HH) IS NOT NULL),
    NGAY_GH            DATETIME CHECK (typeof(NGAY_GH) <> 'text' OR datetime(NGAY_GH) IS NOT NULL),
    NGAY_DK            DATETIME CHECK (typeof(NGAY_DK) <> 'text' OR datetime(NGAY_DK) IS NOT NULL),
    SO_GP              TEXT COLLATE NOCASE,
    NGAY_GP            DATETIME CHECK (typeof(NGAY_GP) <> 'text' OR datetime(NGAY_GP) IS NOT NULL),
    BEN_THUE           TEXT COLLATE NOCASE,
    DIA_CHI            TEXT COLLATE NOCASE,
    THANH_KHOAN        INT CHECK (typeof(THANH_KHOAN) <> 'text'),
    NGAY_KB            DATETIME CHECK (typeof(NGAY_KB) <> 'text' OR datetime(NGAY_KB) IS NOT NULL),
    TRANG_THAI         INT DEFAULT 0 CHECK (typeof(TRANG_THAI) <> 'text'),
    HQ_REFERENCE       TEXT COLLATE NOCASE,
    SO_TNDT            INT CHECK (typeof(SO_TNDT) <> 'text'),
    NAM_TNDT           INT CHECK (typeof(NAM_TNDT) <> 'text'),
    NGAY_TNDT          DATETIME CHECK (typeof(NGAY_TNDT) <> 'text' OR datetime(NGAY_TNDT) IS NOT NULL),
    NGAY_NHAP          DATETIME DEFAULT (datetime('now','localtime')) CHECK (typeof(NGAY_NHAP) <> 'text' OR datetime(NGAY_NHAP) IS NOT NULL)
);

CREATE TABLE ZGC_DLOAISPGC_COPY (
    HD_ID              INT CHECK (typeof(HD_ID) <> 'text'),
    MA_HQ              TEXT COLLATE NOCASE,
    MA_LOAISP          TEXT COLLATE NOCASE,
    SL_DK              DOUBLE DEFAULT 0 CHECK (typeof(SL_DK) <> 'text'),
    GIA_GC             DOUBLE DEFAULT 0 CHECK (typeof(GIA_GC) <> 'text'),
    PK_IDBS            INT CHECK (typeof(PK_IDBS) <> 'text'),
    MA_LPKBS           TEXT COLLATE NOCASE
);

CREATE TABLE ZGC_DTOKHAICT_COPY (
    HD_ID              INT CHECK (typeof(HD_ID) <> 'text'),
    TK_ID              INT CHECK (typeof(TK_ID) <> 'text'),
    SO_HDKIA           TEXT COLLATE NOCASE,
    NGAY_KYHDKIA       DATETIME CHECK (typeof(NGAY_KYHDKIA) <> 'text' OR datetime(NGAY_KYHDKIA) IS NOT NULL),
    NGAY_HHHDKIA       DATETIME CHECK (typeof(NGAY_HHHDKIA) <> 'text' OR datetime(NGAY_HHHDKIA) IS NOT NULL),
    MA_GIAO            TEXT COLLATE NOCASE,
    TEN_GIAO           TEXT COLLATE NOCASE,
    MA_NHAN            TEXT COLLATE NOCASE,
    TEN_NHAN           TEXT COLLATE NOCASE,
    TEN_DLY            TEXT COLLATE NOCASE,
    DIA_DIEM           TEXT COLLATE NOCASE,
    MA_HQKIA           TEXT COLLATE NOCASE,
    NGUOI_CDGIAO       TEXT COLLATE NOCASE,
    NGUOI_CDNHAN       TEXT COLLATE NOCASE,
    NGAY_GIAONHAN      DATETIME CHECK (typeof(NGAY_GIAONHAN) <> 'text' OR datetime(NGAY_GIAONHAN) IS NOT NULL),
    MA_NT              TEXT COLLATE NOCASE,
    TYGIA_VND          DOUBLE DEFAULT 0 CHECK (typeof(TYGIA_VND) <> 'text')
);

CREATE TABLE ZGC_DTOKHAIMD_COPY (
    HD_ID              INT CHECK (typeof(HD_ID) <> 'text'),
    TK_ID              INT CHECK (typeof(TK_ID) <> 'text'),
    DV_DT              TEXT COLLATE NOCASE,
    MA_DVUT            TEXT COLLATE NOCASE,
    TEN_DVUT           TEXT COLLATE NOCASE,
    MA_DLY             TEXT COLLATE NOCASE,
    TEN_DLY            TEXT COLLATE NOCASE,
    TENCH              TEXT COLLATE NOCASE,
    SO_GP              TEXT COLLATE NOCASE,
    NGAY_GP            DATETIME CHECK (typeof(NGAY_GP) <> 'text' OR datetime(NGAY_GP) IS NOT NULL),
    NGAY_HHGP          DATETIME CHECK (typeof(NGAY_HHGP) <> 'text' OR datetime(NGAY_HHGP) IS NOT NULL),
    SO_HD              TEXT COLLATE NOCASE,
    NGAY_HD            DATETIME CHECK (typeof(NGAY_HD) <> 'text' OR datetime(NGAY_HD) IS NOT NULL),
    NGAY_HHHD          DATETIME CHECK (typeof(NGAY_HHHD) <> 'text' OR datetime(NGAY_HHHD) IS NOT NULL),
    SO_HDTM            TEXT COLLATE NOCASE,
    NGAY_HDTM          DATETIME CHECK (typeof(NGAY_HDTM) <> 'text' OR datetime(NGAY_HDTM) IS NOT NULL),
    MA_PTVT            TEXT COLLATE NOCASE,
    TEN_PTVT           TEXT COLLATE NOCASE,
    NGAYDEN            DATETIME CHECK (typeof(NGAYDEN) <> 'text' OR datetime(NGAYDEN) IS NOT NULL),
    VAN_DON            TEXT COLLATE NOCASE,
    NGAY_VANDON        DATETIME CHECK (typeof(NGAY_VANDON) <> 'text' OR datetime(NGAY_VANDON) IS NOT NULL),
    NUOC_XK            TEXT COLLATE NOCASE,
    NUOC_NK            TEXT COLLATE NOCASE,
    MA_CK              TEXT COLLATE NOCASE,
    CANGNN             TEXT COLLATE NOCASE,
    MA_GH              TEXT COLLATE NOCASE,
    MA_NT              TEXT COLLATE NOCASE,
    MA_PTTT            TEXT COLLATE NOCASE,
    TYGIA_VND          DOUBLE DEFAULT 0 CHECK (typeof(TYGIA_VND) <> 'text'),
    PHI_VC             DOUBLE DEFAULT 0 CHECK (typeof(PHI_VC) <> 'text'),
    PHI_BH             DOUBLE DEFAULT 0 CHECK (typeof(PHI_BH) <> 'text'),
    TONG_TGKB          DOUBLE CHECK (typeof(TONG_TGKB) <> 'text'),
    TONG_TGTT          DOUBLE CHECK (typeof(TONG_TGTT) <> 'text'),
    CHUNG_TU           TEXT COLLATE NOCASE,
    SO_KIEN            DOUBLE CHECK (typeof(SO_KIEN) <> 'text'),
    TR_LUONG           DOUBLE CHECK (typeof(TR_LUONG) <> 'text'),
    SO_CONTAINER       INT DEFAULT 0 CHECK (typeof(SO_CONTAINER) <> 'text'),
    SO_CONTAINER40     INT DEFAULT 0 CHECK (typeof(SO_CONTAINER40) <> 'text'),
    SO_PLTK            INT CHECK (typeof(SO_PLTK) <> 'text')
);

CREATE TABLE ZGC_DTOKHAI_COPY (
    HD_ID              INT CHECK (typeof(HD_ID) <> 'text'),
    TK_ID              INT CHECK (typeof(TK_ID) <> 'text'),
    SOTK               INT CHECK (typeof(SOTK) <> 'text'),
    MA_LH              TEXT COLLATE NOCASE,
    MA_HQ              TEXT COLLATE NOCASE,
    NAMDK              INT CHECK (typeof(NAMDK) <> 'text'),
    MA_DV              TEXT COLLATE NOCASE,
    LOAI_HANG          TEXT COLLATE NOCASE,
    NGAY_DK            DATETIME CHECK (typeof(NGAY_DK) <> 'text' OR datetime(NGAY_DK) IS NOT NULL),
    NGAY_KB            DATETIME CHECK (typeof(NGAY_KB) <> 'text' OR datetime(NGAY_KB) IS NOT NULL),
    TRANG_THAI         INT DEFAULT 0 CHECK (typeof(TRANG_THAI) <> 'text'),
    HQ_REFERENCE       TEXT COLLATE NOCASE,
    SO_TNDT            INT CHECK (typeof(SO_TNDT) <> 'text'),
    NAM_TNDT           INT CHECK (typeof(NAM_TNDT) <> 'text'),
    NGAY_TNDT          DATETIME CHECK (typeof(NGAY_TNDT) <> 'text' OR datetime(NGAY_TNDT) IS NOT NULL),
    NGAY_NHAP          DATETIME DEFAULT (datetime('now','localtime')) CHECK (typeof(NGAY_NHAP) <> 'text' OR datetime(NGAY_NHAP) IS NOT NULL)
);

CREATE TABLE ZGC_SNPL_COPY (
    HD_ID              INT CHECK (typeof(HD_ID) <> 'text'),
    MA_NPL             TEXT COLLATE NOCASE,
    TEN_NPL            TEXT COLLATE NOCASE,
    MA_HS              TEXT COLLATE NOCASE,
    MA_DVT             TEXT COLLATE NOCASE,
    SL_DK              DOUBLE DEFAULT 0 CHECK (typeof(SL_DK) <> 'text'),
    DON_GIA            DOUBLE DEFAULT 0 CHECK (typeof(DON_GIA) <> 'text'),
    VAT_TU             INT DEFAULT 0 CHECK (typeof(VAT_TU) <> 'text'),
    PHU_LIEU           INT DEFAULT 0 CHECK (typeof(PHU_LIEU) <> 'text'),
    TU_CU              INT DEFAULT 0 CHECK (typeof(TU_CU) <> 'text'),
    DON_GIAVN          DOUBLE DEFAULT 0 CHECK (typeof(DON_GIAVN) <> 'text'),
    NGUON_CC           TEXT COLLATE NOCASE DEFAULT 'Bên thuê gia công cung cấp',
    PK_IDBS            INT CHECK (typeof(PK_IDBS) <> 'text'),
    MA_LPKBS           TEXT COLLATE NOCASE,
    TONBD              DOUBLE CHECK (typeof(TONBD) <> 'text')
);

CREATE TABLE ZGC_SSP_COPY (
    HD_ID              INT CHECK (typeof(HD_ID) <> 'text'),
    MA_LOAISP          TEXT COLLATE NOCASE,
    MA_SP              TEXT COLLATE NOCASE,
    TEN_SP             TEXT COLLATE NOCASE,
    MA_HS              TEXT COLLATE NOCASE,
    MA_DVT             TEXT COLLATE NOCASE,
    SL_DK              DOUBLE DEFAULT 0 CHECK (typeof(SL_DK) <> 'text'),
    DON_GIA            DOUBLE DEFAULT 0 CHECK (typeof(DON_GIA) <> 'text'),
    PK_IDBS            INT CHECK (typeof(PK_IDBS) <> 'text'),
    MA_LPKBS           TEXT COLLATE NOCASE,
    DMKB_ID            INT CHECK (typeof(DMKB_ID) <> 'text')
);

CREATE TABLE ZKD_HANGMDDK_COPY (
    TK_ID              INT DEFAULT 0 CHECK (typeof(TK_ID) <> 'text'),
    HANG_ID            INT DEFAULT 0 CHECK (typeof(HANG_ID) <> 'text'),
    STT                INT DEFAULT 0 CHECK (typeof(STT) <> 'text'),
    MA_HS              TEXT COLLATE NOCASE,
    TEN_HANG           TEXT COLLATE NOCASE,
    NUOC_XX            TEXT COLLATE NOCASE,
    LUONG              DOUBLE DEFAULT 0 CHECK (typeof(LUONG) <> 'text'),
    MA_DVT             TEXT COLLATE NOCASE,
    DGIA_KB            DOUBLE DEFAULT 0 CHECK (typeof(DGIA_KB) <> 'text'),
    DGIA_TT            DOUBLE DEFAULT 0 CHECK (typeof(DGIA_TT) <> 'text'),
    TRIGIA_KB          DOUBLE DEFAULT 0 CHECK (typeof(TRIGIA_KB) <> 'text'),
    TRIGIA_TT          DOUBLE DEFAULT 0 CHECK (typeof(TRIGIA_TT) <> 'text'),
    TS_XNK             DOUBLE DEFAULT 0 CHECK (typeof(TS_XNK) <> 'text'),
    TS_TTDB            DOUBLE DEFAULT 0 CHECK (typeof(TS_TTDB) <> 'text'),
    TS_VAT             DOUBLE DEFAULT 0 CHECK (typeof(TS_VAT) <> 'text'),
    THUE_XNK           DOUBLE DEFAULT 0 CHECK (typeof(THUE_XNK) <> 'text'),
    THUE_TTDB          DOUBLE DEFAULT 0 CHECK (typeof(THUE_TTDB) <> 'text'),
    THUE_VAT           DOUBLE DEFAULT 0 CHECK (typeof(THUE_VAT) <> 'text'),
    THUE_TONG          DOUBLE DEFAULT 0 CHECK (typeof(THUE_TONG) <> 'text'),
    XOA                BIT DEFAULT 0 CHECK (typeof(XOA) <> 'text'),
    MIENTHUEXNK        BIT DEFAULT 0 CHECK (typeof(MIENTHUEXNK) <> 'text'),
    MIENTHUEVAT        BIT DEFAULT 0 CHECK (typeof(MIENTHUEVAT) <> 'text'),
    LYDOMIENTHUE       TEXT COLLATE NOCASE,
    TL_PHU_THU         DOUBLE CHECK (typeof(TL_PHU_THU) <> 'text'),
    PHU_THU            DOUBLE CHECK (typeof(PHU_THU) <> 'text')
);

CREATE TABLE ZKD_TOKHAIMD_COPY (
    TK_ID              INT DEFAULT 0 CHECK (typeof(TK_ID) <> 'text'),
    SOTK               INT CHECK (typeof(SOTK) <> 'text'),
    MA_LH              TEXT COLLATE NOCASE,
    MA_HQ              TEXT COLLATE NOCASE,
    NAMDK              INT CHECK (typeof(NAMDK) <> 'text'),
    NGAY_DK            DATETIME CHECK (typeof(NGAY_DK) <> 'text' OR datetime(NGAY_DK) IS NOT NULL),
    MA_DV              TEXT COLLATE NOCASE,
    DV_DT              TEXT COLLATE NOCASE,
    MA_DVUT            TEXT COLLATE NOCASE,
    TEN_DVUT           TEXT COLLATE NOCASE,
    MA_DLY             TEXT COLLATE NOCASE,
    TEN_DLY            TEXT COLLATE NOCASE,
    TENCH              TEXT COLLATE NOCASE,
    SO_GP              TEXT COLLATE NOCASE,
    NGAY_GP            DATETIME CHECK (typeof(NGAY_GP) <> 'text' OR datetime(NGAY_GP) IS NOT NULL),
    NGAY_HHGP          DATETIME CHECK (typeof(NGAY_HHGP) <> 'text' OR datetime(NGAY_HHGP) IS NOT NULL),
    SO_HD              TEXT COLLATE NOCASE,
    NGAY_HD            DATETIME CHECK (typeof(NGAY_HD) <> 'text' OR datetime(NGAY_HD) IS NOT NULL),
    NGAY_HHHD          DATETIME CHECK (typeof(NGAY_HHHD) <> 'text' OR datetime(NGAY_HHHD) IS NOT NULL),
    SO_HDTM            TEXT COLLATE NOCASE,
    NGAY_HDTM          DATETIME CHECK (typeof(NGAY_HDTM) <> 'text' OR datetime(NGAY_HDTM) IS NOT NULL),
    MA_PTVT            TEXT COLLATE NOCASE,
    TEN_PTVT           TEXT COLLATE NOCASE,
    NGAYDEN            DATETIME CHECK (typeof(NGAYDEN) <> 'text' OR datetime(NGAYDEN) IS NOT NULL),
    VAN_DON            TEXT COLLATE NOCASE,
    NGAY_VANDON        DATETIME CHECK (typeof(NGAY_VANDON) <> 'text' OR datetime(NGAY_VANDON) IS NOT NULL),
    NUOC_XK            TEXT COLLATE NOCASE,
    NUOC_NK            TEXT COLLATE NOCASE,
    MA_CK              TEXT COLLATE NOCASE,
    CANGNN             TEXT COLLATE NOCASE,
    MA_GH              TEXT COLLATE NOCASE,
    MA_NT              TEXT COLLATE NOCASE,
    MA_PTTT            TEXT COLLATE NOCASE,
    TYGIA_VND          DOUBLE DEFAULT 0 CHECK (typeof(TYGIA_VND) <> 'text'),
    PHI_VC             DOUBLE DEFAULT 0 CHECK (typeof(PHI_VC) <> 'text'),
    PHI_BH             DOUBLE DEFAULT 0 CHECK (typeof(PHI_BH) <> 'text'),
    TONG_TGKB          DOUBLE CHECK (typeof(TONG_TGKB) <> 'text'),
    TONG_TGTT          DOUBLE CHECK (typeof(TONG_TGTT) <> 'text'),
    CHUNG_TU           TEXT COLLATE NOCASE,
    SO_KIEN            DOUBLE CHECK (typeof(SO_KIEN) <> 'text'),
    TR_LUONG           DOUBLE CHECK (typeof(TR_LUONG) <> 'text'),
    SO_CONTAINER       INT DEFAULT 0 CHECK (typeof(SO_CONTAINER) <> 'text'),
    SO_CONTAINER40     INT DEFAULT 0 CHECK (typeof(SO_CONTAINER40) <> 'text'),
    SO_PLTK            INT CHECK (typeof(SO_PLTK) <> 'text'),
    TRANG_THAI         INT DEFAULT 0 CHECK (typeof(TRANG_THAI) <> 'text'),
    NGAY_KB            DATETIME CHECK (typeof(NGAY_KB) <> 'text' OR datetime(NGAY_KB) IS NOT NULL),
    HQ_REFERENCE       TEXT COLLATE NOCASE,
    SO_TNDT            INT CHECK (typeof(SO_TNDT) <> 'text'),
    NAM_TNDT           INT CHECK (typeof(NAM_TNDT) <> 'text'),
    NGAY_TNDT          DATETIME CHECK (typeof(NGAY_TNDT) <> 'text' OR datetime(NGAY_TNDT) IS NOT NULL),
    NGAY_NHAP          DATETIME DEFAULT (datetime('now','localtime')) CHECK (typeof(NGAY_NHAP) <> 'text' OR datetime(NGAY_NHAP) IS NOT NULL)
);

CREATE TABLE ZSXXK_DHANGMDDK_COPY (
    TK_ID              INT DEFAULT 0 CHECK (typeof(TK_ID) <> 'text'),
    HANG_ID            INT DEFAULT 0 CHECK (typeof(HANG_ID) <> 'text'),
    STT                INT DEFAULT 0 CHECK (typeof(STT) <> 'text'),
    MA_HANG            TEXT COLLATE NOCASE,
    TEN_HANG           TEXT COLLATE NOCASE,
    MA_HS              TEXT COLLATE NOCASE,
    NUOC_XX            TEXT COLLATE NOCASE,
    LUONG              DOUBLE DEFAULT 0 CHECK (typeof(LUONG) <> 'text'),
    MA_DVT             TEXT COLLATE NOCASE,
    DGIA_KB            DOUBLE DEFAULT 0 CHECK (typeof(DGIA_KB) <> 'text'),
    DGIA_TT            DOUBLE DEFAULT 0 CHECK (typeof(DGIA_TT) <> 'text'),
    TRIGIA_KB          DOUBLE DEFAULT 0 CHECK (typeof(TRIGIA_KB) <> 'text'),
    TRIGIA_TT          DOUBLE DEFAULT 0 CHECK (typeof(TRIGIA_TT) <> 'text'),
    TS_XNK             DOUBLE DEFAULT 0 CHECK (typeof(TS_XNK) <> 'text'),
    TS_TTDB            DOUBLE DEFAULT 0 CHECK (typeof(TS_TTDB) <> 'text'),
    TS_VAT             DOUBLE DEFAULT 0 CHECK (typeof(TS_VAT) <> 'text'),
    THUE_XNK           DOUBLE DEFAULT 0 CHECK (typeof(THUE_XNK) <> 'text'),
    THUE_TTDB          DOUBLE DEFAULT 0 CHECK (typeof(THUE_TTDB) <> 'text'),
    THUE_VAT           DOUBLE DEFAULT 0 CHECK (typeof(THUE_VAT) <> 'text'),
    THUE_TONG          DOUBLE DEFAULT 0 CHECK (typeof(THUE_TONG) <> 'text'),
    XOA                BIT DEFAULT 0 CHECK (typeof(XOA) <> 'text'),
    TL_PHU_THU         DOUBLE CHECK (typeof(TL_PHU_THU) <> 'text'),
    PHU_THU            DOUBLE CHECK (typeof(PHU_THU) <> 'text')
);

CREATE TABLE ZSXXK_DTOKHAIMD_COPY (
    TK_ID              INT DEFAULT 0 CHECK (typeof(TK_ID) <> 'text'),
    SOTK               INT CHECK (typeof(SOTK) <> 'text'),
    MA_LH              TEXT COLLATE NOCASE,
    MA_HQ              TEXT COLLATE NOCASE,
    NAMDK              INT CHECK (typeof(NAMDK) <> 'text'),
    NGAY_DK            DATETIME CHECK (typeof(NGAY_DK) <> 'text' OR datetime(NGAY_DK) IS NOT NULL),
    MA_DV              TEXT COLLATE NOCASE,
    DV_DT              TEXT COLLATE NOCASE,
    MA_DVUT            TEXT COLLATE NOCASE,
    TEN_DVUT           TEXT COLLATE NOCASE,
    MA_DLY             TEXT COLLATE NOCASE,
    TEN_DLY            TEXT COLLATE NOCASE,
    TENCH              TEXT COLLATE NOCASE,
    SO_GP              TEXT COLLATE NOCASE,
    NGAY_GP            DATETIME CHECK (typeof(NGAY_GP) <> 'text' OR datetime(NGAY_GP) IS NOT NULL),
    NGAY_HHGP          DATETIME CHECK (typeof(NGAY_HHGP) <> 'text' OR datetime(NGAY_HHGP) IS NOT NULL),
    SO_HD              TEXT COLLATE NOCASE,
    NGAY_HD            DATETIME CHECK (typeof(NGAY_HD) <> 'text' OR datetime(NGAY_HD) IS NOT NULL),
    NGAY_HHHD          DATETIME CHECK (typeof(NGAY_HHHD) <> 'text' OR datetime(NGAY_HHHD) IS NOT NULL),
    SO_HDTM            TEXT COLLATE NOCASE,
    NGAY_HDTM          DATETIME CHECK (typeof(NGAY_HDTM) <> 'text' OR datetime(NGAY_HDTM) IS NOT NULL),
    MA_PTVT            TEXT COLLATE NOCASE,
    TEN_PTVT           TEXT COLLATE NOCASE,
    NGAYDEN            DATETIME CHECK (typeof(NGAYDEN) <> 'text' OR datetime(NGAYDEN) IS NOT NULL),
    VAN_DON            TEXT COLLATE NOCASE,
    NGAY_VANDON        DATETIME CHECK (typeof(NGAY_VANDON) <> 'text' OR datetime(NGAY_VANDON) IS NOT NULL),
    NUOC_XK            TEXT COLLATE NOCASE,
    NUOC_NK            TEXT COLLATE NOCASE,
    MA_CK              TEXT COLLATE NOCASE,
    CANGNN             TEXT COLLATE NOCASE,
    MA_GH              TEXT COLLATE NOCASE,
    MA_NT              TEXT COLLATE NOCASE,
    MA_PTTT            TEXT COLLATE NOCASE,
    TYGIA_VND          DOUBLE DEFAULT 0 CHECK (typeof(TYGIA_VND) <> 'text'),
    PHI_VC             DOUBLE DEFAULT 0 CHECK (typeof(PHI_VC) <> 'text'),
    PHI_BH             DOUBLE DEFAULT 0 CHECK (typeof(PHI_BH) <> 'text'),
    TONG_TGKB          DOUBLE CHECK (typeof(TONG_TGKB) <> 'text'),
    TONG_TGTT          DOUBLE CHECK (typeof(TONG_TGTT) <> 'text'),
    CHUNG_TU           TEXT COLLATE NOCASE,
    SO_KIEN            DOUBLE CHECK (typeof(SO_KIEN) <> 'text'),
    TR_LUONG           DOUBLE CHECK (typeof(TR_LUONG) <> 'text'),
    SO_CONTAINER       INT DEFAULT 0 CHECK (typeof(SO_CONTAINER) <> 'text'),
    SO_CONTAINER40     INT DEFAULT 0 CHECK (typeof(SO_CONTAINER40) <> 'text'),
    SO_PLTK            INT CHECK (typeof(SO_PLTK) <> 'text'),
    TRANG_THAI         INT DEFAULT 0 CHECK (typeof(TRANG_THAI) <> 'text'),
    NGAY_KB            DATETIME CHECK (typeof(NGAY_KB) <> 'text' OR datetime(NGAY_KB) IS NOT NULL),
    HQ_REFERENCE       TEXT COLLATE NOCASE,
    SO_TNDT            INT CHECK (typeof(SO_TNDT) <> 'text'),
    NAM_TNDT           INT CHECK (typeof(NAM_TNDT) <> 'text'),
    NGAY_TNDT          DATETIME CHECK (typeof(NGAY_TNDT) <> 'text' OR datetime(NGAY_TNDT) IS NOT NULL),
    NGAY_NHAP          DATETIME DEFAULT (datetime('now','localtime')) CHECK (typeof(NGAY_NHAP) <> 'text' OR datetime(NGAY_NHAP) IS NOT NULL),
    LOAI_HANG          TEXT COLLATE NOCASE DEFAULT 'N'
);

-- Catalogues (HIEN_THI: 1 shown in the program's lists, 0 hidden) ------------------------------------
CREATE TABLE SPTVT (
    MA_PTVT            TEXT COLLATE NOCASE,
    TEN_PTVT           TEXT COLLATE NOCASE,
    HIEN_THI           INT DEFAULT 1 CHECK (typeof(HIEN_THI) <> 'text'),
    PRIMARY KEY (MA_PTVT)
);

CREATE TABLE SPTTT (
    MA_PTTT            TEXT COLLATE NOCASE,
    HIEN_THI           INT DEFAULT 1 CHECK (typeof(HIEN_THI) <> 'text'),
    PRIMARY KEY (MA_PTTT)
);

CREATE TABLE SNUOC (
    MA_NUOC            TEXT COLLATE NOCASE,
    TEN_NUOC           TEXT COLLATE NOCASE,
    HIEN_THI           INT DEFAULT 1 CHECK (typeof(HIEN_THI) <> 'text'),
    PRIMARY KEY (MA_NUOC)
);

CREATE TABLE SNGTE (
    MA_NT              TEXT COLLATE NOCASE,
    TEN_NT             TEXT COLLATE NOCASE,
    HIEN_THI           INT DEFAULT 1 CHECK (typeof(HIEN_THI) <> 'text'),
    TEN_NUOC           TEXT COLLATE NOCASE,
    PRIMARY KEY (MA_NT)
);

CREATE TABLE SDVT (
    MA_DVT             TEXT COLLATE NOCASE,
    TEN_DVT            TEXT COLLATE NOCASE,
    HIEN_THI           INT DEFAULT 1 CHECK (typeof(HIEN_THI) <> 'text'),
    PRIMARY KEY (MA_DVT)
);

CREATE TABLE SHAIQUAN (
    MA_HQ              TEXT COLLATE NOCASE,
    TEN_HQ             TEXT COLLATE NOCASE,
    HIEN_THI           INT DEFAULT 1 CHECK (typeof(HIEN_THI) <> 'text'),
    PRIMARY KEY (MA_HQ)
);

CREATE TABLE SCUCHQ (
    MA_CUC             TEXT COLLATE NOCASE,
    TEN_CUC            TEXT COLLATE NOCASE,
    HIEN_THI           INT DEFAULT 1 CHECK (typeof(HIEN_THI) <> 'text'),
    IP_KTX             TEXT COLLATE NOCASE,
    PRIMARY KEY (MA_CUC)
);

CREATE TABLE SCUAKHAU (
    MA_CK              TEXT COLLATE NOCASE,
    TEN_CK             TEXT COLLATE NOCASE,
    MA_CUC             TEXT COLLATE NOCASE,
    HIEN_THI           INT DEFAULT 1 CHECK (typeof(HIEN_THI) <> 'text'),
    PRIMARY KEY (MA_CK)
);

CREATE TABLE SLHINHMD (
    MA_LH              TEXT COLLATE NOCASE,
    TEN_LH             TEXT COLLATE NOCASE,
    TEN_VT             TEXT COLLATE NOCASE,
    HIEN_THI           INT DEFAULT 1 CHECK (typeof(HIEN_THI) <> 'text'),
    PRIMARY KEY (MA_LH)
);

CREATE TABLE SDANHMUCGC (
    MA_HQ              TEXT COLLATE NOCASE,
    MA_LOAISP          TEXT COLLATE NOCASE,
    TEN_LOAISP         TEXT COLLATE NOCASE,
    HIEN_THI           INT DEFAULT 1 CHECK (typeof(HIEN_THI) <> 'text'),
    PRIMARY KEY (MA_HQ, MA_LOAISP)
);

CREATE TABLE SLOAIPK (
    MA_LPK             TEXT COLLATE NOCASE,
    TEN_LPK            TEXT COLLATE NOCASE,
    PRIMARY KEY (MA_LPK)
);

-- Users, settings and the program's own state ------------------------------------------------------
CREATE TABLE SGROUP (
    GID                INTEGER PRIMARY KEY AUTOINCREMENT,
    GNAME              TEXT COLLATE NOCASE
);

CREATE TABLE SMACDINH (
    LOGIN_NAME         TEXT COLLATE NOCASE,
    MA_GT              TEXT COLLATE NOCASE,
    GIA_TRI            TEXT,
    PRIMARY KEY (LOGIN_NAME, MA_GT)
);

CREATE TABLE SIPCONFIG (
    MA_CUC             TEXT COLLATE NOCASE,
    MA_DV              TEXT COLLATE NOCASE,
    IP_USER            TEXT,
    IP_PASS            TEXT,
    PRIMARY KEY (MA_CUC, MA_DV)
);

CREATE TABLE SLASTLOGIN (
    COMPUTER           TEXT COLLATE NOCASE,
    LOGIN_NAME         TEXT COLLATE NOCASE,
    PRIMARY KEY (COMPUTER)
);

CREATE TABLE SRECOVERY (
    KEYVAL             TEXT
);

-- GC tables whose classes the program lacked ----------------------------------------------------------
CREATE TABLE GC_DTHIETBI (
    HD_ID              INT CHECK (typeof(HD_ID) <> 'text'),
    MA_TB              TEXT COLLATE NOCASE,
    TEN_TB             TEXT COLLATE NOCASE,
    MA_HS              TEXT COLLATE NOCASE,
    MA_DVT             TEXT COLLATE NOCASE,
    MA_NUOC            TEXT COLLATE NOCASE,
    MA_NT              TEXT COLLATE NOCASE,
    SL_DK              DOUBLE DEFAULT 0 CHECK (typeof(SL_DK) <> 'text'),
    SL_DC              DOUBLE DEFAULT 0 CHECK (typeof(SL_DC) <> 'text'),
    DON_GIA            DOUBLE DEFAULT 0 CHECK (typeof(DON_GIA) <> 'text'),
    TRI_GIA            DOUBLE DEFAULT 0 CHECK (typeof(TRI_GIA) <> 'text'),
    TINH_TRANG         TEXT COLLATE NOCASE,
    PK_IDBS            INT CHECK (typeof(PK_IDBS) <> 'text'),
    MA_LPKBS           TEXT COLLATE NOCASE,
    PRIMARY KEY (HD_ID, MA_TB)
);

CREATE TABLE GC_DHANGMD_TB (
    HD_ID              INT CHECK (typeof(HD_ID) <> 'text'),
    TK_ID              INT CHECK (typeof(TK_ID) <> 'text'),
    MA_HANG            TEXT COLLATE NOCASE,
    MA_PHU             INT CHECK (typeof(MA_PHU) <> 'text'),
    PRIMARY KEY (HD_ID, TK_ID, MA_HANG, MA_PHU)
);

CREATE TABLE GC_DPHULUC_NOIDUNG_SPDC (
    HD_ID              INT CHECK (typeof(HD_ID) <> 'text'),
    PK_ID              INT CHECK (typeof(PK_ID) <> 'text'),
    MA_LPK             TEXT COLLATE NOCASE,
    MA_SP              TEXT COLLATE NOCASE,
    MADVT_TRUOCDC      TEXT COLLATE NOCASE,
    MADVT_SAUDC        TEXT COLLATE NOCASE,
    SL_TRUOCDC         DOUBLE DEFAULT 0 CHECK (typeof(SL_TRUOCDC) <> 'text'),
    SL_SAUDC           DOUBLE DEFAULT 0 CHECK (typeof(SL_SAUDC) <> 'text'),
    PRIMARY KEY (HD_ID, PK_ID, MA_LPK, MA_SP)
);

CREATE TABLE GC_DPHULUC_NOIDUNG_NLDC (
    HD_ID              INT CHECK (typeof(HD_ID) <> 'text'),
    PK_ID              INT CHECK (typeof(PK_ID) <> 'text'),
    MA_LPK             TEXT COLLATE NOCASE,
    MA_NPL             TEXT COLLATE NOCASE,
    MADVT_TRUOCDC      TEXT COLLATE NOCASE,
    MADVT_SAUDC        TEXT COLLATE NOCASE,
    SL_TRUOCDC         DOUBLE DEFAULT 0 CHECK (typeof(SL_TRUOCDC) <> 'text'),
    SL_SAUDC           DOUBLE DEFAULT 0 CHECK (typeof(SL_SAUDC) <> 'text'),
    PRIMARY KEY (HD_ID, PK_ID, MA_LPK, MA_NPL)
);

-- ============================================================================================
-- Views (the program's saved queries). Column names and order as the view classes list them;
-- a date column is exposed raw under its own name (callers format it with Format$).
-- ============================================================================================

-- KD: trade declarations ---------------------------------------------------------------------
CREATE VIEW V1_DTOKHAIMD AS
SELECT MA_DV, TK_ID, SOTK, NGAY_DK, MA_HQ, MA_LH, SO_TNDT, NGAY_TNDT, TRANG_THAI, NGAY_NHAP, TONG_TGKB, MA_NT, NAMDK
FROM DTOKHAIMD;

CREATE VIEW V1_DHANGMDDK AS
SELECT M.TK_ID, M.SOTK, M.MA_LH, M.MA_HQ, M.NAMDK, M.TYGIA_VND, M.PHI_VC, M.PHI_BH, M.TONG_TGKB,
       H.HANG_ID, H.STT, H.MA_HS, H.TEN_HANG, H.NUOC_XX, H.LUONG, H.MA_DVT, H.DGIA_KB, H.DGIA_TT, H.TRIGIA_KB, H.TRIGIA_TT,
       H.TS_XNK, H.TS_TTDB, H.TS_VAT, H.THUE_XNK, H.THUE_TTDB, H.THUE_VAT
FROM DTOKHAIMD M INNER JOIN DHANGMDDK H ON M.TK_ID = H.TK_ID;

CREATE VIEW V1_DHANGMDDK_MADV AS
SELECT M.MA_DV, M.TK_ID, M.SOTK, M.MA_LH, M.MA_HQ, M.NAMDK, M.TYGIA_VND, M.PHI_VC, M.PHI_BH, M.TONG_TGKB,
       H.HANG_ID, H.STT, H.MA_HS, H.TEN_HANG, H.NUOC_XX, H.LUONG, H.MA_DVT, H.DGIA_KB, H.DGIA_TT, H.TRIGIA_KB, H.TRIGIA_TT,
       H.TS_XNK, H.TS_TTDB, H.TS_VAT, H.THUE_XNK, H.THUE_TTDB, H.THUE_VAT
FROM DTOKHAIMD M INNER JOIN DHANGMDDK H ON M.TK_ID = H.TK_ID;

CREATE VIEW V1_DHANGMDDK_CHITIET AS
SELECT H.TK_ID, H.HANG_ID, H.STT, H.MA_HS, H.TEN_HANG, N.TEN_NUOC, H.LUONG, D.TEN_DVT, H.DGIA_KB, H.DGIA_TT, H.TRIGIA_KB, H.TRIGIA_TT,
       H.TS_XNK, H.TS_TTDB, H.TS_VAT, H.THUE_XNK, H.THUE_TTDB, H.THUE_VAT, H.THUE_TONG
FROM DHANGMDDK H LEFT JOIN SNUOC N ON H.NUOC_XX = N.MA_NUOC LEFT JOIN SDVT D ON H.MA_DVT = D.MA_DVT;

CREATE VIEW V1_DHANGTKTG_PP1 AS
SELECT T.TK_ID, T.HANG_ID, H.STT, H.TEN_HANG, T.GIA_HOADON, T.TT_GIANTIEP, T.TRA_TRUOC, T.PHI_HOAHONG, T.PHI_BAOBI, T.PHI_DONGGOI,
       T.TRGIUP, T.TRGIUP_NGUYENLIEU, T.TRGIUP_NHIENLIEU, T.TRGIUP_CONGCU, T.TRGIUP_THIETKE, T.BAN_QUYEN, T.THU_DUOC,
       T.PHI_VC, T.PHI_BH, T.PHI_BH_NDIA, T.PHI_PSINH, T.TIEN_LAI, T.THUE_LPHI, T.GIAM_GIA, T.TRIGIA_NGTE, T.TRIGIA_VND
FROM DHANGTKTG_PP1 T INNER JOIN DHANGMDDK H ON T.TK_ID = H.TK_ID AND T.HANG_ID = H.HANG_ID;

-- SXXK: production for export ----------------------------------------------------------------
CREATE VIEW V1_SXXK_DTOKHAIMD AS
SELECT MA_DV, TK_ID, SOTK, NGAY_DK, MA_HQ, MA_LH, SO_TNDT, NGAY_TNDT, TRANG_THAI, NGAY_NHAP, TONG_TGKB, MA_NT, NAMDK, LOAI_HANG
FROM SXXK_DTOKHAIMD;

CREATE VIEW V1_SXXK_DHANGMDDK_CHITIET AS
SELECT H.TK_ID, H.HANG_ID, H.STT, H.MA_HS, H.MA_HANG, H.TEN_HANG, N.TEN_NUOC, H.LUONG, D.TEN_DVT, H.DGIA_KB, H.DGIA_TT, H.TRIGIA_KB, H.TRIGIA_TT,
       H.TS_XNK, H.TS_TTDB, H.TS_VAT, H.THUE_XNK, H.THUE_TTDB, H.THUE_VAT, H.THUE_TONG
FROM SXXK_DHANGMDDK H LEFT JOIN SNUOC N ON H.NUOC_XX = N.MA_NUOC LEFT JOIN SDVT D ON H.MA_DVT = D.MA_DVT;

CREATE VIEW V1_SXXK_DKHAIBAO AS
SELECT KB_ID, NGAY_KB, TRANG_THAI, HQ_REFERENCE, SO_TNDT, NAM_TNDT, NGAY_TNDT, NGAY_NHAP, MA_DV, MA_HQ, LOAI_HANG
FROM SXXK_DKHAIBAO;

CREATE VIEW V1_SXXK_SNPL AS
SELECT N.MA_DV, N.MA_HQ, N.MA_NPL, N.TEN_NPL, N.MA_HS, N.MA_DVT, D.TEN_DVT, N.KB_ID, K.TRANG_THAI, N.TONBD
FROM SXXK_SNPL N LEFT JOIN SDVT D ON N.MA_DVT = D.MA_DVT LEFT JOIN SXXK_DKHAIBAO K ON N.KB_ID = K.KB_ID;

CREATE VIEW V1_SXXK_SSP AS
SELECT S.MA_DV, S.MA_HQ, S.MA_SP, S.TEN_SP, S.MA_HS, S.MA_DVT, D.TEN_DVT, S.KB_ID_SP AS KB_ID, K.TRANG_THAI
FROM SXXK_SSP S LEFT JOIN SDVT D ON S.MA_DVT = D.MA_DVT LEFT JOIN SXXK_DKHAIBAO K ON S.KB_ID_SP = K.KB_ID;

CREATE VIEW V1_SXXK_SSPDINHMUC AS
SELECT S.MA_DV, S.MA_HQ, S.MA_SP, S.TEN_SP, S.MA_HS, S.MA_DVT, D.TEN_DVT, S.KB_ID_DM AS KB_ID, K.TRANG_THAI
FROM SXXK_SSP S LEFT JOIN SDVT D ON S.MA_DVT = D.MA_DVT LEFT JOIN SXXK_DKHAIBAO K ON S.KB_ID_DM = K.KB_ID;

-- CO_DM is text so that both CO_DM=1 and CO_DM='0' compare as the program means them.
CREATE VIEW V2_SXXK_SSPCODM AS
SELECT S.MA_DV, S.MA_HQ, S.MA_SP, S.TEN_SP, S.MA_HS, S.MA_DVT,
       CAST(CASE WHEN EXISTS (SELECT 1 FROM SXXK_DDINHMUC X WHERE X.MA_DV = S.MA_DV AND X.MA_HQ = S.MA_HQ AND X.MA_SP = S.MA_SP) THEN 1 ELSE 0 END AS TEXT) AS CO_DM,
       S.KB_ID_DM AS KB_ID, K.TRANG_THAI, D.TEN_DVT
FROM SXXK_SSP S LEFT JOIN SDVT D ON S.MA_DVT = D.MA_DVT LEFT JOIN SXXK_DKHAIBAO K ON S.KB_ID_DM = K.KB_ID;

CREATE VIEW V2_SXXK_DDINHMUC AS
SELECT D.MA_DV, D.MA_HQ, D.MA_SP, S.TEN_SP, D.MA_NPL, D.DM_SD, D.TL_HH, S.KB_ID_DM AS KB_ID
FROM SXXK_DDINHMUC D INNER JOIN SXXK_SSP S ON D.MA_DV = S.MA_DV AND D.MA_HQ = S.MA_HQ AND D.MA_SP = S.MA_SP;

-- DM_CHUNG: norm including waste (TL_HH is a percentage).
CREATE VIEW V1_SXXK_DDINHMUC AS
SELECT D.MA_DV, D.MA_HQ, D.MA_SP, D.MA_NPL, N.TEN_NPL, N.MA_DVT, V.TEN_DVT, D.DM_SD, D.TL_HH,
       CAST(IFNULL(D.DM_SD, 0) * (1 + IFNULL(D.TL_HH, 0) / 100.0) AS REAL) AS DM_CHUNG
FROM SXXK_DDINHMUC D INNER JOIN SXXK_SNPL N ON D.MA_DV = N.MA_DV AND D.MA_HQ = N.MA_HQ AND D.MA_NPL = N.MA_NPL
     LEFT JOIN SDVT V ON N.MA_DVT = V.MA_DVT;

CREATE VIEW V1_SXXK_DDINHMUC_DISTINCT AS
SELECT DISTINCT MA_DV, MA_HQ, MA_SP FROM SXXK_DDINHMUC;

-- Material imported on import declarations (N...) and used by products exported on export declarations (X...).
CREATE VIEW V1_SXXK_SNPL_TONGNHAP AS
SELECT M.MA_DV, M.MA_HQ, H.MA_HANG AS MA_NPL, CAST(SUM(IFNULL(H.LUONG, 0)) AS REAL) AS TONGNHAP
FROM SXXK_DTOKHAIMD M INNER JOIN SXXK_DHANGMDDK H ON M.TK_ID = H.TK_ID
WHERE M.MA_LH LIKE 'N%' AND IFNULL(H.XOA, 0) = 0
GROUP BY M.MA_DV, M.MA_HQ, H.MA_HANG;

CREATE VIEW V1_SXXK_SNPL_TONGXUAT AS
SELECT M.MA_DV, M.MA_HQ, D.MA_NPL, CAST(SUM(IFNULL(H.LUONG, 0) * IFNULL(D.DM_SD, 0) * (1 + IFNULL(D.TL_HH, 0) / 100.0)) AS REAL) AS TONGXUAT
FROM SXXK_DTOKHAIMD M INNER JOIN SXXK_DHANGMDDK H ON M.TK_ID = H.TK_ID
     INNER JOIN SXXK_DDINHMUC D ON D.MA_DV = M.MA_DV AND D.MA_HQ = M.MA_HQ AND D.MA_SP = H.MA_HANG
WHERE M.MA_LH LIKE 'X%' AND IFNULL(H.XOA, 0) = 0
GROUP BY M.MA_DV, M.MA_HQ, D.MA_NPL;

CREATE VIEW V2_SXXK_SNPL_TON AS
SELECT S.MA_DV, S.MA_HQ, S.MA_NPL, S.TEN_NPL, S.MA_HS, S.MA_DVT, S.TEN_DVT, S.KB_ID, S.TRANG_THAI, S.TONBD,
       CAST(IFNULL(N.TONGNHAP, 0) AS REAL) AS TONGDANHAP,
       CAST(IFNULL(X.TONGXUAT, 0) AS REAL) AS TONGDAXUAT,
       CAST(IFNULL(S.TONBD, 0) + IFNULL(N.TONGNHAP, 0) - IFNULL(X.TONGXUAT, 0) AS REAL) AS TON
FROM V1_SXXK_SNPL S
     LEFT JOIN V1_SXXK_SNPL_TONGNHAP N ON S.MA_DV = N.MA_DV AND S.MA_HQ = N.MA_HQ AND S.MA_NPL = N.MA_NPL
     LEFT JOIN V1_SXXK_SNPL_TONGXUAT X ON S.MA_DV = X.MA_DV AND S.MA_HQ = X.MA_HQ AND S.MA_NPL = X.MA_NPL;

-- GC: processing contracts --------------------------------------------------------------------
CREATE VIEW V1_GC_DHDGC AS
SELECT H.HD_ID, H.SO_HD, H.MA_NUOC, N.TEN_NUOC, H.MA_NT, H.MA_HQ, Q.TEN_HQ, H.MA_DV, D.TEN_DV, D.DIA_CHI AS DIACHI_DV,
       H.NGAY_KY, H.NGAY_HH, H.NGAY_GH, H.NGAY_DK, H.SO_GP, H.NGAY_GP, H.BEN_THUE, H.DIA_CHI, H.THANH_KHOAN, H.TRANG_THAI,
       H.SO_TNDT, H.NGAY_TNDT, H.NAM_TNDT, H.NGAY_KB, H.HQ_REFERENCE, H.NGAY_NHAP
FROM GC_DHDGC H LEFT JOIN SNUOC N ON H.MA_NUOC = N.MA_NUOC LEFT JOIN SHAIQUAN Q ON H.MA_HQ = Q.MA_HQ LEFT JOIN SDONVI D ON H.MA_DV = D.MA_DV;

CREATE VIEW V1_GC_DLOAISPGC AS
SELECT L.HD_ID, L.MA_LOAISP, G.TEN_LOAISP, L.SL_DK, L.GIA_GC, L.PK_IDBS, L.MA_LOAISP AS MA_LSP, L.MA_HQ, L.MA_LPKBS
FROM GC_DLOAISPGC L LEFT JOIN SDANHMUCGC G ON L.MA_HQ = G.MA_HQ AND L.MA_LOAISP = G.MA_LOAISP;

CREATE VIEW V1_GC_DPHULUC_NOIDUNG AS
SELECT N.HD_ID, N.PK_ID, N.MA_LPK, L.TEN_LPK, N.NGAY_TRUOCGH, N.NGAY_SAUGH, N.DOI_TUONG, N.KIEU_DC
FROM GC_DPHULUC_NOIDUNG N LEFT JOIN SLOAIPK L ON N.MA_LPK = L.MA_LPK;

-- TRANG_THAI of a catalogue row: the status of the annex that added it, else of the contract.
CREATE VIEW V1_GC_SNPL AS
SELECT N.HD_ID, N.MA_NPL, N.TEN_NPL, N.MA_HS, N.MA_DVT, D.TEN_DVT, N.SL_DK, N.DON_GIA, N.VAT_TU, N.PHU_LIEU, N.TU_CU, N.DON_GIAVN,
       N.NGUON_CC, N.PK_IDBS, CASE WHEN IFNULL(N.PK_IDBS, 0) = 0 THEN H.TRANG_THAI ELSE P.TRANG_THAI END AS TRANG_THAI, N.TONBD, N.MA_LPKBS
FROM GC_SNPL N LEFT JOIN SDVT D ON N.MA_DVT = D.MA_DVT LEFT JOIN GC_DHDGC H ON N.HD_ID = H.HD_ID
     LEFT JOIN GC_DPHULUC P ON N.HD_ID = P.HD_ID AND N.PK_IDBS = P.PK_ID;

CREATE VIEW V1_GC_SSP AS
SELECT S.HD_ID, S.MA_LOAISP, G.TEN_LOAISP, L.SL_DK AS LUONG_LOAISP, S.MA_SP, S.TEN_SP, S.MA_HS, S.MA_DVT, D.TEN_DVT, S.SL_DK, S.DON_GIA,
       S.PK_IDBS, S.MA_LPKBS, CASE WHEN IFNULL(S.PK_IDBS, 0) = 0 THEN H.TRANG_THAI ELSE P.TRANG_THAI END AS TRANG_THAI, S.DMKB_ID
FROM GC_SSP S LEFT JOIN GC_DLOAISPGC L ON S.HD_ID = L.HD_ID AND S.MA_LOAISP = L.MA_LOAISP
     LEFT JOIN SDANHMUCGC G ON L.MA_HQ = G.MA_HQ AND L.MA_LOAISP = G.MA_LOAISP
     LEFT JOIN SDVT D ON S.MA_DVT = D.MA_DVT LEFT JOIN GC_DHDGC H ON S.HD_ID = H.HD_ID
     LEFT JOIN GC_DPHULUC P ON S.HD_ID = P.HD_ID AND S.PK_IDBS = P.PK_ID;

CREATE VIEW V1_GC_DTHIETBI AS
SELECT T.HD_ID, T.MA_TB, T.TEN_TB, T.MA_HS, T.MA_DVT, D.TEN_DVT, T.MA_NUOC, N.TEN_NUOC, T.MA_NT, G.TEN_NT, T.SL_DK, T.SL_DC, T.DON_GIA,
       CAST(IFNULL(T.SL_DK, 0) * IFNULL(T.DON_GIA, 0) AS REAL) AS TRI_GIA, T.TINH_TRANG, T.PK_IDBS,
       CASE WHEN IFNULL(T.PK_IDBS, 0) = 0 THEN H.TRANG_THAI ELSE P.TRANG_THAI END AS TRANG_THAI, T.MA_LPKBS
FROM GC_DTHIETBI T LEFT JOIN SDVT D ON T.MA_DVT = D.MA_DVT LEFT JOIN SNUOC N ON T.MA_NUOC = N.MA_NUOC LEFT JOIN SNGTE G ON T.MA_NT = G.MA_NT
     LEFT JOIN GC_DHDGC H ON T.HD_ID = H.HD_ID LEFT JOIN GC_DPHULUC P ON T.HD_ID = P.HD_ID AND T.PK_IDBS = P.PK_ID;

CREATE VIEW V1_GC_DDINHMUC AS
SELECT D.HD_ID, D.MA_SP, S.TEN_SP, S.MA_HS AS MA_HSSP, D.MA_NPL, N.MA_HS AS MA_HSNL, N.TEN_NPL, N.MA_DVT, V.TEN_DVT, D.DM_SD, D.TL_HH,
       CAST(IFNULL(D.DM_SD, 0) * (1 + IFNULL(D.TL_HH, 0) / 100.0) AS REAL) AS DM_CHUNG, N.TU_CU, N.NGUON_CC, S.DMKB_ID AS KB_ID, N.VAT_TU,
       S.DMKB_ID AS LAN_KB
FROM GC_DDINHMUC D INNER JOIN GC_SSP S ON D.HD_ID = S.HD_ID AND D.MA_SP = S.MA_SP
     INNER JOIN GC_SNPL N ON D.HD_ID = N.HD_ID AND D.MA_NPL = N.MA_NPL LEFT JOIN SDVT V ON N.MA_DVT = V.MA_DVT;

CREATE VIEW V1_GC_DDINHMUC_DISTINCT AS
SELECT DISTINCT HD_ID, MA_SP FROM GC_DDINHMUC;

CREATE VIEW V2_GC_DDINHMUC AS
SELECT D.HD_ID, D.MA_SP, S.TEN_SP, D.MA_NPL, D.DM_SD, D.TL_HH, S.DMKB_ID AS KB_ID
FROM GC_DDINHMUC D INNER JOIN GC_SSP S ON D.HD_ID = S.HD_ID AND D.MA_SP = S.MA_SP;

CREATE VIEW V1_GC_SSPDINHMUC AS
SELECT S.HD_ID, S.MA_SP, S.TEN_SP, S.MA_HS, S.MA_DVT, D.TEN_DVT, S.DMKB_ID AS KB_ID, K.TRANG_THAI
FROM GC_SSP S LEFT JOIN SDVT D ON S.MA_DVT = D.MA_DVT LEFT JOIN GC_DKHAIBAO K ON S.DMKB_ID = K.KB_ID;

CREATE VIEW V2_GC_SSPCODM AS
SELECT S.HD_ID, S.MA_SP, S.TEN_SP,
       CAST(CASE WHEN EXISTS (SELECT 1 FROM GC_DDINHMUC X WHERE X.HD_ID = S.HD_ID AND X.MA_SP = S.MA_SP) THEN 1 ELSE 0 END AS TEXT) AS CO_DM,
       S.DMKB_ID AS KB_ID, K.NGAY_KB, K.TRANG_THAI, S.SL_DK, D.TEN_DVT
FROM GC_SSP S LEFT JOIN SDVT D ON S.MA_DVT = D.MA_DVT LEFT JOIN GC_DKHAIBAO K ON S.DMKB_ID = K.KB_ID;

-- Material imported (goods types N and P on N... declarations) and used (products S on X... declarations
-- through their norms, and material N sent back on X... declarations).
CREATE VIEW V1_GC_SNPL_TONGNHAP AS
SELECT T.HD_ID, H.MA_HANG AS MA_NPL, CAST(SUM(IFNULL(H.LUONG, 0)) AS REAL) AS TONGNHAP
FROM GC_DTOKHAI T INNER JOIN GC_DHANGMD H ON T.HD_ID = H.HD_ID AND T.TK_ID = H.TK_ID
WHERE T.MA_LH LIKE 'N%' AND H.LOAI_HANG IN ('N', 'P')
GROUP BY T.HD_ID, H.MA_HANG;

CREATE VIEW V1_GC_SNPL_TONGXUAT AS
SELECT HD_ID, MA_NPL, CAST(SUM(LUONG) AS REAL) AS TONGXUAT FROM (
    SELECT T.HD_ID, D.MA_NPL, IFNULL(H.LUONG, 0) * IFNULL(D.DM_SD, 0) * (1 + IFNULL(D.TL_HH, 0) / 100.0) AS LUONG
    FROM GC_DTOKHAI T INNER JOIN GC_DHANGMD H ON T.HD_ID = H.HD_ID AND T.TK_ID = H.TK_ID
         INNER JOIN GC_DDINHMUC D ON H.HD_ID = D.HD_ID AND H.MA_HANG = D.MA_SP
    WHERE T.MA_LH LIKE 'X%' AND H.LOAI_HANG = 'S'
    UNION ALL
    SELECT T.HD_ID, H.MA_HANG, IFNULL(H.LUONG, 0)
    FROM GC_DTOKHAI T INNER JOIN GC_DHANGMD H ON T.HD_ID = H.HD_ID AND T.TK_ID = H.TK_ID
    WHERE T.MA_LH LIKE 'X%' AND H.LOAI_HANG = 'N')
GROUP BY HD_ID, MA_NPL;

CREATE VIEW V2_GC_SNPL_TON AS
SELECT S.HD_ID, S.MA_NPL, S.TEN_NPL, S.MA_HS, S.MA_DVT, S.TEN_DVT, S.SL_DK, S.DON_GIA, S.VAT_TU, S.PHU_LIEU, S.TU_CU, S.DON_GIAVN,
       S.NGUON_CC, S.PK_IDBS, S.TRANG_THAI, S.TONBD,
       CAST(IFNULL(N.TONGNHAP, 0) AS REAL) AS TONGDANHAP,
       CAST(IFNULL(X.TONGXUAT, 0) AS REAL) AS TONGDAXUAT,
       CAST(IFNULL(S.TONBD, 0) + IFNULL(N.TONGNHAP, 0) - IFNULL(X.TONGXUAT, 0) AS REAL) AS TON
FROM V1_GC_SNPL S
     LEFT JOIN V1_GC_SNPL_TONGNHAP N ON S.HD_ID = N.HD_ID AND S.MA_NPL = N.MA_NPL
     LEFT JOIN V1_GC_SNPL_TONGXUAT X ON S.HD_ID = X.HD_ID AND S.MA_NPL = X.MA_NPL;

CREATE VIEW V1_GC_DTOKHAIMD AS
SELECT T.HD_ID, T.TK_ID, T.SOTK, T.MA_LH, T.MA_HQ, T.NAMDK, T.MA_DV, T.LOAI_HANG, T.NGAY_DK, M.DV_DT, M.MA_DVUT, M.TEN_DVUT, M.MA_DLY,
       M.TEN_DLY, M.TENCH, M.SO_GP, M.NGAY_GP, M.NGAY_HHGP, M.SO_HD, M.NGAY_HD, M.NGAY_HHHD, M.SO_HDTM, M.NGAY_HDTM, M.MA_PTVT, M.TEN_PTVT,
       M.NGAYDEN, M.VAN_DON, M.NGAY_VANDON, M.NUOC_XK, M.NUOC_NK, M.MA_CK, M.CANGNN, M.MA_GH, M.MA_NT, M.MA_PTTT, M.TYGIA_VND, M.CHUNG_TU,
       M.SO_KIEN, M.TR_LUONG, M.SO_CONTAINER, M.SO_CONTAINER40, M.TONG_TGKB, M.SO_PLTK, T.TRANG_THAI, T.SO_TNDT, T.NGAY_TNDT, T.NGAY_NHAP,
       M.PHI_VC, M.PHI_BH, M.TONG_TGTT, T.NGAY_KB, T.HQ_REFERENCE, T.NAM_TNDT
FROM GC_DTOKHAI T INNER JOIN GC_DTOKHAIMD M ON T.HD_ID = M.HD_ID AND T.TK_ID = M.TK_ID;

CREATE VIEW V1_GC_DTOKHAICT AS
SELECT T.HD_ID, T.TK_ID, T.SOTK, T.MA_LH, T.MA_HQ, T.NAMDK, T.MA_DV, T.LOAI_HANG, T.NGAY_DK, H.SO_HD, H.NGAY_KY, H.NGAY_HH,
       C.SO_HDKIA, C.NGAY_KYHDKIA, C.NGAY_HHHDKIA, C.MA_GIAO, C.TEN_GIAO, C.MA_NHAN, C.TEN_NHAN, C.TEN_DLY, C.DIA_DIEM, C.MA_HQKIA,
       C.NGUOI_CDGIAO, C.NGUOI_CDNHAN, C.NGAY_GIAONHAN, C.MA_NT, C.TYGIA_VND, T.NGAY_KB, T.TRANG_THAI, T.SO_TNDT, T.NGAY_TNDT, T.NGAY_NHAP,
       T.HQ_REFERENCE, T.NAM_TNDT
FROM GC_DTOKHAI T INNER JOIN GC_DTOKHAICT C ON T.HD_ID = C.HD_ID AND T.TK_ID = C.TK_ID LEFT JOIN GC_DHDGC H ON T.HD_ID = H.HD_ID;

-- Lines of a GC declaration by goods type, as clsPrivate.GetTableName chooses: N/P material, S product, else equipment.
CREATE VIEW V1_GC_DHANGMD_NL AS
SELECT H.HD_ID, H.TK_ID, H.MA_HANG, H.MA_PHU, H.LOAI_HANG, N.TEN_NPL AS TEN_HANG, N.MA_DVT, D.TEN_DVT, H.MA_HS, H.NUOC_XX, H.LUONG,
       H.DGIA_KB, H.DGIA_TT, H.TRIGIA_KB, H.TRIGIA_TT, H.TGKB_VND, H.TS_XNK, H.TS_TTDB, H.TS_VAT, H.THUE_XNK, H.THUE_TTDB, H.THUE_VAT,
       H.PHU_THU, H.TYLE_THUKHAC, H.TRIGIA_THUKHAC
FROM GC_DHANGMD H LEFT JOIN GC_SNPL N ON H.HD_ID = N.HD_ID AND H.MA_HANG = N.MA_NPL LEFT JOIN SDVT D ON N.MA_DVT = D.MA_DVT
WHERE H.LOAI_HANG IN ('N', 'P');

CREATE VIEW V1_GC_DHANGMD_SP AS
SELECT H.HD_ID, H.TK_ID, H.MA_HANG, H.MA_PHU, H.LOAI_HANG, S.TEN_SP AS TEN_HANG, S.MA_DVT, D.TEN_DVT, H.MA_HS, H.NUOC_XX, H.LUONG,
       H.DGIA_KB, H.DGIA_TT, H.TRIGIA_KB, H.TRIGIA_TT, H.TGKB_VND, H.TS_XNK, H.TS_TTDB, H.TS_VAT, H.THUE_XNK, H.THUE_TTDB, H.THUE_VAT,
       H.PHU_THU, H.TYLE_THUKHAC, H.TRIGIA_THUKHAC
FROM GC_DHANGMD H LEFT JOIN GC_SSP S ON H.HD_ID = S.HD_ID AND H.MA_HANG = S.MA_SP LEFT JOIN SDVT D ON S.MA_DVT = D.MA_DVT
WHERE H.LOAI_HANG = 'S';

CREATE VIEW V1_GC_DHANGMD_TB AS
SELECT H.HD_ID, H.TK_ID, H.MA_HANG, H.MA_PHU, H.LOAI_HANG, T.TEN_TB AS TEN_HANG, T.MA_DVT, D.TEN_DVT, H.MA_HS, H.NUOC_XX, H.LUONG,
       H.DGIA_KB, H.DGIA_TT, H.TRIGIA_KB, H.TRIGIA_TT, H.TGKB_VND, H.TS_XNK, H.TS_TTDB, H.TS_VAT, H.THUE_XNK, H.THUE_TTDB, H.THUE_VAT,
       H.PHU_THU, H.TYLE_THUKHAC, H.TRIGIA_THUKHAC
FROM GC_DHANGMD H LEFT JOIN GC_DTHIETBI T ON H.HD_ID = T.HD_ID AND H.MA_HANG = T.MA_TB LEFT JOIN SDVT D ON T.MA_DVT = D.MA_DVT
WHERE IFNULL(H.LOAI_HANG, '') NOT IN ('N', 'P', 'S');

-- Supply lists (bảng kê cung ứng).
CREATE VIEW V1_GC_DBKECU AS
SELECT B.HD_ID, B.TK_ID, H.SO_HD, H.MA_HQ, H.MA_DV, H.NGAY_KY, T.MA_LH, T.SO_TNDT AS SO_TNTK, B.NGAY_KB, B.TRANG_THAI, B.HQ_REFERENCE,
       B.SO_TNDT, B.NAM_TNDT, B.NGAY_TNDT, B.NGAY_NHAP
FROM GC_DBKECU B LEFT JOIN GC_DHDGC H ON B.HD_ID = H.HD_ID LEFT JOIN GC_DTOKHAI T ON B.HD_ID = T.HD_ID AND B.TK_ID = T.TK_ID;

CREATE VIEW V1_GC_BKETCU_HANG AS
SELECT K.HD_ID, K.TK_ID, K.MA_SP, K.MA_PHU, K.MA_NPL, N.TEN_NPL, K.LUONG_SP, K.DM_CHUNG, K.LUONG_NPL, K.DGIA_CU,
       CAST(IFNULL(K.LUONG_NPL, 0) * IFNULL(K.DGIA_CU, 0) AS REAL) AS TRIGIA_CU, N.TU_CU, D.TEN_DVT
FROM GC_DBKECU_HANG K LEFT JOIN GC_SNPL N ON K.HD_ID = N.HD_ID AND K.MA_NPL = N.MA_NPL LEFT JOIN SDVT D ON N.MA_DVT = D.MA_DVT;

CREATE VIEW V2_GC_BKETCU_HANG AS
SELECT HD_ID, TK_ID, MA_NPL, TEN_NPL, CAST(SUM(IFNULL(LUONG_NPL, 0)) AS REAL) AS LUONG, CAST(MAX(DGIA_CU) AS REAL) AS DON_GIA,
       CAST(SUM(TRIGIA_CU) AS REAL) AS TRI_GIA, TEN_DVT
FROM V1_GC_BKETCU_HANG
GROUP BY HD_ID, TK_ID, MA_NPL, TEN_NPL, TEN_DVT;

CREATE VIEW V1_GC_BKETCU_TIEUCHUAN AS
SELECT H.HD_ID, H.TK_ID, H.MA_HANG, H.MA_PHU, S.TEN_SP, H.LUONG, D.MA_NPL, N.TEN_NPL,
       CAST(IFNULL(D.DM_SD, 0) * (1 + IFNULL(D.TL_HH, 0) / 100.0) AS REAL) AS DM_CHUNG, N.DON_GIAVN, N.TU_CU
FROM GC_DHANGMD H INNER JOIN GC_SSP S ON H.HD_ID = S.HD_ID AND H.MA_HANG = S.MA_SP
     INNER JOIN GC_DDINHMUC D ON H.HD_ID = D.HD_ID AND H.MA_HANG = D.MA_SP
     INNER JOIN GC_SNPL N ON D.HD_ID = N.HD_ID AND D.MA_NPL = N.MA_NPL
WHERE H.LOAI_HANG = 'S';

CREATE VIEW V1_GC_BKETCU_COBK AS
SELECT H.HD_ID, H.TK_ID, H.MA_HANG, H.MA_PHU, S.TEN_SP AS TEN_HANG,
       CASE WHEN EXISTS (SELECT 1 FROM GC_DBKECU_HANG K WHERE K.HD_ID = H.HD_ID AND K.TK_ID = H.TK_ID AND K.MA_SP = H.MA_HANG AND K.MA_PHU = H.MA_PHU) THEN 1 ELSE 0 END AS COBK
FROM GC_DHANGMD H LEFT JOIN GC_SSP S ON H.HD_ID = S.HD_ID AND H.MA_HANG = S.MA_SP
WHERE H.LOAI_HANG = 'S';

CREATE VIEW V1_GC_DBKETCU_KDT AS
SELECT K.HD_ID, K.TK_ID, K.MA_SP, S.TEN_SP, S.MA_DVT AS DVT_SP, K.MA_NPL, N.TEN_NPL, N.MA_DVT AS DVT_NPL, K.LUONG_SP, D.DM_SD, D.TL_HH,
       K.LUONG_NPL, K.DGIA_CU, CAST(IFNULL(K.LUONG_NPL, 0) * IFNULL(K.DGIA_CU, 0) AS REAL) AS TRIGIA_CU, N.NGUON_CC
FROM GC_DBKECU_HANG K LEFT JOIN GC_SSP S ON K.HD_ID = S.HD_ID AND K.MA_SP = S.MA_SP
     LEFT JOIN GC_SNPL N ON K.HD_ID = N.HD_ID AND K.MA_NPL = N.MA_NPL
     LEFT JOIN GC_DDINHMUC D ON K.HD_ID = D.HD_ID AND K.MA_SP = D.MA_SP AND K.MA_NPL = D.MA_NPL;

-- Annex contents as declared to customs, one view per annex type (clsKB_GC_PK reads them through the union).
CREATE VIEW V1_GC_DKHAIBAO_PHULUC_N01 AS
SELECT N.HD_ID, P.SO_PK, P.PK_ID, 'N01' AS MA_PK, N.MA_NPL AS P_CODE, N.MA_HS AS HS_CODE, N.TEN_NPL AS TEN_SP, N.SL_DK AS SO_LUONG, N.MA_DVT,
       N.MA_NPL AS MA_SP, '' AS XUAT_XU, N.DON_GIA, '' AS OLDINFO, '' AS TINHTRANG, CAST(0 AS REAL) AS TRIGIA, '' AS MA_LOAISP, '' AS MA_NT
FROM GC_SNPL N INNER JOIN GC_DPHULUC P ON N.HD_ID = P.HD_ID AND N.PK_IDBS = P.PK_ID
WHERE N.MA_LPKBS = 'N01';

CREATE VIEW V1_GC_DKHAIBAO_PHULUC_N05 AS
SELECT A.HD_ID, P.SO_PK, P.PK_ID, 'N05' AS MA_PK, A.MA_NPL AS P_CODE, N.MA_HS AS HS_CODE, N.TEN_NPL AS TEN_SP, A.SL_SAUDC AS SO_LUONG, N.MA_DVT,
       A.MA_NPL AS MA_SP, '' AS XUAT_XU, '0' AS DONGIA, CAST(A.SL_TRUOCDC AS TEXT) AS OLDINFO, '' AS TINHTRANG, '0' AS TRIGIA, '' AS MA_LOAISP, '' AS MA_NT
FROM GC_DPHULUC_NOIDUNG_NLDC A INNER JOIN GC_DPHULUC P ON A.HD_ID = P.HD_ID AND A.PK_ID = P.PK_ID
     LEFT JOIN GC_SNPL N ON A.HD_ID = N.HD_ID AND A.MA_NPL = N.MA_NPL
WHERE A.MA_LPK = 'N05';

CREATE VIEW V1_GC_DKHAIBAO_PHULUC_N06 AS
SELECT A.HD_ID, P.SO_PK, P.PK_ID, 'N06' AS MA_PK, A.MA_NPL AS P_CODE, N.MA_HS AS HS_CODE, N.TEN_NPL AS TEN_SP, N.SL_DK AS SO_LUONG,
       A.MADVT_SAUDC AS MA_DVT, A.MA_NPL AS MA_SP, '' AS XUAT_XU, '0' AS DONGIA, A.MADVT_TRUOCDC AS OLDINFO, '' AS TINHTRANG, '0' AS TRIGIA,
       '' AS MA_LOAISP, '' AS MA_NT
FROM GC_DPHULUC_NOIDUNG_NLDC A INNER JOIN GC_DPHULUC P ON A.HD_ID = P.HD_ID AND A.PK_ID = P.PK_ID
     LEFT JOIN GC_SNPL N ON A.HD_ID = N.HD_ID AND A.MA_NPL = N.MA_NPL
WHERE A.MA_LPK = 'N06';

CREATE VIEW V1_GC_DKHAIBAO_PHULUC_S06 AS
SELECT A.HD_ID, P.SO_PK, P.PK_ID, 'S06' AS MA_PK, A.MA_SP AS P_CODE, S.MA_HS AS HS_CODE, S.TEN_SP, S.SL_DK AS SO_LUONG,
       A.MADVT_SAUDC AS MA_DVT, A.MA_SP, '' AS XUAT_XU, '0' AS DONGIA, A.MADVT_TRUOCDC AS OLDINFO, '' AS TINHTRANG, '0' AS TRIGIA,
       S.MA_LOAISP, '' AS MA_NT
FROM GC_DPHULUC_NOIDUNG_SPDC A INNER JOIN GC_DPHULUC P ON A.HD_ID = P.HD_ID AND A.PK_ID = P.PK_ID
     LEFT JOIN GC_SSP S ON A.HD_ID = S.HD_ID AND A.MA_SP = S.MA_SP
WHERE A.MA_LPK = 'S06';

CREATE VIEW V1_GC_DKHAIBAO_PHULUC_S09 AS
SELECT A.HD_ID, P.SO_PK, P.PK_ID, 'S09' AS MA_PK, A.MA_SP AS P_CODE, S.MA_HS AS HS_CODE, S.TEN_SP, A.SL_SAUDC AS SO_LUONG, S.MA_DVT,
       A.MA_SP, '' AS XUAT_XU, '0' AS DONGIA, CAST(A.SL_TRUOCDC AS TEXT) AS OLDINFO, '' AS TINHTRANG, '0' AS TRIGIA, S.MA_LOAISP, '' AS MA_NT
FROM GC_DPHULUC_NOIDUNG_SPDC A INNER JOIN GC_DPHULUC P ON A.HD_ID = P.HD_ID AND A.PK_ID = P.PK_ID
     LEFT JOIN GC_SSP S ON A.HD_ID = S.HD_ID AND A.MA_SP = S.MA_SP
WHERE A.MA_LPK = 'S09';

CREATE VIEW V1_GC_DKHAIBAO_PHULUC_S10 AS
SELECT A.HD_ID, P.SO_PK, P.PK_ID, 'S10' AS MA_PK, A.MASP_SAUDC AS P_CODE, S.MA_HS AS HS_CODE, S.TEN_SP, S.SL_DK AS SO_LUONG, S.MA_DVT,
       A.MASP_TRUOCDC AS MA_SP, '' AS XUAT_XU, '0' AS DONGIA, A.MASP_TRUOCDC AS OLDINFO, '' AS TINHTRANG, '0' AS TRIGIA, S.MA_LOAISP, '' AS MA_NT
FROM GC_DPHULUC_NOIDUNG_SPDC_MA A INNER JOIN GC_DPHULUC P ON A.HD_ID = P.HD_ID AND A.PK_ID = P.PK_ID
     LEFT JOIN GC_SSP S ON A.HD_ID = S.HD_ID AND A.MASP_HIENTAI = S.MA_SP
WHERE A.MA_LPK = 'S10';

CREATE VIEW V1_GC_DKHAIBAO_PHULUC_S13 AS
SELECT S.HD_ID, P.SO_PK, P.PK_ID, 'S13' AS MA_PK, S.MA_SP AS P_CODE, S.MA_HS AS HS_CODE, S.TEN_SP, S.SL_DK AS SO_LUONG, S.MA_DVT,
       S.MA_SP, '' AS XUAT_XU, S.DON_GIA, '' AS OLDINFO, '' AS TRANGTHAI, CAST(0 AS REAL) AS TRIGIA, S.MA_LOAISP, '' AS MA_NT
FROM GC_SSP S INNER JOIN GC_DPHULUC P ON S.HD_ID = P.HD_ID AND S.PK_IDBS = P.PK_ID
WHERE S.MA_LPKBS = 'S13';

CREATE VIEW V1_GC_DKHAIBAO_PHULUC_S15 AS
SELECT L.HD_ID, P.SO_PK, P.PK_ID, 'S15' AS MA_PK, L.MA_LOAISP AS P_CODE, '' AS HS_CODE, G.TEN_LOAISP AS TEN_SP, L.SL_DK AS SO_LUONG, '' AS MA_DVT,
       L.MA_LOAISP AS MA_SP, '' AS XUAT_XU, L.GIA_GC AS DON_GIA, '' AS OLDINFO, '' AS TINHTRANG, CAST(0 AS REAL) AS TRIGIA, L.MA_LOAISP, '' AS MA_NT
FROM GC_DLOAISPGC L INNER JOIN GC_DPHULUC P ON L.HD_ID = P.HD_ID AND L.PK_IDBS = P.PK_ID
     LEFT JOIN SDANHMUCGC G ON L.MA_HQ = G.MA_HQ AND L.MA_LOAISP = G.MA_LOAISP
WHERE L.MA_LPKBS = 'S15';

CREATE VIEW V1_GC_DKHAIBAO_PHULUC_T01 AS
SELECT A.HD_ID, P.SO_PK, P.PK_ID, 'T01' AS MA_PK, A.MA_TB AS P_CODE, T.MA_HS AS HS_CODE, T.TEN_TB AS TEN_SP, A.SL_SAUDC AS SO_LUONG, T.MA_DVT,
       A.MA_TB AS MA_SP, T.MA_NUOC AS XUAT_XU, T.DON_GIA, CAST(A.SL_TRUOCDC AS TEXT) AS OLDINFO, T.TINH_TRANG,
       CAST(IFNULL(A.SL_SAUDC, 0) * IFNULL(T.DON_GIA, 0) AS REAL) AS TRIGIA, '' AS MA_LOAISP, T.MA_NT
FROM GC_DPHULUC_NOIDUNG_TBDC A INNER JOIN GC_DPHULUC P ON A.HD_ID = P.HD_ID AND A.PK_ID = P.PK_ID
     LEFT JOIN GC_DTHIETBI T ON A.HD_ID = T.HD_ID AND A.MA_TB = T.MA_TB
WHERE A.MA_LPK = 'T01';

CREATE VIEW V1_GC_DKHAIBAO_PHULUC_T07 AS
SELECT T.HD_ID, P.SO_PK, P.PK_ID, 'T07' AS MA_PK, T.MA_TB AS P_CODE, T.MA_HS AS HS_CODE, T.TEN_TB AS TEN_SP, T.SL_DK AS SO_LUONG, T.MA_DVT,
       T.MA_TB AS MA_SP, T.MA_NUOC AS XUAT_XU, T.DON_GIA, '' AS OLDINFO, T.TINH_TRANG,
       CAST(IFNULL(T.SL_DK, 0) * IFNULL(T.DON_GIA, 0) AS REAL) AS TRIGIA, '' AS MA_LOAISP, T.MA_NT
FROM GC_DTHIETBI T INNER JOIN GC_DPHULUC P ON T.HD_ID = P.HD_ID AND T.PK_IDBS = P.PK_ID
WHERE T.MA_LPKBS = 'T07';

CREATE VIEW V2_GC_DKHAIBAO_PHULUC_UNION AS
SELECT HD_ID, PK_ID, SO_PK, MA_PK, P_CODE, HS_CODE, TEN_SP, SO_LUONG, MA_DVT, MA_SP, XUAT_XU, DON_GIA, OLDINFO, TINHTRANG, TRIGIA, MA_LOAISP, MA_NT FROM V1_GC_DKHAIBAO_PHULUC_N01
UNION ALL SELECT HD_ID, PK_ID, SO_PK, MA_PK, P_CODE, HS_CODE, TEN_SP, SO_LUONG, MA_DVT, MA_SP, XUAT_XU, DONGIA, OLDINFO, TINHTRANG, TRIGIA, MA_LOAISP, MA_NT FROM V1_GC_DKHAIBAO_PHULUC_N05
UNION ALL SELECT HD_ID, PK_ID, SO_PK, MA_PK, P_CODE, HS_CODE, TEN_SP, SO_LUONG, MA_DVT, MA_SP, XUAT_XU, DONGIA, OLDINFO, TINHTRANG, TRIGIA, MA_LOAISP, MA_NT FROM V1_GC_DKHAIBAO_PHULUC_N06
UNION ALL SELECT HD_ID, PK_ID, SO_PK, MA_PK, P_CODE, HS_CODE, TEN_SP, SO_LUONG, MA_DVT, MA_SP, XUAT_XU, DONGIA, OLDINFO, TINHTRANG, TRIGIA, MA_LOAISP, MA_NT FROM V1_GC_DKHAIBAO_PHULUC_S06
UNION ALL SELECT HD_ID, PK_ID, SO_PK, MA_PK, P_CODE, HS_CODE, TEN_SP, SO_LUONG, MA_DVT, MA_SP, XUAT_XU, DONGIA, OLDINFO, TINHTRANG, TRIGIA, MA_LOAISP, MA_NT FROM V1_GC_DKHAIBAO_PHULUC_S09
UNION ALL SELECT HD_ID, PK_ID, SO_PK, MA_PK, P_CODE, HS_CODE, TEN_SP, SO_LUONG, MA_DVT, MA_SP, XUAT_XU, DONGIA, OLDINFO, TINHTRANG, TRIGIA, MA_LOAISP, MA_NT FROM V1_GC_DKHAIBAO_PHULUC_S10
UNION ALL SELECT HD_ID, PK_ID, SO_PK, MA_PK, P_CODE, HS_CODE, TEN_SP, SO_LUONG, MA_DVT, MA_SP, XUAT_XU, DON_GIA, OLDINFO, TRANGTHAI, TRIGIA, MA_LOAISP, MA_NT FROM V1_GC_DKHAIBAO_PHULUC_S13
UNION ALL SELECT HD_ID, PK_ID, SO_PK, MA_PK, P_CODE, HS_CODE, TEN_SP, SO_LUONG, MA_DVT, MA_SP, XUAT_XU, DON_GIA, OLDINFO, TINHTRANG, TRIGIA, MA_LOAISP, MA_NT FROM V1_GC_DKHAIBAO_PHULUC_S15
UNION ALL SELECT HD_ID, PK_ID, SO_PK, MA_PK, P_CODE, HS_CODE, TEN_SP, SO_LUONG, MA_DVT, MA_SP, XUAT_XU, DON_GIA, OLDINFO, TINH_TRANG, TRIGIA, MA_LOAISP, MA_NT FROM V1_GC_DKHAIBAO_PHULUC_T01
UNION ALL SELECT HD_ID, PK_ID, SO_PK, MA_PK, P_CODE, HS_CODE, TEN_SP, SO_LUONG, MA_DVT, MA_SP, XUAT_XU, DON_GIA, OLDINFO, TINH_TRANG, TRIGIA, MA_LOAISP, MA_NT FROM V1_GC_DKHAIBAO_PHULUC_T07;

-- Catalogues and security -----------------------------------------------------------------------
CREATE VIEW V1_LOGIN AS
SELECT U.LOGIN_NAME, R.MID
FROM SUSERINFO U INNER JOIN SUSERRIGHTS R ON U.GID = R.GID;

-- Characters 2-3 of a customs office code are its regional department (SCUCHQ.MA_CUC); STT is that code.
CREATE VIEW V1_SHAIQUAN AS
SELECT H.MA_HQ, H.TEN_HQ, C.MA_CUC, C.TEN_CUC, C.MA_CUC AS STT, C.IP_KTX, H.HIEN_THI
FROM SHAIQUAN H LEFT JOIN SCUCHQ C ON substr(H.MA_HQ, 2, 2) = C.MA_CUC;

CREATE VIEW V1_SCUAKHAU AS
SELECT K.MA_CK, K.TEN_CK, K.MA_CUC, C.TEN_CUC, K.HIEN_THI
FROM SCUAKHAU K LEFT JOIN SCUCHQ C ON K.MA_CUC = C.MA_CUC;

-- Export ("link") views with business keys instead of ids ------------------------------------------
CREATE VIEW ZLINK_SXXK_SSP AS
SELECT S.MA_HQ, S.MA_DV, S.MA_SP, S.TEN_SP, S.MA_DVT, D.TEN_DVT
FROM SXXK_SSP S LEFT JOIN SDVT D ON S.MA_DVT = D.MA_DVT;

CREATE VIEW ZLINK_SXXK_SNPL AS
SELECT N.MA_HQ, N.MA_DV, N.MA_NPL, N.TEN_NPL, N.MA_DVT, D.TEN_DVT
FROM SXXK_SNPL N LEFT JOIN SDVT D ON N.MA_DVT = D.MA_DVT;

CREATE VIEW ZLINK_SXXK_DDINHMUC AS
SELECT D.MA_HQ, D.MA_DV, D.MA_SP, S.TEN_SP, D.MA_NPL, D.DM_SD, D.TL_HH
FROM SXXK_DDINHMUC D LEFT JOIN SXXK_SSP S ON D.MA_DV = S.MA_DV AND D.MA_HQ = S.MA_HQ AND D.MA_SP = S.MA_SP;

CREATE VIEW ZLINK_SXXK_DHANGMDDK AS
SELECT M.MA_DV, M.SOTK, M.MA_LH, M.MA_HQ, M.NAMDK, M.NGAY_DK, M.LOAI_HANG, M.MA_NT, M.TYGIA_VND, M.PHI_VC, M.PHI_BH, M.MA_GH, M.MA_PTTT,
       M.SO_HD, NULL AS NGAY_TT, H.MA_HANG, H.LUONG, H.DGIA_KB, H.DGIA_TT, H.TRIGIA_KB, H.TRIGIA_TT, H.TS_XNK, H.TS_TTDB, H.TS_VAT,
       NULL AS HESO_CIF, M.NUOC_XK, M.NUOC_NK
FROM SXXK_DTOKHAIMD M INNER JOIN SXXK_DHANGMDDK H ON M.TK_ID = H.TK_ID;

CREATE VIEW ZLINK_GC_SSP AS
SELECT H.MA_DV, H.MA_HQ, H.SO_HD, S.MA_SP, S.TEN_SP, S.MA_DVT, D.TEN_DVT
FROM GC_SSP S INNER JOIN GC_DHDGC H ON S.HD_ID = H.HD_ID LEFT JOIN SDVT D ON S.MA_DVT = D.MA_DVT;

CREATE VIEW ZLINK_GC_SNPL AS
SELECT H.MA_DV, H.MA_HQ, H.SO_HD, N.MA_NPL, N.TEN_NPL, N.MA_DVT, D.TEN_DVT
FROM GC_SNPL N INNER JOIN GC_DHDGC H ON N.HD_ID = H.HD_ID LEFT JOIN SDVT D ON N.MA_DVT = D.MA_DVT;

CREATE VIEW ZLINK_GC_DTHIETBI AS
SELECT H.MA_DV, H.MA_HQ, H.SO_HD, T.MA_TB, T.TEN_TB, T.MA_DVT, D.TEN_DVT
FROM GC_DTHIETBI T INNER JOIN GC_DHDGC H ON T.HD_ID = H.HD_ID LEFT JOIN SDVT D ON T.MA_DVT = D.MA_DVT;

CREATE VIEW ZLINK_GC_DDINHMUC AS
SELECT H.MA_DV, H.MA_HQ, H.SO_HD, D.MA_SP, S.TEN_SP, D.MA_NPL, D.DM_SD, D.TL_HH
FROM GC_DDINHMUC D INNER JOIN GC_DHDGC H ON D.HD_ID = H.HD_ID LEFT JOIN GC_SSP S ON D.HD_ID = S.HD_ID AND D.MA_SP = S.MA_SP;

CREATE VIEW ZLINK_GC_BKETCU_HANG AS
SELECT H.MA_DV, H.MA_HQ, H.SO_HD, T.SOTK, T.MA_LH, T.NAMDK, K.MA_SP, K.MA_NPL, K.LUONG_SP, K.DM_CHUNG, K.LUONG_NPL, K.DGIA_CU AS DGIA_KB,
       CAST(IFNULL(K.LUONG_NPL, 0) * IFNULL(K.DGIA_CU, 0) AS REAL) AS TRIGIA_KB
FROM GC_DBKECU_HANG K INNER JOIN GC_DHDGC H ON K.HD_ID = H.HD_ID LEFT JOIN GC_DTOKHAI T ON K.HD_ID = T.HD_ID AND K.TK_ID = T.TK_ID;

-- ============================================================================================
-- Relationships, as Jet enforced them: a catalogue row or parent that other rows still use cannot
-- be deleted or have its code changed (with Jet's message); deleting a declaration deletes its parts.
-- ============================================================================================
CREATE TRIGGER SDVT_XOA BEFORE DELETE ON SDVT
BEGIN
    SELECT RAISE(ABORT, 'The record cannot be deleted or changed because table ''GC_SNPL'' includes related records.')
    WHERE EXISTS (SELECT 1 FROM GC_SNPL WHERE MA_DVT = OLD.MA_DVT);
    SELECT RAISE(ABORT, 'The record cannot be deleted or changed because table ''GC_SSP'' includes related records.')
    WHERE EXISTS (SELECT 1 FROM GC_SSP WHERE MA_DVT = OLD.MA_DVT);
    SELECT RAISE(ABORT, 'The record cannot be deleted or changed because table ''GC_DTHIETBI'' includes related records.')
    WHERE EXISTS (SELECT 1 FROM GC_DTHIETBI WHERE MA_DVT = OLD.MA_DVT);
    SELECT RAISE(ABORT, 'The record cannot be deleted or changed because table ''SXXK_SNPL'' includes related records.')
    WHERE EXISTS (SELECT 1 FROM SXXK_SNPL WHERE MA_DVT = OLD.MA_DVT);
    SELECT RAISE(ABORT, 'The record cannot be deleted or changed because table ''SXXK_SSP'' includes related records.')
    WHERE EXISTS (SELECT 1 FROM SXXK_SSP WHERE MA_DVT = OLD.MA_DVT);
    SELECT RAISE(ABORT, 'The record cannot be deleted or changed because table ''DHANGMDDK'' includes related records.')
    WHERE EXISTS (SELECT 1 FROM DHANGMDDK WHERE MA_DVT = OLD.MA_DVT);
    SELECT RAISE(ABORT, 'The record cannot be deleted or changed because table ''SXXK_DHANGMDDK'' includes related records.')
    WHERE EXISTS (SELECT 1 FROM SXXK_DHANGMDDK WHERE MA_DVT = OLD.MA_DVT);
END;

CREATE TRIGGER SDVT_SUA BEFORE UPDATE OF MA_DVT ON SDVT
WHEN NEW.MA_DVT IS NOT OLD.MA_DVT
BEGIN
    SELECT RAISE(ABORT, 'The record cannot be deleted or changed because table ''GC_SNPL'' includes related records.')
    WHERE EXISTS (SELECT 1 FROM GC_SNPL WHERE MA_DVT = OLD.MA_DVT);
    SELECT RAISE(ABORT, 'The record cannot be deleted or changed because table ''GC_SSP'' includes related records.')
    WHERE EXISTS (SELECT 1 FROM GC_SSP WHERE MA_DVT = OLD.MA_DVT);
    SELECT RAISE(ABORT, 'The record cannot be deleted or changed because table ''GC_DTHIETBI'' includes related records.')
    WHERE EXISTS (SELECT 1 FROM GC_DTHIETBI WHERE MA_DVT = OLD.MA_DVT);
    SELECT RAISE(ABORT, 'The record cannot be deleted or changed because table ''SXXK_SNPL'' includes related records.')
    WHERE EXISTS (SELECT 1 FROM SXXK_SNPL WHERE MA_DVT = OLD.MA_DVT);
    SELECT RAISE(ABORT, 'The record cannot be deleted or changed because table ''SXXK_SSP'' includes related records.')
    WHERE EXISTS (SELECT 1 FROM SXXK_SSP WHERE MA_DVT = OLD.MA_DVT);
    SELECT RAISE(ABORT, 'The record cannot be deleted or changed because table ''DHANGMDDK'' includes related records.')
    WHERE EXISTS (SELECT 1 FROM DHANGMDDK WHERE MA_DVT = OLD.MA_DVT);
    SELECT RAISE(ABORT, 'The record cannot be deleted or changed because table ''SXXK_DHANGMDDK'' includes related records.')
    WHERE EXISTS (SELECT 1 FROM SXXK_DHANGMDDK WHERE MA_DVT = OLD.MA_DVT);
END;

CREATE TRIGGER SNUOC_XOA BEFORE DELETE ON SNUOC
BEGIN
    SELECT RAISE(ABORT, 'The record cannot be deleted or changed because table ''GC_DHDGC'' includes related records.')
    WHERE EXISTS (SELECT 1 FROM GC_DHDGC WHERE MA_NUOC = OLD.MA_NUOC);
    SELECT RAISE(ABORT, 'The record cannot be deleted or changed because table ''GC_DTHIETBI'' includes related records.')
    WHERE EXISTS (SELECT 1 FROM GC_DTHIETBI WHERE MA_NUOC = OLD.MA_NUOC);
    SELECT RAISE(ABORT, 'The record cannot be deleted or changed because table ''DHANGMDDK'' includes related records.')
    WHERE EXISTS (SELECT 1 FROM DHANGMDDK WHERE NUOC_XX = OLD.MA_NUOC);
    SELECT RAISE(ABORT, 'The record cannot be deleted or changed because table ''SXXK_DHANGMDDK'' includes related records.')
    WHERE EXISTS (SELECT 1 FROM SXXK_DHANGMDDK WHERE NUOC_XX = OLD.MA_NUOC);
    SELECT RAISE(ABORT, 'The record cannot be deleted or changed because table ''GC_DHANGMD'' includes related records.')
    WHERE EXISTS (SELECT 1 FROM GC_DHANGMD WHERE NUOC_XX = OLD.MA_NUOC);
    SELECT RAISE(ABORT, 'The record cannot be deleted or changed because table ''DTOKHAIMD'' includes related records.')
    WHERE EXISTS (SELECT 1 FROM DTOKHAIMD WHERE NUOC_XK = OLD.MA_NUOC);
    SELECT RAISE(ABORT, 'The record cannot be deleted or changed because table ''DTOKHAIMD'' includes related records.')
    WHERE EXISTS (SELECT 1 FROM DTOKHAIMD WHERE NUOC_NK = OLD.MA_NUOC);
    SELECT RAISE(ABORT, 'The record cannot be deleted or changed because table ''SXXK_DTOKHAIMD'' includes related records.')
    WHERE EXISTS (SELECT 1 FROM SXXK_DTOKHAIMD WHERE NUOC_XK = OLD.MA_NUOC);
    SELECT RAISE(ABORT, 'The record cannot be deleted or changed because table ''SXXK_DTOKHAIMD'' includes related records.')
    WHERE EXISTS (SELECT 1 FROM SXXK_DTOKHAIMD WHERE NUOC_NK = OLD.MA_NUOC);
    SELECT RAISE(ABORT, 'The record cannot be deleted or changed because table ''GC_DTOKHAIMD'' includes related records.')
    WHERE EXISTS (SELECT 1 FROM GC_DTOKHAIMD WHERE NUOC_XK = OLD.MA_NUOC);
    SELECT RAISE(ABORT, 'The record cannot be deleted or changed because table ''GC_DTOKHAIMD'' includes related records.')
    WHERE EXISTS (SELECT 1 FROM GC_DTOKHAIMD WHERE NUOC_NK = OLD.MA_NUOC);
END;

CREATE TRIGGER SNUOC_SUA BEFORE UPDATE OF MA_NUOC ON SNUOC
WHEN NEW.MA_NUOC IS NOT OLD.MA_NUOC
BEGIN
    SELECT RAISE(ABORT, 'The record cannot be deleted or changed because table ''GC_DHDGC'' includes related records.')
    WHERE EXISTS (SELECT 1 FROM GC_DHDGC WHERE MA_NUOC = OLD.MA_NUOC);
    SELECT RAISE(ABORT, 'The record cannot be deleted or changed because table ''GC_DTHIETBI'' includes related records.')
    WHERE EXISTS (SELECT 1 FROM GC_DTHIETBI WHERE MA_NUOC = OLD.MA_NUOC);
    SELECT RAISE(ABORT, 'The record cannot be deleted or changed because table ''DHANGMDDK'' includes related records.')
    WHERE EXISTS (SELECT 1 FROM DHANGMDDK WHERE NUOC_XX = OLD.MA_NUOC);
    SELECT RAISE(ABORT, 'The record cannot be deleted or changed because table ''SXXK_DHANGMDDK'' includes related records.')
    WHERE EXISTS (SELECT 1 FROM SXXK_DHANGMDDK WHERE NUOC_XX = OLD.MA_NUOC);
    SELECT RAISE(ABORT, 'The record cannot be deleted or changed because table ''GC_DHANGMD'' includes related records.')
    WHERE EXISTS (SELECT 1 FROM GC_DHANGMD WHERE NUOC_XX = OLD.MA_NUOC);
    SELECT RAISE(ABORT, 'The record cannot be deleted or changed because table ''DTOKHAIMD'' includes related records.')
    WHERE EXISTS (SELECT 1 FROM DTOKHAIMD WHERE NUOC_XK = OLD.MA_NUOC);
    SELECT RAISE(ABORT, 'The record cannot be deleted or changed because table ''DTOKHAIMD'' includes related records.')
    WHERE EXISTS (SELECT 1 FROM DTOKHAIMD WHERE NUOC_NK = OLD.MA_NUOC);
    SELECT RAISE(ABORT, 'The record cannot be deleted or changed because table ''SXXK_DTOKHAIMD'' includes related records.')
    WHERE EXISTS (SELECT 1 FROM SXXK_DTOKHAIMD WHERE NUOC_XK = OLD.MA_NUOC);
    SELECT RAISE(ABORT, 'The record cannot be deleted or changed because table ''SXXK_DTOKHAIMD'' includes related records.')
    WHERE EXISTS (SELECT 1 FROM SXXK_DTOKHAIMD WHERE NUOC_NK = OLD.MA_NUOC);
    SELECT RAISE(ABORT, 'The record cannot be deleted or changed because table ''GC_DTOKHAIMD'' includes related records.')
    WHERE EXISTS (SELECT 1 FROM GC_DTOKHAIMD WHERE NUOC_XK = OLD.MA_NUOC);
    SELECT RAISE(ABORT, 'The record cannot be deleted or changed because table ''GC_DTOKHAIMD'' includes related records.')
    WHERE EXISTS (SELECT 1 FROM GC_DTOKHAIMD WHERE NUOC_NK = OLD.MA_NUOC);
END;

CREATE TRIGGER SNGTE_XOA BEFORE DELETE ON SNGTE
BEGIN
    SELECT RAISE(ABORT, 'The record cannot be deleted or changed because table ''DTOKHAIMD'' includes related records.')
    WHERE EXISTS (SELECT 1 FROM DTOKHAIMD WHERE MA_NT = OLD.MA_NT);
    SELECT RAISE(ABORT, 'The record cannot be deleted or changed because table ''SXXK_DTOKHAIMD'' includes related records.')
    WHERE EXISTS (SELECT 1 FROM SXXK_DTOKHAIMD WHERE MA_NT = OLD.MA_NT);
    SELECT RAISE(ABORT, 'The record cannot be deleted or changed because table ''GC_DTOKHAIMD'' includes related records.')
    WHERE EXISTS (SELECT 1 FROM GC_DTOKHAIMD WHERE MA_NT = OLD.MA_NT);
    SELECT RAISE(ABORT, 'The record cannot be deleted or changed because table ''GC_DTOKHAICT'' includes related records.')
    WHERE EXISTS (SELECT 1 FROM GC_DTOKHAICT WHERE MA_NT = OLD.MA_NT);
    SELECT RAISE(ABORT, 'The record cannot be deleted or changed because table ''GC_DHDGC'' includes related records.')
    WHERE EXISTS (SELECT 1 FROM GC_DHDGC WHERE MA_NT = OLD.MA_NT);
    SELECT RAISE(ABORT, 'The record cannot be deleted or changed because table ''GC_DTHIETBI'' includes related records.')
    WHERE EXISTS (SELECT 1 FROM GC_DTHIETBI WHERE MA_NT = OLD.MA_NT);
END;

CREATE TRIGGER SNGTE_SUA BEFORE UPDATE OF MA_NT ON SNGTE
WHEN NEW.MA_NT IS NOT OLD.MA_NT
BEGIN
    SELECT RAISE(ABORT, 'The record cannot be deleted or changed because table ''DTOKHAIMD'' includes related records.')
    WHERE EXISTS (SELECT 1 FROM DTOKHAIMD WHERE MA_NT = OLD.MA_NT);
    SELECT RAISE(ABORT, 'The record cannot be deleted or changed because table ''SXXK_DTOKHAIMD'' includes related records.')
    WHERE EXISTS (SELECT 1 FROM SXXK_DTOKHAIMD WHERE MA_NT = OLD.MA_NT);
    SELECT RAISE(ABORT, 'The record cannot be deleted or changed because table ''GC_DTOKHAIMD'' includes related records.')
    WHERE EXISTS (SELECT 1 FROM GC_DTOKHAIMD WHERE MA_NT = OLD.MA_NT);
    SELECT RAISE(ABORT, 'The record cannot be deleted or changed because table ''GC_DTOKHAICT'' includes related records.')
    WHERE EXISTS (SELECT 1 FROM GC_DTOKHAICT WHERE MA_NT = OLD.MA_NT);
    SELECT RAISE(ABORT, 'The record cannot be deleted or changed because table ''GC_DHDGC'' includes related records.')
    WHERE EXISTS (SELECT 1 FROM GC_DHDGC WHERE MA_NT = OLD.MA_NT);
    SELECT RAISE(ABORT, 'The record cannot be deleted or changed because table ''GC_DTHIETBI'' includes related records.')
    WHERE EXISTS (SELECT 1 FROM GC_DTHIETBI WHERE MA_NT = OLD.MA_NT);
END;

CREATE TRIGGER SPTTT_XOA BEFORE DELETE ON SPTTT
BEGIN
    SELECT RAISE(ABORT, 'The record cannot be deleted or changed because table ''DTOKHAIMD'' includes related records.')
    WHERE EXISTS (SELECT 1 FROM DTOKHAIMD WHERE MA_PTTT = OLD.MA_PTTT);
    SELECT RAISE(ABORT, 'The record cannot be deleted or changed because table ''SXXK_DTOKHAIMD'' includes related records.')
    WHERE EXISTS (SELECT 1 FROM SXXK_DTOKHAIMD WHERE MA_PTTT = OLD.MA_PTTT);
    SELECT RAISE(ABORT, 'The record cannot be deleted or changed because table ''GC_DTOKHAIMD'' includes related records.')
    WHERE EXISTS (SELECT 1 FROM GC_DTOKHAIMD WHERE MA_PTTT = OLD.MA_PTTT);
END;

CREATE TRIGGER SPTTT_SUA BEFORE UPDATE OF MA_PTTT ON SPTTT
WHEN NEW.MA_PTTT IS NOT OLD.MA_PTTT
BEGIN
    SELECT RAISE(ABORT, 'The record cannot be deleted or changed because table ''DTOKHAIMD'' includes related records.')
    WHERE EXISTS (SELECT 1 FROM DTOKHAIMD WHERE MA_PTTT = OLD.MA_PTTT);
    SELECT RAISE(ABORT, 'The record cannot be deleted or changed because table ''SXXK_DTOKHAIMD'' includes related records.')
    WHERE EXISTS (SELECT 1 FROM SXXK_DTOKHAIMD WHERE MA_PTTT = OLD.MA_PTTT);
    SELECT RAISE(ABORT, 'The record cannot be deleted or changed because table ''GC_DTOKHAIMD'' includes related records.')
    WHERE EXISTS (SELECT 1 FROM GC_DTOKHAIMD WHERE MA_PTTT = OLD.MA_PTTT);
END;

CREATE TRIGGER SPTVT_XOA BEFORE DELETE ON SPTVT
BEGIN
    SELECT RAISE(ABORT, 'The record cannot be deleted or changed because table ''DTOKHAIMD'' includes related records.')
    WHERE EXISTS (SELECT 1 FROM DTOKHAIMD WHERE MA_PTVT = OLD.MA_PTVT);
    SELECT RAISE(ABORT, 'The record cannot be deleted or changed because table ''SXXK_DTOKHAIMD'' includes related records.')
    WHERE EXISTS (SELECT 1 FROM SXXK_DTOKHAIMD WHERE MA_PTVT = OLD.MA_PTVT);
    SELECT RAISE(ABORT, 'The record cannot be deleted or changed because table ''GC_DTOKHAIMD'' includes related records.')
    WHERE EXISTS (SELECT 1 FROM GC_DTOKHAIMD WHERE MA_PTVT = OLD.MA_PTVT);
END;

CREATE TRIGGER SPTVT_SUA BEFORE UPDATE OF MA_PTVT ON SPTVT
WHEN NEW.MA_PTVT IS NOT OLD.MA_PTVT
BEGIN
    SELECT RAISE(ABORT, 'The record cannot be deleted or changed because table ''DTOKHAIMD'' includes related records.')
    WHERE EXISTS (SELECT 1 FROM DTOKHAIMD WHERE MA_PTVT = OLD.MA_PTVT);
    SELECT RAISE(ABORT, 'The record cannot be deleted or changed because table ''SXXK_DTOKHAIMD'' includes related records.')
    WHERE EXISTS (SELECT 1 FROM SXXK_DTOKHAIMD WHERE MA_PTVT = OLD.MA_PTVT);
    SELECT RAISE(ABORT, 'The record cannot be deleted or changed because table ''GC_DTOKHAIMD'' includes related records.')
    WHERE EXISTS (SELECT 1 FROM GC_DTOKHAIMD WHERE MA_PTVT = OLD.MA_PTVT);
END;

CREATE TRIGGER SCUAKHAU_XOA BEFORE DELETE ON SCUAKHAU
BEGIN
    SELECT RAISE(ABORT, 'The record cannot be deleted or changed because table ''DTOKHAIMD'' includes related records.')
    WHERE EXISTS (SELECT 1 FROM DTOKHAIMD WHERE MA_CK = OLD.MA_CK);
    SELECT RAISE(ABORT, 'The record cannot be deleted or changed because table ''SXXK_DTOKHAIMD'' includes related records.')
    WHERE EXISTS (SELECT 1 FROM SXXK_DTOKHAIMD WHERE MA_CK = OLD.MA_CK);
    SELECT RAISE(ABORT, 'The record cannot be deleted or changed because table ''GC_DTOKHAIMD'' includes related records.')
    WHERE EXISTS (SELECT 1 FROM GC_DTOKHAIMD WHERE MA_CK = OLD.MA_CK);
END;

CREATE TRIGGER SCUAKHAU_SUA BEFORE UPDATE OF MA_CK ON SCUAKHAU
WHEN NEW.MA_CK IS NOT OLD.MA_CK
BEGIN
    SELECT RAISE(ABORT, 'The record cannot be deleted or changed because table ''DTOKHAIMD'' includes related records.')
    WHERE EXISTS (SELECT 1 FROM DTOKHAIMD WHERE MA_CK = OLD.MA_CK);
    SELECT RAISE(ABORT, 'The record cannot be deleted or changed because table ''SXXK_DTOKHAIMD'' includes related records.')
    WHERE EXISTS (SELECT 1 FROM SXXK_DTOKHAIMD WHERE MA_CK = OLD.MA_CK);
    SELECT RAISE(ABORT, 'The record cannot be deleted or changed because table ''GC_DTOKHAIMD'' includes related records.')
    WHERE EXISTS (SELECT 1 FROM GC_DTOKHAIMD WHERE MA_CK = OLD.MA_CK);
END;

CREATE TRIGGER SDKGH_XOA BEFORE DELETE ON SDKGH
BEGIN
    SELECT RAISE(ABORT, 'The record cannot be deleted or changed because table ''DTOKHAIMD'' includes related records.')
    WHERE EXISTS (SELECT 1 FROM DTOKHAIMD WHERE MA_GH = OLD.MA_GH);
    SELECT RAISE(ABORT, 'The record cannot be deleted or changed because table ''SXXK_DTOKHAIMD'' includes related records.')
    WHERE EXISTS (SELECT 1 FROM SXXK_DTOKHAIMD WHERE MA_GH = OLD.MA_GH);
    SELECT RAISE(ABORT, 'The record cannot be deleted or changed because table ''GC_DTOKHAIMD'' includes related records.')
    WHERE EXISTS (SELECT 1 FROM GC_DTOKHAIMD WHERE MA_GH = OLD.MA_GH);
END;

CREATE TRIGGER SDKGH_SUA BEFORE UPDATE OF MA_GH ON SDKGH
WHEN NEW.MA_GH IS NOT OLD.MA_GH
BEGIN
    SELECT RAISE(ABORT, 'The record cannot be deleted or changed because table ''DTOKHAIMD'' includes related records.')
    WHERE EXISTS (SELECT 1 FROM DTOKHAIMD WHERE MA_GH = OLD.MA_GH);
    SELECT RAISE(ABORT, 'The record cannot be deleted or changed because table ''SXXK_DTOKHAIMD'' includes related records.')
    WHERE EXISTS (SELECT 1 FROM SXXK_DTOKHAIMD WHERE MA_GH = OLD.MA_GH);
    SELECT RAISE(ABORT, 'The record cannot be deleted or changed because table ''GC_DTOKHAIMD'' includes related records.')
    WHERE EXISTS (SELECT 1 FROM GC_DTOKHAIMD WHERE MA_GH = OLD.MA_GH);
END;

CREATE TRIGGER SLHINHMD_XOA BEFORE DELETE ON SLHINHMD
BEGIN
    SELECT RAISE(ABORT, 'The record cannot be deleted or changed because table ''DTOKHAIMD'' includes related records.')
    WHERE EXISTS (SELECT 1 FROM DTOKHAIMD WHERE MA_LH = OLD.MA_LH);
    SELECT RAISE(ABORT, 'The record cannot be deleted or changed because table ''SXXK_DTOKHAIMD'' includes related records.')
    WHERE EXISTS (SELECT 1 FROM SXXK_DTOKHAIMD WHERE MA_LH = OLD.MA_LH);
    SELECT RAISE(ABORT, 'The record cannot be deleted or changed because table ''GC_DTOKHAI'' includes related records.')
    WHERE EXISTS (SELECT 1 FROM GC_DTOKHAI WHERE MA_LH = OLD.MA_LH);
END;

CREATE TRIGGER SLHINHMD_SUA BEFORE UPDATE OF MA_LH ON SLHINHMD
WHEN NEW.MA_LH IS NOT OLD.MA_LH
BEGIN
    SELECT RAISE(ABORT, 'The record cannot be deleted or changed because table ''DTOKHAIMD'' includes related records.')
    WHERE EXISTS (SELECT 1 FROM DTOKHAIMD WHERE MA_LH = OLD.MA_LH);
    SELECT RAISE(ABORT, 'The record cannot be deleted or changed because table ''SXXK_DTOKHAIMD'' includes related records.')
    WHERE EXISTS (SELECT 1 FROM SXXK_DTOKHAIMD WHERE MA_LH = OLD.MA_LH);
    SELECT RAISE(ABORT, 'The record cannot be deleted or changed because table ''GC_DTOKHAI'' includes related records.')
    WHERE EXISTS (SELECT 1 FROM GC_DTOKHAI WHERE MA_LH = OLD.MA_LH);
END;

CREATE TRIGGER SHAIQUAN_XOA BEFORE DELETE ON SHAIQUAN
BEGIN
    SELECT RAISE(ABORT, 'The record cannot be deleted or changed because table ''DTOKHAIMD'' includes related records.')
    WHERE EXISTS (SELECT 1 FROM DTOKHAIMD WHERE MA_HQ = OLD.MA_HQ);
    SELECT RAISE(ABORT, 'The record cannot be deleted or changed because table ''SXXK_DTOKHAIMD'' includes related records.')
    WHERE EXISTS (SELECT 1 FROM SXXK_DTOKHAIMD WHERE MA_HQ = OLD.MA_HQ);
    SELECT RAISE(ABORT, 'The record cannot be deleted or changed because table ''GC_DTOKHAI'' includes related records.')
    WHERE EXISTS (SELECT 1 FROM GC_DTOKHAI WHERE MA_HQ = OLD.MA_HQ);
    SELECT RAISE(ABORT, 'The record cannot be deleted or changed because table ''GC_DHDGC'' includes related records.')
    WHERE EXISTS (SELECT 1 FROM GC_DHDGC WHERE MA_HQ = OLD.MA_HQ);
    SELECT RAISE(ABORT, 'The record cannot be deleted or changed because table ''SXXK_SNPL'' includes related records.')
    WHERE EXISTS (SELECT 1 FROM SXXK_SNPL WHERE MA_HQ = OLD.MA_HQ);
    SELECT RAISE(ABORT, 'The record cannot be deleted or changed because table ''SXXK_SSP'' includes related records.')
    WHERE EXISTS (SELECT 1 FROM SXXK_SSP WHERE MA_HQ = OLD.MA_HQ);
    SELECT RAISE(ABORT, 'The record cannot be deleted or changed because table ''SXXK_DKHAIBAO'' includes related records.')
    WHERE EXISTS (SELECT 1 FROM SXXK_DKHAIBAO WHERE MA_HQ = OLD.MA_HQ);
END;

CREATE TRIGGER SHAIQUAN_SUA BEFORE UPDATE OF MA_HQ ON SHAIQUAN
WHEN NEW.MA_HQ IS NOT OLD.MA_HQ
BEGIN
    SELECT RAISE(ABORT, 'The record cannot be deleted or changed because table ''DTOKHAIMD'' includes related records.')
    WHERE EXISTS (SELECT 1 FROM DTOKHAIMD WHERE MA_HQ = OLD.MA_HQ);
    SELECT RAISE(ABORT, 'The record cannot be deleted or changed because table ''SXXK_DTOKHAIMD'' includes related records.')
    WHERE EXISTS (SELECT 1 FROM SXXK_DTOKHAIMD WHERE MA_HQ = OLD.MA_HQ);
    SELECT RAISE(ABORT, 'The record cannot be deleted or changed because table ''GC_DTOKHAI'' includes related records.')
    WHERE EXISTS (SELECT 1 FROM GC_DTOKHAI WHERE MA_HQ = OLD.MA_HQ);
    SELECT RAISE(ABORT, 'The record cannot be deleted or changed because table ''GC_DHDGC'' includes related records.')
    WHERE EXISTS (SELECT 1 FROM GC_DHDGC WHERE MA_HQ = OLD.MA_HQ);
    SELECT RAISE(ABORT, 'The record cannot be deleted or changed because table ''SXXK_SNPL'' includes related records.')
    WHERE EXISTS (SELECT 1 FROM SXXK_SNPL WHERE MA_HQ = OLD.MA_HQ);
    SELECT RAISE(ABORT, 'The record cannot be deleted or changed because table ''SXXK_SSP'' includes related records.')
    WHERE EXISTS (SELECT 1 FROM SXXK_SSP WHERE MA_HQ = OLD.MA_HQ);
    SELECT RAISE(ABORT, 'The record cannot be deleted or changed because table ''SXXK_DKHAIBAO'' includes related records.')
    WHERE EXISTS (SELECT 1 FROM SXXK_DKHAIBAO WHERE MA_HQ = OLD.MA_HQ);
END;

CREATE TRIGGER SCUCHQ_XOA BEFORE DELETE ON SCUCHQ
BEGIN
    SELECT RAISE(ABORT, 'The record cannot be deleted or changed because table ''SCUAKHAU'' includes related records.')
    WHERE EXISTS (SELECT 1 FROM SCUAKHAU WHERE MA_CUC = OLD.MA_CUC);
END;

CREATE TRIGGER SCUCHQ_SUA BEFORE UPDATE OF MA_CUC ON SCUCHQ
WHEN NEW.MA_CUC IS NOT OLD.MA_CUC
BEGIN
    SELECT RAISE(ABORT, 'The record cannot be deleted or changed because table ''SCUAKHAU'' includes related records.')
    WHERE EXISTS (SELECT 1 FROM SCUAKHAU WHERE MA_CUC = OLD.MA_CUC);
END;

CREATE TRIGGER SDONVI_XOA BEFORE DELETE ON SDONVI
BEGIN
    SELECT RAISE(ABORT, 'The record cannot be deleted or changed because table ''DTOKHAIMD'' includes related records.')
    WHERE EXISTS (SELECT 1 FROM DTOKHAIMD WHERE MA_DV = OLD.MA_DV);
    SELECT RAISE(ABORT, 'The record cannot be deleted or changed because table ''SXXK_DTOKHAIMD'' includes related records.')
    WHERE EXISTS (SELECT 1 FROM SXXK_DTOKHAIMD WHERE MA_DV = OLD.MA_DV);
    SELECT RAISE(ABORT, 'The record cannot be deleted or changed because table ''GC_DTOKHAI'' includes related records.')
    WHERE EXISTS (SELECT 1 FROM GC_DTOKHAI WHERE MA_DV = OLD.MA_DV);
    SELECT RAISE(ABORT, 'The record cannot be deleted or changed because table ''GC_DHDGC'' includes related records.')
    WHERE EXISTS (SELECT 1 FROM GC_DHDGC WHERE MA_DV = OLD.MA_DV);
    SELECT RAISE(ABORT, 'The record cannot be deleted or changed because table ''SXXK_SNPL'' includes related records.')
    WHERE EXISTS (SELECT 1 FROM SXXK_SNPL WHERE MA_DV = OLD.MA_DV);
    SELECT RAISE(ABORT, 'The record cannot be deleted or changed because table ''SXXK_SSP'' includes related records.')
    WHERE EXISTS (SELECT 1 FROM SXXK_SSP WHERE MA_DV = OLD.MA_DV);
    SELECT RAISE(ABORT, 'The record cannot be deleted or changed because table ''SXXK_DKHAIBAO'' includes related records.')
    WHERE EXISTS (SELECT 1 FROM SXXK_DKHAIBAO WHERE MA_DV = OLD.MA_DV);
END;

CREATE TRIGGER SDONVI_SUA BEFORE UPDATE OF MA_DV ON SDONVI
WHEN NEW.MA_DV IS NOT OLD.MA_DV
BEGIN
    SELECT RAISE(ABORT, 'The record cannot be deleted or changed because table ''DTOKHAIMD'' includes related records.')
    WHERE EXISTS (SELECT 1 FROM DTOKHAIMD WHERE MA_DV = OLD.MA_DV);
    SELECT RAISE(ABORT, 'The record cannot be deleted or changed because table ''SXXK_DTOKHAIMD'' includes related records.')
    WHERE EXISTS (SELECT 1 FROM SXXK_DTOKHAIMD WHERE MA_DV = OLD.MA_DV);
    SELECT RAISE(ABORT, 'The record cannot be deleted or changed because table ''GC_DTOKHAI'' includes related records.')
    WHERE EXISTS (SELECT 1 FROM GC_DTOKHAI WHERE MA_DV = OLD.MA_DV);
    SELECT RAISE(ABORT, 'The record cannot be deleted or changed because table ''GC_DHDGC'' includes related records.')
    WHERE EXISTS (SELECT 1 FROM GC_DHDGC WHERE MA_DV = OLD.MA_DV);
    SELECT RAISE(ABORT, 'The record cannot be deleted or changed because table ''SXXK_SNPL'' includes related records.')
    WHERE EXISTS (SELECT 1 FROM SXXK_SNPL WHERE MA_DV = OLD.MA_DV);
    SELECT RAISE(ABORT, 'The record cannot be deleted or changed because table ''SXXK_SSP'' includes related records.')
    WHERE EXISTS (SELECT 1 FROM SXXK_SSP WHERE MA_DV = OLD.MA_DV);
    SELECT RAISE(ABORT, 'The record cannot be deleted or changed because table ''SXXK_DKHAIBAO'' includes related records.')
    WHERE EXISTS (SELECT 1 FROM SXXK_DKHAIBAO WHERE MA_DV = OLD.MA_DV);
END;

CREATE TRIGGER SDANHMUCGC_XOA BEFORE DELETE ON SDANHMUCGC
BEGIN
    SELECT RAISE(ABORT, 'The record cannot be deleted or changed because table ''GC_DLOAISPGC'' includes related records.')
    WHERE EXISTS (SELECT 1 FROM GC_DLOAISPGC WHERE MA_HQ = OLD.MA_HQ AND MA_LOAISP = OLD.MA_LOAISP);
END;

CREATE TRIGGER SDANHMUCGC_SUA BEFORE UPDATE OF MA_HQ, MA_LOAISP ON SDANHMUCGC
WHEN NEW.MA_HQ IS NOT OLD.MA_HQ OR NEW.MA_LOAISP IS NOT OLD.MA_LOAISP
BEGIN
    SELECT RAISE(ABORT, 'The record cannot be deleted or changed because table ''GC_DLOAISPGC'' includes related records.')
    WHERE EXISTS (SELECT 1 FROM GC_DLOAISPGC WHERE MA_HQ = OLD.MA_HQ AND MA_LOAISP = OLD.MA_LOAISP);
END;

CREATE TRIGGER GC_DHDGC_XOA BEFORE DELETE ON GC_DHDGC
BEGIN
    SELECT RAISE(ABORT, 'The record cannot be deleted or changed because table ''GC_DLOAISPGC'' includes related records.')
    WHERE EXISTS (SELECT 1 FROM GC_DLOAISPGC WHERE HD_ID = OLD.HD_ID);
    SELECT RAISE(ABORT, 'The record cannot be deleted or changed because table ''GC_SSP'' includes related records.')
    WHERE EXISTS (SELECT 1 FROM GC_SSP WHERE HD_ID = OLD.HD_ID);
    SELECT RAISE(ABORT, 'The record cannot be deleted or changed because table ''GC_SNPL'' includes related records.')
    WHERE EXISTS (SELECT 1 FROM GC_SNPL WHERE HD_ID = OLD.HD_ID);
    SELECT RAISE(ABORT, 'The record cannot be deleted or changed because table ''GC_DTHIETBI'' includes related records.')
    WHERE EXISTS (SELECT 1 FROM GC_DTHIETBI WHERE HD_ID = OLD.HD_ID);
    SELECT RAISE(ABORT, 'The record cannot be deleted or changed because table ''GC_DPHULUC'' includes related records.')
    WHERE EXISTS (SELECT 1 FROM GC_DPHULUC WHERE HD_ID = OLD.HD_ID);
    SELECT RAISE(ABORT, 'The record cannot be deleted or changed because table ''GC_DTOKHAI'' includes related records.')
    WHERE EXISTS (SELECT 1 FROM GC_DTOKHAI WHERE HD_ID = OLD.HD_ID);
    SELECT RAISE(ABORT, 'The record cannot be deleted or changed because table ''GC_DKHAIBAO'' includes related records.')
    WHERE EXISTS (SELECT 1 FROM GC_DKHAIBAO WHERE HD_ID = OLD.HD_ID);
END;

CREATE TRIGGER GC_DHDGC_SUA BEFORE UPDATE OF HD_ID ON GC_DHDGC
WHEN NEW.HD_ID IS NOT OLD.HD_ID
BEGIN
    SELECT RAISE(ABORT, 'The record cannot be deleted or changed because table ''GC_DLOAISPGC'' includes related records.')
    WHERE EXISTS (SELECT 1 FROM GC_DLOAISPGC WHERE HD_ID = OLD.HD_ID);
    SELECT RAISE(ABORT, 'The record cannot be deleted or changed because table ''GC_SSP'' includes related records.')
    WHERE EXISTS (SELECT 1 FROM GC_SSP WHERE HD_ID = OLD.HD_ID);
    SELECT RAISE(ABORT, 'The record cannot be deleted or changed because table ''GC_SNPL'' includes related records.')
    WHERE EXISTS (SELECT 1 FROM GC_SNPL WHERE HD_ID = OLD.HD_ID);
    SELECT RAISE(ABORT, 'The record cannot be deleted or changed because table ''GC_DTHIETBI'' includes related records.')
    WHERE EXISTS (SELECT 1 FROM GC_DTHIETBI WHERE HD_ID = OLD.HD_ID);
    SELECT RAISE(ABORT, 'The record cannot be deleted or changed because table ''GC_DPHULUC'' includes related records.')
    WHERE EXISTS (SELECT 1 FROM GC_DPHULUC WHERE HD_ID = OLD.HD_ID);
    SELECT RAISE(ABORT, 'The record cannot be deleted or changed because table ''GC_DTOKHAI'' includes related records.')
    WHERE EXISTS (SELECT 1 FROM GC_DTOKHAI WHERE HD_ID = OLD.HD_ID);
    SELECT RAISE(ABORT, 'The record cannot be deleted or changed because table ''GC_DKHAIBAO'' includes related records.')
    WHERE EXISTS (SELECT 1 FROM GC_DKHAIBAO WHERE HD_ID = OLD.HD_ID);
END;

CREATE TRIGGER GC_DLOAISPGC_XOA BEFORE DELETE ON GC_DLOAISPGC
BEGIN
    SELECT RAISE(ABORT, 'The record cannot be deleted or changed because table ''GC_SSP'' includes related records.')
    WHERE EXISTS (SELECT 1 FROM GC_SSP WHERE HD_ID = OLD.HD_ID AND MA_LOAISP = OLD.MA_LOAISP);
END;

CREATE TRIGGER GC_DLOAISPGC_SUA BEFORE UPDATE OF HD_ID, MA_LOAISP ON GC_DLOAISPGC
WHEN NEW.HD_ID IS NOT OLD.HD_ID OR NEW.MA_LOAISP IS NOT OLD.MA_LOAISP
BEGIN
    SELECT RAISE(ABORT, 'The record cannot be deleted or changed because table ''GC_SSP'' includes related records.')
    WHERE EXISTS (SELECT 1 FROM GC_SSP WHERE HD_ID = OLD.HD_ID AND MA_LOAISP = OLD.MA_LOAISP);
END;

CREATE TRIGGER GC_SSP_XOA BEFORE DELETE ON GC_SSP
BEGIN
    SELECT RAISE(ABORT, 'The record cannot be deleted or changed because table ''GC_DDINHMUC'' includes related records.')
    WHERE EXISTS (SELECT 1 FROM GC_DDINHMUC WHERE HD_ID = OLD.HD_ID AND MA_SP = OLD.MA_SP);
    SELECT RAISE(ABORT, 'The record cannot be deleted or changed because table ''GC_DHANGMD_SP'' includes related records.')
    WHERE EXISTS (SELECT 1 FROM GC_DHANGMD_SP WHERE HD_ID = OLD.HD_ID AND MA_HANG = OLD.MA_SP);
END;

CREATE TRIGGER GC_SSP_SUA BEFORE UPDATE OF HD_ID, MA_SP ON GC_SSP
WHEN NEW.HD_ID IS NOT OLD.HD_ID OR NEW.MA_SP IS NOT OLD.MA_SP
BEGIN
    SELECT RAISE(ABORT, 'The record cannot be deleted or changed because table ''GC_DDINHMUC'' includes related records.')
    WHERE EXISTS (SELECT 1 FROM GC_DDINHMUC WHERE HD_ID = OLD.HD_ID AND MA_SP = OLD.MA_SP);
    SELECT RAISE(ABORT, 'The record cannot be deleted or changed because table ''GC_DHANGMD_SP'' includes related records.')
    WHERE EXISTS (SELECT 1 FROM GC_DHANGMD_SP WHERE HD_ID = OLD.HD_ID AND MA_HANG = OLD.MA_SP);
END;

CREATE TRIGGER GC_SNPL_XOA BEFORE DELETE ON GC_SNPL
BEGIN
    SELECT RAISE(ABORT, 'The record cannot be deleted or changed because table ''GC_DDINHMUC'' includes related records.')
    WHERE EXISTS (SELECT 1 FROM GC_DDINHMUC WHERE HD_ID = OLD.HD_ID AND MA_NPL = OLD.MA_NPL);
    SELECT RAISE(ABORT, 'The record cannot be deleted or changed because table ''GC_DHANGMD_NL'' includes related records.')
    WHERE EXISTS (SELECT 1 FROM GC_DHANGMD_NL WHERE HD_ID = OLD.HD_ID AND MA_HANG = OLD.MA_NPL);
END;

CREATE TRIGGER GC_SNPL_SUA BEFORE UPDATE OF HD_ID, MA_NPL ON GC_SNPL
WHEN NEW.HD_ID IS NOT OLD.HD_ID OR NEW.MA_NPL IS NOT OLD.MA_NPL
BEGIN
    SELECT RAISE(ABORT, 'The record cannot be deleted or changed because table ''GC_DDINHMUC'' includes related records.')
    WHERE EXISTS (SELECT 1 FROM GC_DDINHMUC WHERE HD_ID = OLD.HD_ID AND MA_NPL = OLD.MA_NPL);
    SELECT RAISE(ABORT, 'The record cannot be deleted or changed because table ''GC_DHANGMD_NL'' includes related records.')
    WHERE EXISTS (SELECT 1 FROM GC_DHANGMD_NL WHERE HD_ID = OLD.HD_ID AND MA_HANG = OLD.MA_NPL);
END;

CREATE TRIGGER GC_DTHIETBI_XOA BEFORE DELETE ON GC_DTHIETBI
BEGIN
    SELECT RAISE(ABORT, 'The record cannot be deleted or changed because table ''GC_DPHULUC_NOIDUNG_TBDC'' includes related records.')
    WHERE EXISTS (SELECT 1 FROM GC_DPHULUC_NOIDUNG_TBDC WHERE HD_ID = OLD.HD_ID AND MA_TB = OLD.MA_TB);
    SELECT RAISE(ABORT, 'The record cannot be deleted or changed because table ''GC_DHANGMD_TB'' includes related records.')
    WHERE EXISTS (SELECT 1 FROM GC_DHANGMD_TB WHERE HD_ID = OLD.HD_ID AND MA_HANG = OLD.MA_TB);
END;

CREATE TRIGGER GC_DTHIETBI_SUA BEFORE UPDATE OF HD_ID, MA_TB ON GC_DTHIETBI
WHEN NEW.HD_ID IS NOT OLD.HD_ID OR NEW.MA_TB IS NOT OLD.MA_TB
BEGIN
    SELECT RAISE(ABORT, 'The record cannot be deleted or changed because table ''GC_DPHULUC_NOIDUNG_TBDC'' includes related records.')
    WHERE EXISTS (SELECT 1 FROM GC_DPHULUC_NOIDUNG_TBDC WHERE HD_ID = OLD.HD_ID AND MA_TB = OLD.MA_TB);
    SELECT RAISE(ABORT, 'The record cannot be deleted or changed because table ''GC_DHANGMD_TB'' includes related records.')
    WHERE EXISTS (SELECT 1 FROM GC_DHANGMD_TB WHERE HD_ID = OLD.HD_ID AND MA_HANG = OLD.MA_TB);
END;

CREATE TRIGGER GC_DPHULUC_XOA BEFORE DELETE ON GC_DPHULUC
BEGIN
    SELECT RAISE(ABORT, 'The record cannot be deleted or changed because table ''GC_DPHULUC_NOIDUNG'' includes related records.')
    WHERE EXISTS (SELECT 1 FROM GC_DPHULUC_NOIDUNG WHERE HD_ID = OLD.HD_ID AND PK_ID = OLD.PK_ID);
END;

CREATE TRIGGER GC_DPHULUC_SUA BEFORE UPDATE OF HD_ID, PK_ID ON GC_DPHULUC
WHEN NEW.HD_ID IS NOT OLD.HD_ID OR NEW.PK_ID IS NOT OLD.PK_ID
BEGIN
    SELECT RAISE(ABORT, 'The record cannot be deleted or changed because table ''GC_DPHULUC_NOIDUNG'' includes related records.')
    WHERE EXISTS (SELECT 1 FROM GC_DPHULUC_NOIDUNG WHERE HD_ID = OLD.HD_ID AND PK_ID = OLD.PK_ID);
END;

CREATE TRIGGER SXXK_SSP_XOA BEFORE DELETE ON SXXK_SSP
BEGIN
    SELECT RAISE(ABORT, 'The record cannot be deleted or changed because table ''SXXK_DDINHMUC'' includes related records.')
    WHERE EXISTS (SELECT 1 FROM SXXK_DDINHMUC WHERE MA_DV = OLD.MA_DV AND MA_HQ = OLD.MA_HQ AND MA_SP = OLD.MA_SP);
END;

CREATE TRIGGER SXXK_SSP_SUA BEFORE UPDATE OF MA_DV, MA_HQ, MA_SP ON SXXK_SSP
WHEN NEW.MA_DV IS NOT OLD.MA_DV OR NEW.MA_HQ IS NOT OLD.MA_HQ OR NEW.MA_SP IS NOT OLD.MA_SP
BEGIN
    SELECT RAISE(ABORT, 'The record cannot be deleted or changed because table ''SXXK_DDINHMUC'' includes related records.')
    WHERE EXISTS (SELECT 1 FROM SXXK_DDINHMUC WHERE MA_DV = OLD.MA_DV AND MA_HQ = OLD.MA_HQ AND MA_SP = OLD.MA_SP);
END;

CREATE TRIGGER SXXK_SNPL_XOA BEFORE DELETE ON SXXK_SNPL
BEGIN
    SELECT RAISE(ABORT, 'The record cannot be deleted or changed because table ''SXXK_DDINHMUC'' includes related records.')
    WHERE EXISTS (SELECT 1 FROM SXXK_DDINHMUC WHERE MA_DV = OLD.MA_DV AND MA_HQ = OLD.MA_HQ AND MA_NPL = OLD.MA_NPL);
END;

CREATE TRIGGER SXXK_SNPL_SUA BEFORE UPDATE OF MA_DV, MA_HQ, MA_NPL ON SXXK_SNPL
WHEN NEW.MA_DV IS NOT OLD.MA_DV OR NEW.MA_HQ IS NOT OLD.MA_HQ OR NEW.MA_NPL IS NOT OLD.MA_NPL
BEGIN
    SELECT RAISE(ABORT, 'The record cannot be deleted or changed because table ''SXXK_DDINHMUC'' includes related records.')
    WHERE EXISTS (SELECT 1 FROM SXXK_DDINHMUC WHERE MA_DV = OLD.MA_DV AND MA_HQ = OLD.MA_HQ AND MA_NPL = OLD.MA_NPL);
END;

CREATE TRIGGER DTOKHAIMD_XOA AFTER DELETE ON DTOKHAIMD
BEGIN
    DELETE FROM DHANGMDDK WHERE TK_ID = OLD.TK_ID;
    DELETE FROM DTKTG_PP1 WHERE TK_ID = OLD.TK_ID;
    DELETE FROM DHANGTKTG_PP1 WHERE TK_ID = OLD.TK_ID;
END;

CREATE TRIGGER DHANGMDDK_XOA AFTER DELETE ON DHANGMDDK
BEGIN
    DELETE FROM DHANGTKTG_PP1 WHERE TK_ID = OLD.TK_ID AND HANG_ID = OLD.HANG_ID;
END;

CREATE TRIGGER SXXK_DTOKHAIMD_XOA AFTER DELETE ON SXXK_DTOKHAIMD
BEGIN
    DELETE FROM SXXK_DHANGMDDK WHERE TK_ID = OLD.TK_ID;
END;

CREATE TRIGGER GC_DTOKHAI_XOA AFTER DELETE ON GC_DTOKHAI
BEGIN
    DELETE FROM GC_DTOKHAIMD WHERE HD_ID = OLD.HD_ID AND TK_ID = OLD.TK_ID;
    DELETE FROM GC_DTOKHAICT WHERE HD_ID = OLD.HD_ID AND TK_ID = OLD.TK_ID;
    DELETE FROM GC_DHANGMD WHERE HD_ID = OLD.HD_ID AND TK_ID = OLD.TK_ID;
    DELETE FROM GC_DBKECU WHERE HD_ID = OLD.HD_ID AND TK_ID = OLD.TK_ID;
END;

CREATE TRIGGER GC_DHANGMD_XOA AFTER DELETE ON GC_DHANGMD
BEGIN
    DELETE FROM GC_DHANGMD_NL WHERE HD_ID = OLD.HD_ID AND TK_ID = OLD.TK_ID AND MA_HANG = OLD.MA_HANG AND MA_PHU = OLD.MA_PHU;
    DELETE FROM GC_DHANGMD_SP WHERE HD_ID = OLD.HD_ID AND TK_ID = OLD.TK_ID AND MA_HANG = OLD.MA_HANG AND MA_PHU = OLD.MA_PHU;
    DELETE FROM GC_DHANGMD_TB WHERE HD_ID = OLD.HD_ID AND TK_ID = OLD.TK_ID AND MA_HANG = OLD.MA_HANG AND MA_PHU = OLD.MA_PHU;
END;

CREATE TRIGGER GC_DBKECU_XOA AFTER DELETE ON GC_DBKECU
BEGIN
    DELETE FROM GC_DBKECU_HANG WHERE HD_ID = OLD.HD_ID AND TK_ID = OLD.TK_ID;
END;

-- ============================================================================================
-- Seed: what the program needs to start and log in, and small starting catalogues
-- ============================================================================================

-- The administrators' group and the built-in user KTX (empty password: clsSecurity.GetMD5 of "").
INSERT INTO SGROUP(GID, GNAME) VALUES(1, 'Quản trị hệ thống');
INSERT INTO SUSERINFO(LOGIN_NAME, PASS_WORD, FIRST_NAME, GID, DATE_CREATED) VALUES('KTX', 'D41D8--CD98F--00B20--4E980--0998E--CF8427E', 'Quản trị hệ thống', 1, '2024-01-01 00:00:00');

-- KTX's group may use every item of the main window's menu and tool bar (MID = the item's Name;
-- clsMenu keeps the items named O… open for everyone anyway).
INSERT INTO SUSERRIGHTS(GID, MID) VALUES(1, 'OHethong');
INSERT INTO SUSERRIGHTS(GID, MID) VALUES(1, 'OmDangNhap');
INSERT INTO SUSERRIGHTS(GID, MID) VALUES(1, 'đổiMậtKhẩuToolStripMenuItem');
INSERT INTO SUSERRIGHTS(GID, MID) VALUES(1, 'quảnTrịChươngTrìnhToolStripMenuItem');
INSERT INTO SUSERRIGHTS(GID, MID) VALUES(1, 'quảnLýNhómVàQuyềnHạnToolStripMenuItem');
INSERT INTO SUSERRIGHTS(GID, MID) VALUES(1, 'quảnLýNgườiDùngToolStripMenuItem');
INSERT INTO SUSERRIGHTS(GID, MID) VALUES(1, 'xemNhậtKýLỗiToolStripMenuItem');
INSERT INTO SUSERRIGHTS(GID, MID) VALUES(1, 'truyVấnDữLiệuBằngTSQLToolStripMenuItem');
INSERT INTO SUSERRIGHTS(GID, MID) VALUES(1, 'mCaiDatNgamDinh');
INSERT INTO SUSERRIGHTS(GID, MID) VALUES(1, 'toolStripMenuItem7');
INSERT INTO SUSERRIGHTS(GID, MID) VALUES(1, 'OtoolStripMenuItem4');
INSERT INTO SUSERRIGHTS(GID, MID) VALUES(1, 'OmTatChuongTrinh');
INSERT INTO SUSERRIGHTS(GID, MID) VALUES(1, 'toolStripMenuItem3');
INSERT INTO SUSERRIGHTS(GID, MID) VALUES(1, 'tờKhaiGiaCôngNhậpKhẩuToolStripMenuItem');
INSERT INTO SUSERRIGHTS(GID, MID) VALUES(1, 'tờKhaiGiaCôngXuấtKhẩuToolStripMenuItem');
INSERT INTO SUSERRIGHTS(GID, MID) VALUES(1, 'xTruyềnDữLiệuQuaInternetToolStripMenuItem');
INSERT INTO SUSERRIGHTS(GID, MID) VALUES(1, 'toolStripMenuItem5');
INSERT INTO SUSERRIGHTS(GID, MID) VALUES(1, 'đăngKýDanhMụcNguyênLiệuToolStripMenuItem');
INSERT INTO SUSERRIGHTS(GID, MID) VALUES(1, 'đăngKýDanhMụcSảnPhẩmToolStripMenuItem');
INSERT INTO SUSERRIGHTS(GID, MID) VALUES(1, 'đăngKýĐịnhMứcToolStripMenuItem');
INSERT INTO SUSERRIGHTS(GID, MID) VALUES(1, 'đăngKýTờKhaiNhậpSXXKToolStripMenuItem');
INSERT INTO SUSERRIGHTS(GID, MID) VALUES(1, 'đăngKýTờKhaiXuấtSXXKToolStripMenuItem');
INSERT INTO SUSERRIGHTS(GID, MID) VALUES(1, 'kếtChuyểnDữLiệuĐãKhaiTừSXXKToolStripMenuItem');
INSERT INTO SUSERRIGHTS(GID, MID) VALUES(1, 'mSXXK');
INSERT INTO SUSERRIGHTS(GID, MID) VALUES(1, 'xTruyềnDữLiệuQuaInternetToolStripMenuItem1');
INSERT INTO SUSERRIGHTS(GID, MID) VALUES(1, 'toolStripMenuItem6');
INSERT INTO SUSERRIGHTS(GID, MID) VALUES(1, 'đăngKýHợpĐồngGiaCôngToolStripMenuItem');
INSERT INTO SUSERRIGHTS(GID, MID) VALUES(1, 'toolStripMenuItem8');
INSERT INTO SUSERRIGHTS(GID, MID) VALUES(1, 'tờKhaiGiaCôngNhậpKhẩuToolStripMenuItem1');
INSERT INTO SUSERRIGHTS(GID, MID) VALUES(1, 'tờKhaiGiaCôngXuấtKhẩuToolStripMenuItem1');
INSERT INTO SUSERRIGHTS(GID, MID) VALUES(1, 'tờKhaiChuyểnTiếpNhậpToolStripMenuItem');
INSERT INTO SUSERRIGHTS(GID, MID) VALUES(1, 'tờKhaiGCChuyểnTiếpXuấtToolStripMenuItem');
INSERT INTO SUSERRIGHTS(GID, MID) VALUES(1, 'nạpDữLiệuTừGCCủaHảiQuanToolStripMenuItem');
INSERT INTO SUSERRIGHTS(GID, MID) VALUES(1, 'mGC');
INSERT INTO SUSERRIGHTS(GID, MID) VALUES(1, 'xTruyềnDữLiệuQuaInternetToolStripMenuItem2');
INSERT INTO SUSERRIGHTS(GID, MID) VALUES(1, 'khaiThácThôngTinToolStripMenuItem');
INSERT INTO SUSERRIGHTS(GID, MID) VALUES(1, 'hàngKinhDoanhToolStripMenuItem');
INSERT INTO SUSERRIGHTS(GID, MID) VALUES(1, 'xemDanhSáchTờKhaiNhậpKhẩuToolStripMenuItem');
INSERT INTO SUSERRIGHTS(GID, MID) VALUES(1, 'xemDanhSáchTờKhaiXuấtKhẩuToolStripMenuItem');
INSERT INTO SUSERRIGHTS(GID, MID) VALUES(1, 'hàngSảnXuấtXuấtKhẩuToolStripMenuItem');
INSERT INTO SUSERRIGHTS(GID, MID) VALUES(1, 'xemDanhSáchTờKhaiNhậpKhẩuToolStripMenuItem1');
INSERT INTO SUSERRIGHTS(GID, MID) VALUES(1, 'xemDanhSáchTờKhaiXuấtKhẩuToolStripMenuItem1');
INSERT INTO SUSERRIGHTS(GID, MID) VALUES(1, 'mnuBaoCaoNPLTonSX');
INSERT INTO SUSERRIGHTS(GID, MID) VALUES(1, 'hàngGiaCôngToolStripMenuItem');
INSERT INTO SUSERRIGHTS(GID, MID) VALUES(1, 'mnuBaoCaoNPLTonGC');
INSERT INTO SUSERRIGHTS(GID, MID) VALUES(1, 'toolStripMenuItem2');
INSERT INTO SUSERRIGHTS(GID, MID) VALUES(1, 'toolStripMenuItem4');
INSERT INTO SUSERRIGHTS(GID, MID) VALUES(1, 'traCứuVănBảnPhápLuậtHảiQuanToolStripMenuItem');
INSERT INTO SUSERRIGHTS(GID, MID) VALUES(1, 'biểuThuếXuấtNhậpKhẩuToolStripMenuItem');
INSERT INTO SUSERRIGHTS(GID, MID) VALUES(1, 'quảnLýTàiKhoảnTiềnGửiToolStripMenuItem');
INSERT INTO SUSERRIGHTS(GID, MID) VALUES(1, 'trợGiúpToolStripMenuItem');
INSERT INTO SUSERRIGHTS(GID, MID) VALUES(1, 'cụcHảiQuanCácTỉnhToolStripMenuItem');
INSERT INTO SUSERRIGHTS(GID, MID) VALUES(1, 'đơnVịHảiQuanCửaKhẩuToolStripMenuItem');
INSERT INTO SUSERRIGHTS(GID, MID) VALUES(1, 'mDoanhNghiepXNK');
INSERT INTO SUSERRIGHTS(GID, MID) VALUES(1, 'đơnVịTínhToolStripMenuItem');
INSERT INTO SUSERRIGHTS(GID, MID) VALUES(1, 'loạiHìnhXuấtNhậpKhẩuToolStripMenuItem');
INSERT INTO SUSERRIGHTS(GID, MID) VALUES(1, 'phươngTiệnVậnTảiToolStripMenuItem');
INSERT INTO SUSERRIGHTS(GID, MID) VALUES(1, 'nướcXuấtXứToolStripMenuItem');
INSERT INTO SUSERRIGHTS(GID, MID) VALUES(1, 'cửaKhẩuXếpDỡHàngToolStripMenuItem');
INSERT INTO SUSERRIGHTS(GID, MID) VALUES(1, 'aPhươngThứcThanhToánToolStripMenuItem');
INSERT INTO SUSERRIGHTS(GID, MID) VALUES(1, 'bĐồngTiềnThanhToánToolStripMenuItem');
INSERT INTO SUSERRIGHTS(GID, MID) VALUES(1, 'toolStripMenuItem1');
INSERT INTO SUSERRIGHTS(GID, MID) VALUES(1, 'cDanhMụcLoạiSảnPhẩmGiaCôngToolStripMenuItem');
INSERT INTO SUSERRIGHTS(GID, MID) VALUES(1, 'OTroGiup');
INSERT INTO SUSERRIGHTS(GID, MID) VALUES(1, 'OmDangKy');
INSERT INTO SUSERRIGHTS(GID, MID) VALUES(1, 'OmoolStripMenuItem8');
INSERT INTO SUSERRIGHTS(GID, MID) VALUES(1, 'OoolStripMenuItem10');
INSERT INTO SUSERRIGHTS(GID, MID) VALUES(1, 'OtoolStripMenuItem2');
INSERT INTO SUSERRIGHTS(GID, MID) VALUES(1, 'OCheckError');
INSERT INTO SUSERRIGHTS(GID, MID) VALUES(1, 'OSenData4CheckError');
INSERT INTO SUSERRIGHTS(GID, MID) VALUES(1, 'OXemHuongDanLoi');
INSERT INTO SUSERRIGHTS(GID, MID) VALUES(1, 'OCheck4Update');
INSERT INTO SUSERRIGHTS(GID, MID) VALUES(1, 'OoolStripMenuItem9');
INSERT INTO SUSERRIGHTS(GID, MID) VALUES(1, 'OThongBao');
INSERT INTO SUSERRIGHTS(GID, MID) VALUES(1, 'OTacGia');
INSERT INTO SUSERRIGHTS(GID, MID) VALUES(1, 'toolStripButton1');
INSERT INTO SUSERRIGHTS(GID, MID) VALUES(1, 'toolStripButton10');
INSERT INTO SUSERRIGHTS(GID, MID) VALUES(1, 'toolStripButton3');
INSERT INTO SUSERRIGHTS(GID, MID) VALUES(1, 'toolStripButton6');
INSERT INTO SUSERRIGHTS(GID, MID) VALUES(1, 'ObtnThoat');
INSERT INTO SUSERRIGHTS(GID, MID) VALUES(1, 'toolStripButton2');
INSERT INTO SUSERRIGHTS(GID, MID) VALUES(1, 'toolStripButton4');
INSERT INTO SUSERRIGHTS(GID, MID) VALUES(1, 'toolStripButton9');
INSERT INTO SUSERRIGHTS(GID, MID) VALUES(1, 'toolStripButton8');
INSERT INTO SUSERRIGHTS(GID, MID) VALUES(1, 'toolStripButton7');
INSERT INTO SUSERRIGHTS(GID, MID) VALUES(1, 'toolStripButton5');
INSERT INTO SUSERRIGHTS(GID, MID) VALUES(1, 'khiMenuNàyMởRaSẽXảRaSựKiệnToolStripMenuItem');
INSERT INTO SUSERRIGHTS(GID, MID) VALUES(1, 'nạpDữLiệuTừECUSKDCủaTCHQToolStripMenuItem');

-- KTX's defaults (the values the program falls back to when none are stored).
INSERT INTO SMACDINH(LOGIN_NAME, MA_GT, GIA_TRI) VALUES('KTX', 'LE_LUONG', '2');
INSERT INTO SMACDINH(LOGIN_NAME, MA_GT, GIA_TRI) VALUES('KTX', 'LE_GIA', '2');
INSERT INTO SMACDINH(LOGIN_NAME, MA_GT, GIA_TRI) VALUES('KTX', 'LE_DM', '6');
INSERT INTO SMACDINH(LOGIN_NAME, MA_GT, GIA_TRI) VALUES('KTX', 'LE_KHAC', '2');
INSERT INTO SMACDINH(LOGIN_NAME, MA_GT, GIA_TRI) VALUES('KTX', 'LE_HS', '10');
INSERT INTO SMACDINH(LOGIN_NAME, MA_GT, GIA_TRI) VALUES('KTX', 'INLYDOMIENTHUE', 'False');
INSERT INTO SMACDINH(LOGIN_NAME, MA_GT, GIA_TRI) VALUES('KTX', 'INTT15', 'False');

-- Contract annex types (read-only in the program).
INSERT INTO SLOAIPK(MA_LPK, TEN_LPK) VALUES('H06', 'Gia hạn hợp đồng');
INSERT INTO SLOAIPK(MA_LPK, TEN_LPK) VALUES('H10', 'Thay đổi mục đích, nội dung hợp đồng');
INSERT INTO SLOAIPK(MA_LPK, TEN_LPK) VALUES('H11', 'Thay đổi đơn vị thuê gia công');
INSERT INTO SLOAIPK(MA_LPK, TEN_LPK) VALUES('N01', 'Bổ sung nguyên phụ liệu');
INSERT INTO SLOAIPK(MA_LPK, TEN_LPK) VALUES('N05', 'Điều chỉnh tổng nhu cầu nguyên phụ liệu');
INSERT INTO SLOAIPK(MA_LPK, TEN_LPK) VALUES('N06', 'Thay đổi đơn vị tính nguyên phụ liệu');
INSERT INTO SLOAIPK(MA_LPK, TEN_LPK) VALUES('N11', 'Hủy nguyên phụ liệu');
INSERT INTO SLOAIPK(MA_LPK, TEN_LPK) VALUES('S06', 'Điều chỉnh đơn vị tính sản phẩm');
INSERT INTO SLOAIPK(MA_LPK, TEN_LPK) VALUES('S09', 'Điều chỉnh tổng nhu cầu sản phẩm');
INSERT INTO SLOAIPK(MA_LPK, TEN_LPK) VALUES('S10', 'Điều chỉnh thông tin sản phẩm');
INSERT INTO SLOAIPK(MA_LPK, TEN_LPK) VALUES('S13', 'Bổ sung sản phẩm');
INSERT INTO SLOAIPK(MA_LPK, TEN_LPK) VALUES('S15', 'Bổ sung lệnh sản xuất');
INSERT INTO SLOAIPK(MA_LPK, TEN_LPK) VALUES('T01', 'Điều chỉnh tăng giảm thiết bị tạm nhập');
INSERT INTO SLOAIPK(MA_LPK, TEN_LPK) VALUES('T07', 'Bổ sung thiết bị');

-- Starting catalogues; the program's catalogue forms maintain them.
INSERT INTO SCUCHQ(MA_CUC, TEN_CUC) VALUES('01', 'Cục Hải quan TP Hà Nội');
INSERT INTO SCUCHQ(MA_CUC, TEN_CUC) VALUES('02', 'Cục Hải quan TP Hồ Chí Minh');
INSERT INTO SCUCHQ(MA_CUC, TEN_CUC) VALUES('03', 'Cục Hải quan TP Hải Phòng');
INSERT INTO SHAIQUAN(MA_HQ, TEN_HQ) VALUES('C01B', 'Chi cục Hải quan Bắc Hà Nội');
INSERT INTO SHAIQUAN(MA_HQ, TEN_HQ) VALUES('C02C', 'Chi cục Hải quan Cửa khẩu Cảng Sài Gòn KV I');
INSERT INTO SHAIQUAN(MA_HQ, TEN_HQ) VALUES('C03C', 'Chi cục Hải quan Cửa khẩu Cảng Hải Phòng KV I');
INSERT INTO SCUAKHAU(MA_CK, TEN_CK, MA_CUC) VALUES('VNHAN', 'Sân bay quốc tế Nội Bài', '01');
INSERT INTO SCUAKHAU(MA_CK, TEN_CK, MA_CUC) VALUES('VNCLI', 'Cảng Cát Lái', '02');
INSERT INTO SCUAKHAU(MA_CK, TEN_CK, MA_CUC) VALUES('VNSGN', 'Sân bay quốc tế Tân Sơn Nhất', '02');
INSERT INTO SCUAKHAU(MA_CK, TEN_CK, MA_CUC) VALUES('VNHPH', 'Cảng Hải Phòng', '03');
INSERT INTO SLHINHMD(MA_LH, TEN_LH, TEN_VT) VALUES('NKD01', 'Nhập kinh doanh', 'NKD');
INSERT INTO SLHINHMD(MA_LH, TEN_LH, TEN_VT) VALUES('XKD01', 'Xuất kinh doanh', 'XKD');
INSERT INTO SLHINHMD(MA_LH, TEN_LH, TEN_VT) VALUES('NSX01', 'Nhập để sản xuất hàng xuất khẩu', 'NSXXK');
INSERT INTO SLHINHMD(MA_LH, TEN_LH, TEN_VT) VALUES('XSX01', 'Xuất sản phẩm sản xuất xuất khẩu', 'XSXXK');
INSERT INTO SLHINHMD(MA_LH, TEN_LH, TEN_VT) VALUES('NGC01', 'Nhập gia công', 'NGC');
INSERT INTO SLHINHMD(MA_LH, TEN_LH, TEN_VT) VALUES('XGC01', 'Xuất gia công', 'XGC');
INSERT INTO SLHINHMD(MA_LH, TEN_LH, TEN_VT) VALUES('NCT01', 'Nhập gia công chuyển tiếp', 'NGCCT');
INSERT INTO SLHINHMD(MA_LH, TEN_LH, TEN_VT) VALUES('XCT01', 'Xuất gia công chuyển tiếp', 'XGCCT');
INSERT INTO SNUOC(MA_NUOC, TEN_NUOC) VALUES('VN', 'Việt Nam');
INSERT INTO SNUOC(MA_NUOC, TEN_NUOC) VALUES('CN', 'Trung Quốc');
INSERT INTO SNUOC(MA_NUOC, TEN_NUOC) VALUES('JP', 'Nhật Bản');
INSERT INTO SNUOC(MA_NUOC, TEN_NUOC) VALUES('KR', 'Hàn Quốc');
INSERT INTO SNUOC(MA_NUOC, TEN_NUOC) VALUES('TW', 'Đài Loan');
INSERT INTO SNUOC(MA_NUOC, TEN_NUOC) VALUES('US', 'Hoa Kỳ');
INSERT INTO SNUOC(MA_NUOC, TEN_NUOC) VALUES('DE', 'Đức');
INSERT INTO SNGTE(MA_NT, TEN_NT, TEN_NUOC) VALUES('VND', 'Đồng Việt Nam', 'Việt Nam');
INSERT INTO SNGTE(MA_NT, TEN_NT, TEN_NUOC) VALUES('USD', 'Đô la Mỹ', 'Hoa Kỳ');
INSERT INTO SNGTE(MA_NT, TEN_NT, TEN_NUOC) VALUES('EUR', 'Euro', 'Đức');
INSERT INTO SNGTE(MA_NT, TEN_NT, TEN_NUOC) VALUES('JPY', 'Yên Nhật', 'Nhật Bản');
INSERT INTO SNGTE(MA_NT, TEN_NT, TEN_NUOC) VALUES('CNY', 'Nhân dân tệ', 'Trung Quốc');
INSERT INTO SNGTE(MA_NT, TEN_NT, TEN_NUOC) VALUES('KRW', 'Won Hàn Quốc', 'Hàn Quốc');
INSERT INTO SDVT(MA_DVT, TEN_DVT) VALUES('PCE', 'Chiếc');
INSERT INTO SDVT(MA_DVT, TEN_DVT) VALUES('SET', 'Bộ');
INSERT INTO SDVT(MA_DVT, TEN_DVT) VALUES('PR', 'Đôi');
INSERT INTO SDVT(MA_DVT, TEN_DVT) VALUES('KGM', 'Kilôgam');
INSERT INTO SDVT(MA_DVT, TEN_DVT) VALUES('TNE', 'Tấn');
INSERT INTO SDVT(MA_DVT, TEN_DVT) VALUES('MTR', 'Mét');
INSERT INTO SDVT(MA_DVT, TEN_DVT) VALUES('MTK', 'Mét vuông');
INSERT INTO SDVT(MA_DVT, TEN_DVT) VALUES('LTR', 'Lít');
INSERT INTO SDVT(MA_DVT, TEN_DVT) VALUES('CTN', 'Thùng');
INSERT INTO SPTTT(MA_PTTT) VALUES('TM');
INSERT INTO SPTTT(MA_PTTT) VALUES('CK');
INSERT INTO SPTTT(MA_PTTT) VALUES('TTR');
INSERT INTO SPTTT(MA_PTTT) VALUES('LC');
INSERT INTO SPTTT(MA_PTTT) VALUES('DA');
INSERT INTO SPTTT(MA_PTTT) VALUES('DP');
INSERT INTO SPTTT(MA_PTTT) VALUES('KC');
INSERT INTO SPTVT(MA_PTVT, TEN_PTVT) VALUES('1', 'Đường biển');
INSERT INTO SPTVT(MA_PTVT, TEN_PTVT) VALUES('2', 'Đường sắt');
INSERT INTO SPTVT(MA_PTVT, TEN_PTVT) VALUES('3', 'Đường bộ');
INSERT INTO SPTVT(MA_PTVT, TEN_PTVT) VALUES('4', 'Đường hàng không');
INSERT INTO SPTVT(MA_PTVT, TEN_PTVT) VALUES('5', 'Đường bưu điện');
INSERT INTO SPTVT(MA_PTVT, TEN_PTVT) VALUES('9', 'Khác');
INSERT INTO SDKGH(MA_GH) VALUES('CIF');
INSERT INTO SDKGH(MA_GH) VALUES('CFR');
INSERT INTO SDKGH(MA_GH) VALUES('FOB');
INSERT INTO SDKGH(MA_GH) VALUES('EXW');
INSERT INTO SDKGH(MA_GH) VALUES('FCA');
INSERT INTO SDKGH(MA_GH) VALUES('CIP');
INSERT INTO SDKGH(MA_GH) VALUES('CPT');
INSERT INTO SDKGH(MA_GH) VALUES('DAP');
INSERT INTO SDKGH(MA_GH) VALUES('DDP');
