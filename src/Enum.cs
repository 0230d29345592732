/*
 * Holds the shared enums of the namespace, including a four-value record status (Normal, Inserted,
 * Updated, Deleted). It also declares the internal interface through which KTXBEDBContext asks
 * each table to write its changes inside one transaction.
 */
namespace VELBEVIK
{
    public enum DBStatus
    {
        Normal = 0,
        Inserted = 1,
        Updated = 2,
        Deleted = 3,
    }
    /// <summary>
    /// SubmitAll receives the transaction the context opened, and the context adds up the counts it
    /// returns.
    /// </summary>
    internal interface IDBTable
    {
        int SubmitAll(System.Data.IDbTransaction trans);
     }
}
namespace VELBEVIK
{
    /// <summary>
    /// Each single corner owns one bit (TopLeft 1, TopRight 2, BottomLeft 4, BottomRight 8), and
    /// every combined member is their bitwise OR, e.g. TopLeft_BottomLeft = 1 | 4 = 5 and All = 15;
    /// no Flags attribute is applied.
    /// </summary>
    public enum eCorner
    {
        None = 0x0,
        TopLeft = 0x1,
        TopRight = 0x2,
        TopLeft_TopRight = 0x3,
        BottomLeft = 0x4,
        TopLeft_BottomLeft = 0x5,
        TopRight_BottomLeft = 0x6,
        TopLeft_TopRight_BottomLeft = 0x7,
        BottomRight = 0x8,
        BottomRight_TopLeft = 0x9,
        BottomRight_TopRight = 0xa,
        BottomRight_TopLeft_TopRight = 0xb,
        BottomRight_BottomLeft = 0xc,
        BottomRight_TopLeft_BottomLeft = 0xd,
        BottomRight_TopRight_BottomLeft = 0xe,
        All = 15
    }
    public enum eLineNearGadient
    {
        Horizontal,
        Vertical,
        ForwardDiagonal,
        BackwardDiagonal,
        None
    }
}
namespace VELBEVIK
{
    public enum eAlertType
    {
        BaoLoiNang = 1,
        CanhBao,
        ThongTin,
        HoiDap,
        Khac,
        BaoLoiMsg
    }
    public enum eButtonType
    {
        DongY = 1,
        DongYHuyBo,
        CoKhong,
        QuyetThoi
    }
}
namespace VELBEVIK
{
    public enum ePhuongThuc
    {
        KhaiBao = 1,
        PhanHoi
    }
}
namespace VELBEVIK
{
    public enum eLoaiChungTu
    {
        ToKhai = 1,
        NPL,
        SP,
        DM
    }

    public enum eKetQuaKB
    {
        ThanhCong = 1,
        Loi
    }
}
