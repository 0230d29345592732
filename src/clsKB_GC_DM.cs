/*
 * Builds four XML envelope strings for the customs message exchange from values set on a
 * clsKB_GC_DM instance beforehand. Every builder writes the same header from MessageID, FromTo and
 * ReferenceID. The builders differ only in the Subject type and function codes and in the Root
 * element of the body. KB_GET_SENDXML also reads myHDGC and the first table of ListDM to list
 * consumption norms; HUY_GET_SENDXML and XNKB_GET_SENDXML use SoTNDT as the whole body;
 * PH_GET_SENDXML repeats sender, receiver and reference as attributes. No builder changes the
 * object, so one instance can produce several messages in any order.
 */
using System;
using System.Data;
using VELBEVIK;
namespace VELBEVIK
{
    public class clsKB_GC_DM
    {
        /// <summary>
        /// Written into the messageId element of every header; a null value concatenates as an
        /// empty string, giving an empty element rather than an exception.
        /// </summary>
        protected string xMsgID;
        /// <summary>
        /// Every builder writes this into the Subject reference element, and PH_GET_SENDXML also
        /// writes it as the REFERENSE attribute.
        /// </summary>
        protected string xRefID;
        /// <summary>
        /// HUY_GET_SENDXML and XNKB_GET_SENDXML write this as the entire text of their Root
        /// element.
        /// </summary>
        protected string xSOTN;
        protected string xNAMTN;
        /// <summary>
        /// Every builder dereferences this for sender and receiver names and codes, so it must be
        /// set before any call or a NullReferenceException follows.
        /// </summary>
        protected clsObject.objFROMTO xFrTo;
        /// <summary>
        /// Only KB_GET_SENDXML reads this contract header; the other builders ignore it.
        /// </summary>
        protected clsObject.objHDGC xHDGC;
        /// <summary>
        /// Only the first table is read, one DDMuc per row, and only by KB_GET_SENDXML.
        /// </summary>
        protected DataSet xListDM;
        public string MessageID
        {
            get { return xMsgID; }
            set { xMsgID = value; }
        }
        public string ReferenceID
        {
            get { return xRefID; }
            set { xRefID = value; }
        }
        public string SoTNDT
        {
            get { return xSOTN; }
            set { xSOTN = value; }
        }
        public string NamTNDT
        {
            get { return xNAMTN; }
            set { xNAMTN = value; }
        }
        public clsObject.objFROMTO FromTo
        {
            get { return xFrTo; }
            set { xFrTo = value; }
        }
        public clsObject.objHDGC myHDGC
        {
            get { return xHDGC; }
            set { xHDGC = value; }
        }
        public DataSet ListDM
        {
            get { return xListDM; }
            set { xListDM = value; }
        }
        /// <summary>
        /// Writes the header, then the contract in HD, then one DDMuc per row of ListDM.Tables[0]
        /// in row order. It needs FromTo, myHDGC and ListDM with at least one table. A DataSet with
        /// no tables throws IndexOutOfRangeException, a missing column name throws
        /// ArgumentException from the DataRow indexer, and an empty table yields an empty DDMucs
        /// element.
        /// </summary>
        public string KB_GET_SENDXML()
        {
            string strXML = string.Empty;
            strXML += "<?xml version='1.0' ?>";
            strXML += "<Envelope xmlns:xsi='http://www.w3.org/2001/XMLSchema-instance'>";
            strXML += "<Header>";
            strXML += "<Reference>";
            strXML += "<version>1.00</version>";
            strXML += "<messageId>" + MessageID + "</messageId>";
            strXML += "<VAN>VAN</VAN>";
            strXML += "</Reference>";
            strXML += "<From>";
            strXML += "<name>" + clsKB_KD_TKNK.Esc(clsAll.U2T(FromTo.TEN_DV)) + "</name>";
            strXML += "<identity>" + FromTo.MA_DV + "</identity>";
            strXML += "</From>";
            strXML += "<To>";
            strXML += "<name>" + clsKB_KD_TKNK.Esc(clsAll.U2T(FromTo.TEN_HQ)) + "</name>";
            strXML += "<identity>" + FromTo.MA_HQ + "</identity>";
            strXML += "</To>";
            strXML += "<Subject>";
            strXML += "<type>9</type>";
            strXML += "<function>1</function>";
            strXML += "<reference>" + ReferenceID + "</reference>";
            strXML += "<sendApplication>ECUS_KD</sendApplication>";
            strXML += "<receiveApplication>HQ-TQDT2005</receiveApplication>";
            strXML += "</Subject>";
            strXML += "</Header>";
            strXML += "<Body>";
            strXML += "<Content>";
            strXML += "<Root type='DM'>";
            strXML += "<DinhMuc>";
            // HD_ID goes into a single-quoted attribute, while the other contract fields go into
            // child elements.
            strXML += "<HD ID='" + myHDGC.HD_ID + "'>";
            strXML += "<So_HD>" + myHDGC.SO_HD + "</So_HD>";
            strXML += "<DVGC>" + myHDGC.MA_DV + "</DVGC>";
            strXML += "<Ngay_Ky>" + myHDGC.NGAY_KY + "</Ngay_Ky>";
            strXML += "<Ma_HQHD>" + myHDGC.MA_HQ + "</Ma_HQHD>";
            strXML += "</HD>";
            strXML += "<DDMucs>";
            for (int i = 0; i < ListDM.Tables[0].Rows.Count; i++)
            {
                DataRow R = ListDM.Tables[0].Rows[i];
                strXML += "<DDMuc>";
                // The product code gets a literal S prefix and the material code below gets an N
                // prefix, both outside the U2T call: MA_SP 'AB1' becomes S followed by the result
                // of U2T('AB1').
                strXML += "<SPP_Code>S" + clsKB_KD_TKNK.Esc(clsAll.U2T(R["MA_SP"].ToString())) + "</SPP_Code>";
                // DBNull cells become empty strings through ToString, so a null column yields an
                // empty element rather than an exception.
                strXML += "<SPHS_Code>" + R["MA_HSSP"].ToString() + "</SPHS_Code>";
                strXML += "<NPLP_Code>N" + clsKB_KD_TKNK.Esc(clsAll.U2T(R["MA_NPL"].ToString())) + "</NPLP_Code>";
                strXML += "<NPLHS_Code>" + R["MA_HSNL"].ToString() + "</NPLHS_Code>";
                strXML += "<Ten_NPL>" + clsKB_KD_TKNK.Esc(clsAll.U2T(R["TEN_NPL"].ToString())) + "</Ten_NPL>";
                // Column names differ from element names: TL_HH feeds Tieu_Hao, DM_SD feeds DMGC,
                // TU_CU feeds Mua_VN and NGUON_CC feeds Ghi_Chu.
                strXML += "<Tieu_Hao>" + R["TL_HH"].ToString() + "</Tieu_Hao>";
                strXML += "<DMGC>" + R["DM_SD"].ToString() + "</DMGC>";
                strXML += "<Mua_VN>" + R["TU_CU"].ToString() + "</Mua_VN>";
                strXML += "<Ma_DVT>" + R["MA_DVT"].ToString() + "</Ma_DVT>";
                // The same MA_DVT column fills both Ma_DVT and DVT_QuyDoi, so the two elements
                // always carry identical text.
                strXML += "<DVT_QuyDoi>" + R["MA_DVT"].ToString() + "</DVT_QuyDoi>";
                strXML += "<Ghi_Chu>" + clsAll.U2T(R["NGUON_CC"].ToString()) + "</Ghi_Chu>";
                // Index is 1-based and comes from the loop counter, so the third row (i = 2) gets
                // 3 whatever key the row holds.
                strXML += "<Index>" + (i + 1) + "</Index>";
                strXML += "</DDMuc>";
            }
            strXML += "</DDMucs>";
            strXML += "</DinhMuc>";
            strXML += "</Root>";
            strXML += "</Content>";
            strXML += "</Body>";
            strXML += "</Envelope>";
            return strXML;
        }

        /// <summary>
        /// Uses function 2, with a body of only SoTNDT inside an HKBDM root. ListDM and myHDGC are
        /// not read here, so they may be null.
        /// </summary>
        public string HUY_GET_SENDXML()
        {
            string strXML = string.Empty;
            strXML += "<?xml version='1.0' ?>";
            strXML += "<Envelope xmlns:xsi='http://www.w3.org/2001/XMLSchema-instance'>";
            strXML += "<Header>";
            strXML += "<Reference>";
            strXML += "<version>1.00</version>";
            strXML += "<messageId>" + MessageID + "</messageId>";
            strXML += "<VAN>VAN</VAN>";
            strXML += "</Reference>";
            strXML += "<From>";
            strXML += "<name>" + clsKB_KD_TKNK.Esc(clsAll.U2T(FromTo.TEN_DV)) + "</name>";
            strXML += "<identity>" + FromTo.MA_DV + "</identity>";
            strXML += "</From>";
            strXML += "<To>";
            strXML += "<name>" + clsKB_KD_TKNK.Esc(clsAll.U2T(FromTo.TEN_HQ)) + "</name>";
            strXML += "<identity>" + FromTo.MA_HQ + "</identity>";
            strXML += "</To>";
            strXML += "<Subject>";
            strXML += "<type>9</type>";
            strXML += "<function>2</function>";
            strXML += "<reference>" + ReferenceID + "</reference>";
            strXML += "<sendApplication>ECUS_KD</sendApplication>";
            strXML += "<receiveApplication>HQ-TQDT2005</receiveApplication>";
            strXML += "</Subject>";
            strXML += "</Header>";
            strXML += "<Body>";
            strXML += "<Content>";
            strXML += "<Root type='HKBDM'>" + SoTNDT + "</Root>";
            strXML += "</Content>";
            strXML += "</Body>";
            strXML += "</Envelope>";
            return strXML;
        }

        /// <summary>
        /// Same shape as HUY_GET_SENDXML except for function 3 and root type XNKBDM; SoTNDT again
        /// forms the whole body.
        /// </summary>
        public string XNKB_GET_SENDXML()
        {
            string strXML = string.Empty;
            strXML += "<?xml version='1.0' ?>";
            strXML += "<Envelope xmlns:xsi='http://www.w3.org/2001/XMLSchema-instance'>";
            strXML += "<Header>";
            strXML += "<Reference>";
            strXML += "<version>1.00</version>";
            strXML += "<messageId>" + MessageID + "</messageId>";
            strXML += "<VAN>VAN</VAN>";
            strXML += "</Reference>";
            strXML += "<From>";
            strXML += "<name>" + clsKB_KD_TKNK.Esc(clsAll.U2T(FromTo.TEN_DV)) + "</name>";
            strXML += "<identity>" + FromTo.MA_DV + "</identity>";
            strXML += "</From>";
            strXML += "<To>";
            strXML += "<name>" + clsKB_KD_TKNK.Esc(clsAll.U2T(FromTo.TEN_HQ)) + "</name>";
            strXML += "<identity>" + FromTo.MA_HQ + "</identity>";
            strXML += "</To>";
            strXML += "<Subject>";
            strXML += "<type>9</type>";
            strXML += "<function>3</function>";
            strXML += "<reference>" + ReferenceID + "</reference>";
            strXML += "<sendApplication>ECUS_KD</sendApplication>";
            strXML += "<receiveApplication>HQ-TQDT2005</receiveApplication>";
            strXML += "</Subject>";
            strXML += "</Header>";
            strXML += "<Body>";
            strXML += "<Content>";
            strXML += "<Root type='XNKBDM'>" + SoTNDT + "</Root>";
            strXML += "</Content>";
            strXML += "</Body>";
            strXML += "</Envelope>";
            return strXML;
        }

        /// <summary>
        /// Uses Subject type 11 and function 5 instead of type 9. The body repeats the header's
        /// sender and receiver as attributes and carries ReferenceID in DU_LIEU, so ReferenceID
        /// appears twice in the message.
        /// </summary>
        public string PH_GET_SENDXML()
        {
            string strXML = string.Empty;
            strXML += "<?xml version='1.0' ?>";
            strXML += "<Envelope xmlns:xsi='http://www.w3.org/2001/XMLSchema-instance'>";
            strXML += "<Header>";
            strXML += "<Reference>";
            strXML += "<version>1.00</version>";
            strXML += "<messageId>" + MessageID + "</messageId>";
            strXML += "<VAN>VAN</VAN>";
            strXML += "</Reference>";
            strXML += "<From>";
            strXML += "<name>" + clsKB_KD_TKNK.Esc(clsAll.U2T(FromTo.TEN_DV)) + "</name>";
            strXML += "<identity>" + FromTo.MA_DV + "</identity>";
            strXML += "</From>";
            strXML += "<To>";
            strXML += "<name>" + clsKB_KD_TKNK.Esc(clsAll.U2T(FromTo.TEN_HQ)) + "</name>";
            strXML += "<identity>" + FromTo.MA_HQ + "</identity>";
            strXML += "</To>";
            strXML += "<Subject>";
            strXML += "<type>11</type>";
            strXML += "<function>5</function>";
            strXML += "<reference>" + ReferenceID + "</reference>";
            strXML += "<sendApplication>ECUS_KD</sendApplication>";
            strXML += "<receiveApplication>HQ-TQDT2005</receiveApplication>";
            strXML += "</Subject>";
            strXML += "</Header>";
            strXML += "<Body>";
            strXML += "<Content>";
            strXML += "<Root type='LAYPH'>";
            strXML += "<THONG_TIN>";
            // As in the header, names pass through clsAll.U2T and codes are written unchanged, so
            // these attributes match the From and To elements.
            strXML += "<DON_VI_GUI MA_DV='" + FromTo.MA_DV + "' TEN_DV='" + clsKB_KD_TKNK.Esc(clsAll.U2T(FromTo.TEN_DV)) + "' />";
            strXML += "<HQ_NHAN MA_HQ='" + FromTo.MA_HQ + "' TEN_HQ='" + clsKB_KD_TKNK.Esc(clsAll.U2T(FromTo.TEN_HQ)) + "' />";
            strXML += "</THONG_TIN>";
            strXML += "<DU_LIEU REFERENSE='" + ReferenceID + "' />";
            strXML += "</Root>";
            strXML += "</Content>";
            strXML += "</Body>";
            strXML += "</Envelope>";
            return strXML;
        }
    }
}
