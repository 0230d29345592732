/*
 * Builds the outgoing XML envelopes for the item exchange as strings. Registration lists one
 * NPL.ITEM per row of ListHang. Cancellation and the information request name a declaration by
 * SoTNDT and NamTNDT, and the reply request is keyed by ReferenceID. Callers set the properties
 * first. Every builder reads FromTo, MessageID and ReferenceID, none changes state, and names pass
 * through clsAll.XMLAnTiError before they are inserted.
 */
using System.Collections.Generic;

using System.Web.Services;
using System.Data;
using System.Data.OleDb;


namespace VELBEVIK
{
    /// <summary>
    /// Uses the same property-and-builder shape as the declaration class but has no header-record
    /// object, so the registration body comes from the goods table alone.
    /// </summary>
    public class clsKB_SX_NPL
    {
        #region Local

        /// <summary>
        /// Backing field for MessageID, written into the messageId element of every header; a null
        /// value gives an empty element.
        /// </summary>
        protected string xMsgID;
        /// <summary>
        /// Backing field for ReferenceID, written into the Subject reference of all four messages
        /// and into DU_LIEU of the reply request.
        /// </summary>
        protected string xRefID;
        /// <summary>
        /// Number used together with NamTNDT to name the declaration in the cancellation and
        /// information request.
        /// </summary>
        protected string xSOTN;
        /// <summary>
        /// Year written beside SoTNDT as NAM_TN in the cancellation and information request.
        /// </summary>
        protected string xNAMTN;

        /// <summary>
        /// Sender and receiver details dereferenced by every builder, both in the header and in
        /// THONG_TIN, so this must be set before any builder runs.
        /// </summary>
        protected clsObject.objFROMTO xFrTo;

        /// <summary>
        /// Rows for the registration message. Only the first table is read, and it must contain
        /// MA_NPL, MA_HS, TEN_NPL and MA_DVT.
        /// </summary>
        protected DataSet xListHang;

        #endregion
        /// <summary>
        /// Message ID 
        /// </summary>
        public string MessageID
        {
            get { return xMsgID; }
            set { this.xMsgID = value; }
        }
        /// <summary>
        /// Reference ID
        /// </summary>
        public string ReferenceID
        {
            get { return xRefID; }
            set { this.xRefID = value; }
        }
        /// <summary>
        /// Số tờ khai
        /// </summary>
        public string SoTNDT
        {
            get { return xSOTN; }
            set { xSOTN = value; }
        }
        /// <summary>
        /// Năm đăng ký tờ khai
        /// </summary>
        public string NamTNDT
        {
            get { return xNAMTN; }
            set { xNAMTN = value; }
        }

        /// <summary>
        /// vào ra
        /// </summary>
        public clsObject.objFROMTO FromTo
        {
            get { return xFrTo; }
            set { this.xFrTo = value; }
        }

        /// <summary>
        /// List Mat hang
        /// </summary>
        public DataSet ListHang
        {
            get { return xListHang; }
            set { xListHang = value; }
        }
        /// <summary>
        /// public string KB_GET_SENDXML()
        /// </summary>
        /// <returns></returns>
        public string KB_GET_SENDXML()
        {
            // Builds the registration message with type 5 and function 1. The body is an SXXK
            // block with YEU_CAU DANG_KY_NPL that lists every row of ListHang.
            string strResult = string.Empty;
            // This is the only builder that declares UTF-8 in the XML declaration. The declaration
            // is only text, so whatever writes this string out must actually encode it as UTF-8.
            strResult += "<?xml version='1.0' encoding='UTF-8' ?>";


            strResult += "<Envelope xmlns:xsi='http://www.w3.org/2001/XMLSchema-instance'>";
            strResult += "<Header>";
            strResult += "<Reference>";
            strResult += "<version>1.00</version>";
            strResult += "<messageId>" + MessageID + "</messageId>";
            strResult += "<VAN>VAN</VAN>";
            strResult += "</Reference>";
            strResult += "<From>";
            // Names pass through clsAll.XMLAnTiError here, where the declaration class uses U2T
            // and SecurityElement.Escape. The identity codes are inserted as they are.
            strResult += "<name>" + clsAll.XMLAnTiError(FromTo.TEN_DV) + "</name>";
            strResult += "<identity>" + FromTo.MA_DV + "</identity>";
            strResult += "</From>";
            strResult += "<To>";
            strResult += "<name>" + clsAll.XMLAnTiError(FromTo.TEN_HQ) + "</name>";
            strResult += "<identity>" + FromTo.MA_HQ + "</identity>";
            strResult += "</To>";
            strResult += "<Subject>";
            strResult += "<type>5</type>";
            strResult += "<function>1</function>";
            strResult += "<reference>" + ReferenceID + "</reference>";
            strResult += "<sendApplication>ECUS_KD</sendApplication>";
            strResult += "<receiveApplication>HQ-TQDT2005</receiveApplication>";
            strResult += "</Subject>";
            strResult += "</Header>";
            strResult += "<Body>";
            strResult += "<Content>";

            // Root names a schema file through xsi:noNamespaceSchemaLocation, and each SXXK
            // message names its own file. Nothing here validates the text against that schema.
            strResult += "<Root xmlns:sql='urn:schemas-microsoft-com:mapping-schema' xmlns:xsi='http://www.w3.org/2001/XMLSchema-instance' xsi:noNamespaceSchemaLocation='SXXK_NPL_DK.xsd' type='SXXK'>";
            // PHIEN_BAN_CHINH and PHIEN_BAN_PHU hold the same fixed values in all three SXXK
            // messages, so changing them means changing each builder.
            strResult += "<SXXK PHIEN_BAN_CHINH='1.165' PHIEN_BAN_PHU='00' YEU_CAU='DANG_KY_NPL'>";
            strResult += "<THONG_TIN>";
            strResult += "<DON_VI_GUI MA_DV='" + FromTo.MA_DV + "' TEN_DV='" + clsAll.XMLAnTiError(FromTo.TEN_DV) + "' />";
            strResult += "<HQ_NHAN MA_HQ='" + FromTo.MA_HQ + "' TEN_HQ='" + clsAll.XMLAnTiError(FromTo.TEN_HQ) + "' />";
            strResult += "</THONG_TIN>";
            strResult += "<DU_LIEU>";
            strResult += "<NPL>";
            // An empty first table gives an empty NPL element. A null ListHang throws
            // NullReferenceException, and a DataSet without tables throws
            // IndexOutOfRangeException.
            for (int i = 0; i < ListHang.Tables[0].Rows.Count; i++)
            {
                System.Data.DataRow dr = ListHang.Tables[0].Rows[i];
                // STT numbers the items from 1 in table order, so the third row gets STT='3'. The
                // trailing space separates MA_HS from TEN_NPL when this piece and the next join
                // into one start tag.
                strResult += "<NPL.ITEM STT='" + (i + 1) + "' MA_NPL='" + dr["MA_NPL"].ToString() + "' MA_HS='" + dr["MA_HS"].ToString() + "' ";
                // TEN_NPL is the only row value passed through XMLAnTiError. Codes go into
                // single-quoted attributes as their ToString text, and a DBNull cell gives an
                // empty attribute.
                strResult += "TEN_NPL='" + clsAll.XMLAnTiError(dr["TEN_NPL"].ToString()) + "' MA_DVT='" + dr["MA_DVT"].ToString() + "' />";
            }
            strResult += "</NPL>";
            strResult += "</DU_LIEU>";
            strResult += "</SXXK>";
            strResult += "</Root>";
            strResult += "</Content>";
            strResult += "</Body>";
            strResult += "</Envelope>";

            return strResult;
        }
        /// <summary>
        /// Huy to khai
        /// </summary>
        /// <returns></returns>
        public string HUY_GET_SENDXML()
        {
            // Builds the cancellation message: type 1, function 2, schema SXXK_TKN_HUY.xsd and
            // YEU_CAU HUY_NPL. The declaration is identified only by SoTNDT and NamTNDT.
            string strResult = string.Empty;

            strResult += "<?xml version='1.0' ?>";


            strResult += "<Envelope xmlns:xsi='http://www.w3.org/2001/XMLSchema-instance'>";
            strResult += "<Header>";
            strResult += "<Reference>";
            strResult += "<version>1.00</version>";
            strResult += "<messageId>" + MessageID + "</messageId>";
            strResult += "<VAN>VAN</VAN>";
            strResult += "</Reference>";
            strResult += "<From>";
            strResult += "<name>" + clsAll.XMLAnTiError(FromTo.TEN_DV) + "</name>";
            strResult += "<identity>" + FromTo.MA_DV + "</identity>";
            strResult += "</From>";
            strResult += "<To>";
            strResult += "<name>" + clsAll.XMLAnTiError(FromTo.TEN_HQ) + "</name>";
            strResult += "<identity>" + FromTo.MA_HQ + "</identity>";
            strResult += "</To>";
            strResult += "<Subject>";
            strResult += "<type>1</type>";
            strResult += "<function>2</function>";
            strResult += "<reference>" + ReferenceID + "</reference>";
            strResult += "<sendApplication>ECUS_KD</sendApplication>";
            strResult += "<receiveApplication>HQ-TQDT2005</receiveApplication>";
            strResult += "</Subject>";
            strResult += "</Header>";
            strResult += "<Body>";
            strResult += "<Content>";

            strResult += "<Root xmlns:sql='urn:schemas-microsoft-com:mapping-schema' xmlns:xsi='http://www.w3.org/2001/XMLSchema-instance' xsi:noNamespaceSchemaLocation='SXXK_TKN_HUY.xsd' type='SXXK'>";
            strResult += "<SXXK PHIEN_BAN_CHINH='1.165' PHIEN_BAN_PHU='00' YEU_CAU='HUY_NPL'>";
            strResult += "<THONG_TIN>";
            strResult += "<DON_VI_GUI MA_DV='" + FromTo.MA_DV + "' TEN_DV='" + clsAll.XMLAnTiError(FromTo.TEN_DV) + "' />";
            strResult += "<HQ_NHAN MA_HQ='" + FromTo.MA_HQ + "' TEN_HQ='" + clsAll.XMLAnTiError(FromTo.TEN_HQ) + "' />";
            strResult += "</THONG_TIN>";

            // Both values go unescaped into single-quoted attributes. If both are null, the output
            // is SO_TN='' NAM_TN=''.
            strResult += "<DU_LIEU SO_TN='" + SoTNDT + "' NAM_TN='" + NamTNDT + "' />";
            strResult += "</SXXK>";
            strResult += "</Root>";
            strResult += "</Content>";
            strResult += "</Body>";
            strResult += "</Envelope>";
            return strResult;
        }
        /// <summary>
        /// Xác nhận hủy
        /// </summary>
        /// <returns></returns>
        public string XNKB_GET_SENDXML()
        {
            // Builds the information request. It shares type 1 with the cancellation and differs
            // in function 3, the schema file SXXK_TKN_XNKB.xsd and YEU_CAU LAY_TT_NPL.
            string strResult = string.Empty;

            strResult += "<?xml version='1.0' ?>";


            strResult += "<Envelope xmlns:xsi='http://www.w3.org/2001/XMLSchema-instance'>";
            strResult += "<Header>";
            strResult += "<Reference>";
            strResult += "<version>1.00</version>";
            strResult += "<messageId>" + MessageID + "</messageId>";
            strResult += "<VAN>VAN</VAN>";
            strResult += "</Reference>";
            strResult += "<From>";
            strResult += "<name>" + clsAll.XMLAnTiError(FromTo.TEN_DV) + "</name>";
            strResult += "<identity>" + FromTo.MA_DV + "</identity>";
            strResult += "</From>";
            strResult += "<To>";
            strResult += "<name>" + clsAll.XMLAnTiError(FromTo.TEN_HQ) + "</name>";
            strResult += "<identity>" + FromTo.MA_HQ + "</identity>";
            strResult += "</To>";
            strResult += "<Subject>";
            strResult += "<type>1</type>";
            strResult += "<function>3</function>";
            strResult += "<reference>" + ReferenceID + "</reference>";
            strResult += "<sendApplication>ECUS_KD</sendApplication>";
            strResult += "<receiveApplication>HQ-TQDT2005</receiveApplication>";
            strResult += "</Subject>";
            strResult += "</Header>";
            strResult += "<Body>";
            strResult += "<Content>";

            strResult += "<Root xmlns:sql='urn:schemas-microsoft-com:mapping-schema' xmlns:xsi='http://www.w3.org/2001/XMLSchema-instance' xsi:noNamespaceSchemaLocation='SXXK_TKN_XNKB.xsd' type='SXXK'>";
            strResult += "<SXXK PHIEN_BAN_CHINH='1.165' PHIEN_BAN_PHU='00' YEU_CAU='LAY_TT_NPL'>";
            strResult += "<THONG_TIN>";
            strResult += "<DON_VI_GUI MA_DV='" + FromTo.MA_DV + "' TEN_DV='" + clsAll.XMLAnTiError(FromTo.TEN_DV) + "' />";
            strResult += "<HQ_NHAN MA_HQ='" + FromTo.MA_HQ + "' TEN_HQ='" + clsAll.XMLAnTiError(FromTo.TEN_HQ) + "' />";
            strResult += "</THONG_TIN>";
            // The DU_LIEU element is identical to the one in the cancellation, so both messages
            // identify the declaration the same way.
            strResult += "<DU_LIEU SO_TN='" + SoTNDT + "' NAM_TN='" + NamTNDT + "' />";
            strResult += "</SXXK>";
            strResult += "</Root>";
            strResult += "</Content>";
            strResult += "</Body>";
            strResult += "</Envelope>";
            return strResult;
        }
        /// <summary>
        /// Lay phan hoi
        /// </summary>
        /// <returns></returns>
        public string PH_GET_SENDXML()
        {
            // Builds the reply request with type 11 and function 5 and no SXXK wrapper. Apart from
            // using XMLAnTiError for names, its structure matches the reply request of the
            // declaration class.
            string strResult = string.Empty;
            strResult += "<?xml version='1.0' ?>";
            strResult += "<Envelope xmlns:xsi='http://www.w3.org/2001/XMLSchema-instance'>";
            strResult += "<Header>";
            strResult += "<Reference>";
            strResult += "<version>1.00</version>";
            strResult += "<messageId>" + MessageID + "</messageId>";
            strResult += "<VAN>VAN</VAN>";
            strResult += "</Reference>";
            strResult += "<From>";
            strResult += "<name>" + clsAll.XMLAnTiError(FromTo.TEN_DV) + "</name>";
            strResult += "<identity>" + FromTo.MA_DV + "</identity>";
            strResult += "</From>";
            strResult += "<To>";
            strResult += "<name>" + clsAll.XMLAnTiError(FromTo.TEN_HQ) + "</name>";
            strResult += "<identity>" + FromTo.MA_HQ + "</identity>";
            strResult += "</To>";
            strResult += "<Subject>";
            strResult += "<type>11</type>";
            strResult += "<function>5</function>";
            strResult += "<reference>" + ReferenceID + "</reference>";
            strResult += "<sendApplication>ECUS_KD</sendApplication>";
            strResult += "<receiveApplication>HQ-TQDT2005</receiveApplication>";
            strResult += "</Subject>";
            strResult += "</Header>";
            strResult += "<Body>";
            strResult += "<Content>";
            // This Root carries no namespace or schema attributes, unlike the three SXXK messages
            // above.
            strResult += "<Root type='LAYPH'>";
            strResult += "<THONG_TIN>";
            strResult += "<DON_VI_GUI MA_DV='" + FromTo.MA_DV + "' TEN_DV='" + clsAll.XMLAnTiError(FromTo.TEN_DV) + "' />";
            strResult += "<HQ_NHAN MA_HQ='" + FromTo.MA_HQ + "' TEN_HQ='" + clsAll.XMLAnTiError(FromTo.TEN_HQ) + "' />";
            strResult += "</THONG_TIN>";
            // The reference is repeated here as the REFERENSE attribute, with the same value as
            // the Subject reference in the header.
            strResult += "<DU_LIEU REFERENSE='" + ReferenceID + "' />";
            strResult += "</Root>";
            strResult += "</Content>";
            strResult += "</Body>";
            strResult += "</Envelope>";
            return strResult;
        }

    }
}
