/*
 * A bag of string values by position that the catalogue and user forms fill from their boxes
 * before building SQL (Value[1], Value[2], ...; frmManageUsers indexes it with boSUSERINFO), in the
 * same shape as BE.
 */
namespace VELBEVIK
{
    public class KeyValueBag
    {
        public string[] Value = new string[60];
        public KeyValueBag() { }
    }

    /// <summary>
    /// Vị trí các trường của SUSERINFO trong KeyValueBag.Value (frmManageUsers); mật khẩu nhập lại
    /// đứng ngay sau mật khẩu.
    /// </summary>
    public enum boSUSERINFO
    {
        eLOGIN_NAME = 1,
        ePASS_WORD = 2,
        eCONFIRM_PASS = 3,
        eFIRST_NAME = 4,
        eGID = 5,
        eDATE_CREATED = 6
    }
}
