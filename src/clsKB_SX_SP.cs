/*
 * Holds the data for one product message and renders it as an XML envelope by joining strings.
 * Callers set the properties first and then call one of four builders. The builders produce a
 * product registration with one item per row of the first ListHang table, a cancellation by
 * receipt number and year, an information request by the same pair, or a feedback request by
 * reference. All four share a Header whose From and To come from FromTo, and they differ in the
 * Subject type and function and in the Body.
 */
using System.Data;

namespace VELBEVIK
{
    /// <summary>
    /// Nothing here is validated. Unset string fields appear as empty text, and a null FromTo makes
    /// every builder throw NullReferenceException.
    /// </summary>
    public class clsKB_SX_SP
    {
        /// <summary>
        /// Written into messageId in the header of every builder.
        /// </summary>
        protected string xMsgID;
        /// <summary>
        /// Used as the Subject reference in all four builders, and also as the DU_LIEU attribute in
        /// the feedback request.
        /// </summary>
        protected string xRefID;
        /// <summary>
        /// Used together with xNAMTN, only in DU_LIEU of the cancellation and information requests.
        /// </summary>
        protected string xSOTN;
        protected string xNAMTN;
        /// <summary>
        /// Supplies the sender and receiver codes and names for both the header and THONG_TIN.
        /// </summary>
        protected clsObject.objFROMTO xFrTo;
        /// <summary>
        /// Read only by KB_GET_SENDXML, which uses only the first table. That table must have the
        /// columns MA_SP, MA_HS, TEN_SP and MA_DVT.
        /// </summary>
        protected DataSet xListHang;

        public string MessageID
        {
            set { this.xMsgID = value; }            
            get { return this.xMsgID; }
        }

        public string ReferenceID
        {
            set { this.xRefID = value; }
            get { return this.xRefID; }
        }

        public string SoTNDT
        {
            set { this.xSOTN = value; }
            get { return this.xSOTN; }
        }

        public string NamTNDT
        {
            set { this.xNAMTN = value; }
            get { return this.xNAMTN; }
        }

        public clsObject.objFROMTO FromTo
        {
            set { this.xFrTo = value; }
            get { return this.xFrTo; }
        }

        public DataSet ListHang
        {
            set { this.xListHang = value; }
            get { return this.xListHang; }
        }
        #region SX_SP_DK - SXXK_SP_DK.xsd

        /// <summary>
        /// Registration message with Subject type 5, function 1 and request DANG_KY_SP. Unlike the
        /// other three builders, it declares UTF-8 in the XML declaration. ListHang must be
        /// non-null and hold at least one table, or the indexing below throws.
        /// </summary>
        public string KB_GET_SENDXML()
        {
            string strXML = string.Empty;
            strXML += "<?xml version='1.0' encoding='UTF-8' ?>";
            strXML += "<Envelope xmlns:xsi='http://www.w3.org/2001/XMLSchema-instance'>";
            strXML += "<Header>";
            strXML += "<Reference>";
            strXML += "<version>1.00</version>";
            strXML += "<messageId>" + this.MessageID + "</messageId>";
            strXML += "<VAN>VAN</VAN>";
            strXML += "</Reference>";
            //Thong tin goi tin            
            strXML += "<From>";
            // Names pass through clsAll.XMLAnTiError before insertion, while the codes are
            // inserted as they are.
            strXML += "<name>" + clsAll.XMLAnTiError(this.FromTo.TEN_DV) + "</name>";
            strXML += "<identity>" + this.FromTo.MA_DV + "</identity>";
            strXML += "</From>";
            strXML += "<To>";
            strXML += "<name>" + clsAll.XMLAnTiError(this.FromTo.TEN_HQ) + "</name>";
            strXML += "<identity>" + this.FromTo.MA_HQ + "</identity>";
            strXML += "</To>";
            strXML += "<Subject>";
            // Type and function together mark the message kind: 5 and 1 here, 1 and 2 for cancel,
            // 1 and 3 for the information request, and 11 and 5 for feedback.
            strXML += "<type>5</type>";
            strXML += "<function>1</function>";
            strXML += "<reference>" + this.ReferenceID + "</reference>";
            strXML += "<sendApplication>ECUS_KD</sendApplication>";
            strXML += "<receiveApplication>HQ-TQDT2005</receiveApplication>";
            strXML += "</Subject>";
            strXML += "</Header>";

            strXML += "<Body>";
            strXML += "<Content>";
            strXML += "<Root xmlns:sql='urn:schemas-microsoft-com:mapping-schema' xmlns:xsi='http://www.w3.org/2001/XMLSchema-instance' xsi:noNamespaceSchemaLocation='SXXK_SP_DK.xsd' type='SXXK'>";
            strXML += "<SXXK PHIEN_BAN_CHINH='1.165' PHIEN_BAN_PHU='00' YEU_CAU='DANG_KY_SP'>";
            strXML += "<THONG_TIN>";
            strXML += "<DON_VI_GUI MA_DV='" + this.FromTo.MA_DV + "' TEN_DV='" + clsAll.XMLAnTiError(this.FromTo.TEN_DV) + "' />";
            strXML += "<HQ_NHAN MA_HQ='" + this.FromTo.MA_HQ + "' TEN_HQ='" + clsAll.XMLAnTiError(this.FromTo.TEN_HQ) + "' />";
            strXML += "</THONG_TIN>";
            strXML += "<DU_LIEU>";
            strXML += "<SP>";
            // Adds one SP.ITEM per row. STT is one-based, so the row at i = 0 gets STT 1 and the
            // third row gets 3. An empty table leaves an empty SP element. DBNull values join as
            // empty text, and a missing column makes the indexer throw ArgumentException.
            for (int i = 0; i < this.ListHang.Tables[0].Rows.Count; i++)
            {
                DataRow dr = this.ListHang.Tables[0].Rows[i];
                strXML += "<SP.ITEM STT='" + (i + 1) + "' MA_SP='" + dr["MA_SP"] + "' MA_HS='" + dr["MA_HS"] + "' TEN_SP='" + clsAll.XMLAnTiError(dr["TEN_SP"].ToString()) + "' MA_DVT='" + dr["MA_DVT"] + "' />";
            }
            strXML += "</SP>";
            strXML += "</DU_LIEU>";
            strXML += "</SXXK>";
            strXML += "</Root>";
            strXML += "</Content>";
            strXML += "</Body>";
            strXML += "</Envelope>";

            return strXML;
        }
        
        #endregion SX_SP_DK

        #region SX_SP_HUY - SXXK_TKN_HUY.xsd

        /// <summary>
        /// Cancellation with Subject type 1, function 2 and request HUY_SP. It identifies the
        /// earlier filing only by SoTNDT and NamTNDT.
        /// </summary>
        public string HUY_GET_SENDXML()
        {
            string strXML = string.Empty;
            strXML += "<?xml version='1.0' ?>";
            strXML += "<Envelope xmlns:xsi='http://www.w3.org/2001/XMLSchema-instance'>";
            strXML += "<Header>";
            strXML += "<Reference>";
            strXML += "<version>1.00</version>";
            strXML += "<messageId>" + this.MessageID + "</messageId>";
            strXML += "<VAN>VAN</VAN>";
            strXML += "</Reference>";
            //Thong tin goi tin
            strXML += "<From>";
            strXML += "<name>" + clsAll.XMLAnTiError(this.FromTo.TEN_DV) + "</name>";
            strXML += "<identity>" + this.FromTo.MA_DV + "</identity>";
            strXML += "</From>";
            strXML += "<To>";
            strXML += "<name>" + clsAll.XMLAnTiError(this.FromTo.TEN_HQ) + "</name>";
            strXML += "<identity>" + this.FromTo.MA_HQ + "</identity>";
            strXML += "</To>";
            strXML += "<Subject>";
            strXML += "<type>1</type>";
            strXML += "<function>2</function>";
            strXML += "<reference>" + this.ReferenceID + "</reference>";
            strXML += "<sendApplication>ECUS_KD</sendApplication>";
            strXML += "<receiveApplication>HQ-TQDT2005</receiveApplication>";
            strXML += "</Subject>";
            strXML += "</Header>";

            strXML += "<Body>";
            strXML += "<Content>";
            strXML += "<Root xmlns:sql='urn:schemas-microsoft-com:mapping-schema' xmlns:xsi='http://www.w3.org/2001/XMLSchema-instance' xsi:noNamespaceSchemaLocation='SXXK_TKN_HUY.xsd' type='SXXK'>";
            strXML += "<SXXK PHIEN_BAN_CHINH='1.165' PHIEN_BAN_PHU='00' YEU_CAU='HUY_SP'>";
            strXML += "<THONG_TIN>";
            strXML += "<DON_VI_GUI MA_DV='" + this.FromTo.MA_DV + "' TEN_DV='" + clsAll.XMLAnTiError(this.FromTo.TEN_DV) + "' />";
            strXML += "<HQ_NHAN MA_HQ='" + this.FromTo.MA_HQ + "' TEN_HQ='" + clsAll.XMLAnTiError(this.FromTo.TEN_HQ) + "' />";
            strXML += "</THONG_TIN>";
            // The Body carries no item list, only the receipt number and year as attributes.
            strXML += "<DU_LIEU SO_TN='" + this.SoTNDT + "' NAM_TN='" + this.NamTNDT + "' />";
            strXML += "</SXXK>";
            strXML += "</Root>";
            strXML += "</Content>";
            strXML += "</Body>";
            strXML += "</Envelope>";

            return strXML;
        }

        #endregion SX_SP_HUY

        #region GET_INFO_SP 

        /// <summary>
        /// Same shape as HUY_GET_SENDXML, except for function 3, the schema name and request
        /// LAY_TT_SP.
        /// </summary>
        public string XNKB_GET_SENDXML()
        {
            string strXML = string.Empty;
            strXML += "<?xml version='1.0' ?>";
            strXML += "<Envelope xmlns:xsi='http://www.w3.org/2001/XMLSchema-instance'>";
            strXML += "<Header>";
            strXML += "<Reference>";
            strXML += "<version>1.00</version>";
            strXML += "<messageId>" + this.MessageID + "</messageId>";
            strXML += "<VAN>VAN</VAN>";
            strXML += "</Reference>";
            //Thong tin goi tin
            strXML += "<From>";
            strXML += "<name>" + clsAll.XMLAnTiError(this.FromTo.TEN_DV) + "</name>";
            strXML += "<identity>" + this.FromTo.MA_DV + "</identity>";
            strXML += "</From>";
            strXML += "<To>";
            strXML += "<name>" + clsAll.XMLAnTiError(this.FromTo.TEN_HQ) + "</name>";
            strXML += "<identity>" + this.FromTo.MA_HQ + "</identity>";
            strXML += "</To>";
            strXML += "<Subject>";
            strXML += "<type>1</type>";
            strXML += "<function>3</function>";
            strXML += "<reference>" + this.ReferenceID + "</reference>";
            strXML += "<sendApplication>ECUS_KD</sendApplication>";
            strXML += "<receiveApplication>HQ-TQDT2005</receiveApplication>";
            strXML += "</Subject>";
            strXML += "</Header>";

            strXML += "<Body>";
            strXML += "<Content>";
            strXML += "<Root xmlns:sql='urn:schemas-microsoft-com:mapping-schema' xmlns:xsi='http://www.w3.org/2001/XMLSchema-instance' xsi:noNamespaceSchemaLocation='SXXK_TKN_XNKB.xsd' type='SXXK'>";
            strXML += "<SXXK PHIEN_BAN_CHINH='1.165' PHIEN_BAN_PHU='00' YEU_CAU='LAY_TT_SP'>";
            strXML += "<THONG_TIN>";
            strXML += "<DON_VI_GUI MA_DV='" + this.FromTo.MA_DV + "' TEN_DV='" + clsAll.XMLAnTiError(this.FromTo.TEN_DV) + "' />";
            strXML += "<HQ_NHAN MA_HQ='" + this.FromTo.MA_HQ + "' TEN_HQ='" + clsAll.XMLAnTiError(this.FromTo.TEN_HQ) + "' />";
            strXML += "</THONG_TIN>";
            strXML += "<DU_LIEU SO_TN='" + this.SoTNDT + "' NAM_TN='" + this.NamTNDT + "' />";
            strXML += "</SXXK>";
            strXML += "</Root>";
            strXML += "</Content>";
            strXML += "</Body>";
            strXML += "</Envelope>";

            return strXML;
        }

        #endregion GET_INFO_SP

        #region PHAN HOI

        /// <summary>
        /// Feedback request with Subject type 11 and function 5. Its Root has type LAYPH, with no
        /// schema location and no SXXK wrapper. DU_LIEU repeats ReferenceID, so this builder needs
        /// no receipt number, year or item list.
        /// </summary>
        public string PH_GET_SENDXML()
        {
            string strXML = string.Empty;
            strXML += "<?xml version='1.0' ?>";
            strXML += "<Envelope xmlns:xsi='http://www.w3.org/2001/XMLSchema-instance'>";
            strXML += "<Header>";
            strXML += "<Reference>";
            strXML += "<version>1.00</version>";
            strXML += "<messageId>" + this.MessageID + "</messageId>";
            strXML += "<VAN>VAN</VAN>";
            strXML += "</Reference>";
            //Thong tin goi tin
            strXML += "<From>";
            strXML += "<name>" + clsAll.XMLAnTiError(this.FromTo.TEN_DV) + "</name>";
            strXML += "<identity>" + this.FromTo.MA_DV + "</identity>";
            strXML += "</From>";
            strXML += "<To>";
            strXML += "<name>" + clsAll.XMLAnTiError(this.FromTo.TEN_HQ) + "</name>";
            strXML += "<identity>" + this.FromTo.MA_HQ + "</identity>";
            strXML += "</To>";
            strXML += "<Subject>";
            strXML += "<type>11</type>";
            strXML += "<function>5</function>";
            strXML += "<reference>" + this.ReferenceID + "</reference>";
            strXML += "<sendApplication>ECUS_KD</sendApplication>";
            strXML += "<receiveApplication>HQ-TQDT2005</receiveApplication>";
            strXML += "</Subject>";
            strXML += "</Header>";

            strXML += "<Body>";
            strXML += "<Content>";
            strXML += "<Root type='LAYPH'>";
            strXML += "<THONG_TIN>";
            strXML += "<DON_VI_GUI MA_DV='" + this.FromTo.MA_DV + "' TEN_DV='" + clsAll.XMLAnTiError(this.FromTo.TEN_DV) + "' />";
            strXML += "<HQ_NHAN MA_HQ='" + this.FromTo.MA_HQ + "' TEN_HQ='" + clsAll.XMLAnTiError(this.FromTo.TEN_HQ) + "' />";
            strXML += "</THONG_TIN>";
            strXML += "<DU_LIEU REFERENSE='" + this.ReferenceID + "' />";
            strXML += "</Root>";
            strXML += "</Content>";
            strXML += "</Body>";
            strXML += "</Envelope>";

            return strXML;
        }

        #endregion PHAN HOI

    }
}
