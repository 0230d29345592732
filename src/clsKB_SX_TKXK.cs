/*
 * Builds outgoing customs XML messages as plain strings and provides a bindable row type for a
 * contract product view. clsKB_SX_TKXK is filled through its properties first, and then
 * one of its four *_GET_SENDXML methods is called. Each method rebuilds the whole envelope from
 * scratch, so one instance can produce several messages in any order. All four share the same
 * header layout and the sender and receiver block taken from FromTo. They differ in the function
 * code, the root element and the body data they read. V1_GC_SSP holds one row, raises
 * change notifications through its base class and composes the SELECT text used to load rows.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;

namespace VELBEVIK
{
    /// <summary>
    /// Holds the inputs shared by every message kind and validates none of them. A null FromTo, or
    /// a null Declaration in KB_GET_SENDXML, throws NullReferenceException when first read. A null
    /// string property simply concatenates as empty text and leaves an empty element or attribute.
    /// </summary>
    public class clsKB_SX_TKXK
    {
        /// <summary>
        /// Backing fields for the public properties below; being protected, subclasses can read or
        /// set them directly without going through the properties.
        /// </summary>
        protected string xMsgID;
        protected string xRefID;
        protected string xSOTN;
        protected string xNAMTN;
        /// <summary>
        /// Sender and receiver codes and names; every builder method reads it, so it must be set
        /// before any of them runs.
        /// </summary>
        protected clsObject.objFROMTO xFrTo;
        /// <summary>
        /// Declaration header data; only KB_GET_SENDXML reads it.
        /// </summary>
        protected clsObject.objTKMD xTKMD;
        /// <summary>
        /// Goods lines; only the first table is read, and only by KB_GET_SENDXML.
        /// </summary>
        protected DataSet xListHangTKMD;

        /// <summary>
        /// Written into the messageId element of every header.
        /// </summary>
        public string MessageID
        {
            set { xMsgID = value; }
            get { return xMsgID; }
        }

        /// <summary>
        /// Goes into the Subject reference of every message; PH_GET_SENDXML also repeats it in its
        /// body.
        /// </summary>
        public string ReferenceID
        {
            set { xRefID = value; }
            get { return xRefID; }
        }

        /// <summary>
        /// Read only by HUY_GET_SENDXML and XNKB_GET_SENDXML, which send it as SO_TN alongside
        /// NamTNDT as NAM_TN.
        /// </summary>
        public string SoTNDT
        {
            set { xSOTN = value; }
            get { return xSOTN; }
        }

        public string NamTNDT
        {
            set { xNAMTN = value; }
            get { return xNAMTN; }
        }

        public clsObject.objFROMTO FromTo
        {
            get { return xFrTo; }
            set { xFrTo = value; }
        }

        public clsObject.objTKMD Declaration
        {
            get { return xTKMD; }
            set { xTKMD = value; }
        }

        public DataSet ListHangTKMD
        {
            get { return xListHangTKMD; }
            set { xListHangTKMD = value; }
        }

        /// <summary>
        /// Builds the message that carries the full declaration and its goods list, using Subject
        /// type 1 and function 1. It requires FromTo, Declaration and ListHangTKMD, and
        /// ListHangTKMD must contain at least one table.
        /// </summary>
        public string KB_GET_SENDXML()
        {
            // Each call starts from an empty string, so no output from an earlier call carries
            // over.
            string sXML = string.Empty;
            sXML += "<?xml version='1.0' encoding='UTF-8' ?>";
            sXML += "<Envelope xmlns:xsi='http://www.w3.org/2001/XMLSchema-instance'>";
            sXML += "<Header>";
            sXML += "<Reference>";
            sXML += "<version>1.00</version>";
            // Header values other than the names are inserted as they are, so they must already be
            // valid XML text.
            sXML += "<messageId>" + this.MessageID + "</messageId>";
            sXML += "<VAN>VAN</VAN>";
            sXML += "</Reference>";
            sXML += "<From>";
            // Only the names pass through clsAll.XMLAnTiError; the identity codes beside them are
            // concatenated unchanged.
            sXML += "<name>" + clsAll.XMLAnTiError(this.FromTo.TEN_DV) + "</name>";
            sXML += "<identity>" + this.FromTo.MA_DV + "</identity>";
            sXML += "</From>";
            sXML += "<To>";
            sXML += "<name>" + clsAll.XMLAnTiError(this.FromTo.TEN_HQ) + "</name>";
            sXML += "<identity>" + this.FromTo.MA_HQ + "</identity>";
            sXML += "</To>";
            sXML += "<Subject>";
            sXML += "<type>1</type>";
            sXML += "<function>1</function>";
            sXML += "<reference>" + this.ReferenceID + "</reference>";
            sXML += "<sendApplication>ECUS_KD</sendApplication>";
            sXML += "<receiveApplication>HQ-TQDT2005</receiveApplication>";
            sXML += "</Subject>";
            sXML += "</Header>";
            sXML += "<Body>";
            sXML += "<Content>";
            // The schema file name, the YEU_CAU request value and the function code above are what
            // set this message apart from the other three built here.
            sXML += "<Root xmlns:sql='urn:schemas-microsoft-com:mapping-schema' xmlns:xsi='http://www.w3.org/2001/XMLSchema-instance' xsi:noNamespaceSchemaLocation='SXXK_TKX_DK.xsd' type='SXXK'>";
            sXML += "<SXXK PHIEN_BAN_CHINH='1.165' PHIEN_BAN_PHU='00' YEU_CAU='DANG_KY_TKX'>";
            sXML += "<THONG_TIN>";
            // The attributes are single-quoted, so any value inserted unchanged must not contain
            // an apostrophe, or the attribute would end early.
            sXML += "<DON_VI_GUI MA_DV='" + this.FromTo.MA_DV + "' TEN_DV='" + clsAll.XMLAnTiError(this.FromTo.TEN_DV) + "' />";
            sXML += "<HQ_NHAN MA_HQ='" + this.FromTo.MA_HQ + "' TEN_HQ='" + clsAll.XMLAnTiError(this.FromTo.TEN_HQ) + "' />";
            sXML += "</THONG_TIN>";
            sXML += "<DU_LIEU>";
            sXML += "<TO_KHAI_XK>";
            // Each attribute takes one Declaration field. MA_PTVT is fixed, and MA_DV_NK,
            // NGAY_HHGP, LE_PHI_HQ and MA_MID are always empty. NGAY_HDTM, NGAYDEN and NGAY_VANDON
            // fall back to fixed default text when null or empty. NGAY_VANDON's fallback uses
            // slashes, while the other two use dashes. Only the values shown here are escaped
            // through XMLAnTiError.
            sXML += "<TO_KHAI XUAT_NPL_SP='" + this.Declaration.LOAI_HANG + "' MA_LH='" + this.Declaration.MA_LH + "' MA_HQ='" + this.Declaration.MA_HQ + "' MA_DV_XK='" + this.Declaration.MA_DV + "' MA_DV_UT='" + clsAll.XMLAnTiError(this.Declaration.MA_DVUT) + "' MA_DV_NK='' TEN_DV_NK='" + clsAll.XMLAnTiError(this.Declaration.DV_DT) + "' MA_DVKT='" + clsAll.XMLAnTiError(this.Declaration.MA_DLY) + "' SO_GP='" + clsAll.XMLAnTiError(this.Declaration.SO_GP) + "' NGAY_GP='" + this.Declaration.NGAY_GP + "' NGAY_HHGP='' SO_HD='" + clsAll.XMLAnTiError(this.Declaration.SO_HD) + "' NGAY_HD='" + this.Declaration.NGAY_HD + "' NGAY_HHHD='" + this.Declaration.NGAY_HHHD + "' SO_HDTM='" + clsAll.XMLAnTiError(this.Declaration.SO_HDTM) + "' NGAY_HDTM='" + (string.IsNullOrEmpty(this.Declaration.NGAY_HDTM) ? "2004-12-12" : this.Declaration.NGAY_HDTM) + "' MA_PTVT='009' TEN_PTVT='" + clsAll.XMLAnTiError(this.Declaration.TEN_PTVT) + "' NGAY_DEN='" + (string.IsNullOrEmpty(this.Declaration.NGAYDEN) ? "2004-12-12" : this.Declaration.NGAYDEN) + "' SO_VANDON='" + clsAll.XMLAnTiError(this.Declaration.VAN_DON) + "' NGAY_VANDON='" + (string.IsNullOrEmpty(this.Declaration.NGAY_VANDON) ? "12/12/2004" : this.Declaration.NGAY_VANDON) + "' NUOC_NK='" + this.Declaration.NUOC_NK + "' MA_CK_XUAT='" + this.Declaration.MA_CK + "' MA_DKGH='" + this.Declaration.MA_GH + "' MA_NGTE='" + this.Declaration.MA_NT + "' TY_GIA_VND='" + this.Declaration.TYGIA_VND + "' MA_PTTT='" + this.Declaration.MA_PTTT + "' SO_PLTK='" + this.Declaration.SO_PLTK + "' CHUNGTU_KEM='" + clsAll.XMLAnTiError(this.Declaration.CHUNG_TU) + "' SO_CONT20='" + this.Declaration.SO_CONTAINER + "' SO_CONT40='" + this.Declaration.SO_CONTAINER40 + "' SO_KIEN='" + this.Declaration.SO_KIEN + "' TRONG_LUONG='" + this.Declaration.TR_LUONG + "' PHI_BH='" + this.Declaration.PHI_BH + "' PHI_VC='" + this.Declaration.PHI_VC + "' LE_PHI_HQ='' CHU_HANG='" + clsAll.XMLAnTiError(this.Declaration.TENCH) + "' MA_MID=''>";
            sXML += "<HANG>";
            // Emits one HANG.ITEM per row of the first table. An empty table still yields an empty
            // HANG element, but a DataSet with no tables throws at Tables[0].
            for (int i = 0; i <= this.ListHangTKMD.Tables[0].Rows.Count - 1; i++)
            {
                DataRow mRow = this.ListHangTKMD.Tables[0].Rows[i];
                // STT_HANG is the row's 1-based position, not a column value, so three rows give
                // 1, 2 and 3. Every named column must exist, or the row indexer throws. DBNull
                // becomes an empty string through ToString, and numbers are formatted under the
                // current culture. Several columns are renamed on output: for example, DGIA_KB is
                // sent as DGIA_NT and TRIGIA_TT as TGIA_TT_VND. Only TEN_HANG is escaped, and both
                // surcharge attributes are fixed at 0.
                sXML += "<HANG.ITEM STT_HANG='" + (i + 1).ToString() + "' MA_HANG='" + mRow["MA_HANG"].ToString() + "' MA_HS='" + mRow["MA_HS"].ToString() + "' TEN_HANG='" + clsAll.XMLAnTiError(mRow["TEN_HANG"].ToString()) + "' NUOC_XX='" + mRow["NUOC_XX"].ToString() + "' LUONG='" + mRow["LUONG"].ToString() + "' MA_DVT='" + mRow["MA_DVT"].ToString() + "' DGIA_NT='" + mRow["DGIA_KB"].ToString() + "' TGIA_NT='" + mRow["TRIGIA_KB"].ToString() + "' DGIA_TT_VND='" + mRow["DGIA_TT"].ToString() + "' TGIA_TT_VND='" + mRow["TRIGIA_TT"].ToString() + "' TS_XNK='" + mRow["TS_XNK"].ToString() + "' TS_TTDB='" + mRow["TS_TTDB"].ToString() + "' TS_VAT='" + mRow["TS_VAT"].ToString() + "' TL_PHU_THU='0' THUE_XNK='" + mRow["THUE_XNK"].ToString() + "' THUE_TTDB='" + mRow["THUE_TTDB"].ToString() + "' THUE_VAT='" + mRow["THUE_VAT"].ToString() + "' PHU_THU='0' />";
            }
            sXML += "</HANG>";
            sXML += "<CHUNG_TU>";
            // The attached-document list is fixed: four items with empty original and copy counts,
            // whatever the declaration holds, followed by a fixed note literal.
            sXML += "<CHUNG_TU.ITEM STT='1' TEN='HĐồng TM' BAN_CHINH='' BAN_SAO='' />";
            sXML += "<CHUNG_TU.ITEM STT='2' TEN='Hoá đơn TM' BAN_CHINH='' BAN_SAO='' />";
            sXML += "<CHUNG_TU.ITEM STT='3' TEN='Bảng kê TM' BAN_CHINH='' BAN_SAO='' />";
            sXML += "<CHUNG_TU.ITEM STT='4' TEN='Vận đơn TM' BAN_CHINH='' BAN_SAO='' />";
            sXML += "</CHUNG_TU>";
            sXML += "<GHI_CHU>ECUS_X</GHI_CHU>";
            sXML += "<DINH_KEM />";
            sXML += "</TO_KHAI>";
            sXML += "</TO_KHAI_XK>";
            sXML += "</DU_LIEU>";
            sXML += "</SXXK>";
            sXML += "</Root>";
            sXML += "</Content>";
            sXML += "</Body>";
            sXML += "</Envelope>";
            return sXML;
        }
        /// <summary>
        /// Builds a message that refers to an already numbered declaration by SoTNDT and NamTNDT
        /// alone, using function 2. Declaration and ListHangTKMD are not read, so they may be null
        /// here.
        /// </summary>
        public string HUY_GET_SENDXML()
        {
            string sXML = string.Empty;
            sXML += "<?xml version='1.0' encoding='UTF-8'?>";
            sXML += "<Envelope xmlns:xsi='http://www.w3.org/2001/XMLSchema-instance'>";
            sXML += "<Header>";
            sXML += "<Reference>";
            sXML += "<version>1.00</version>";
            sXML += "<messageId>" + this.MessageID + "</messageId>";
            sXML += "<VAN>VAN</VAN>";
            sXML += "</Reference>";
            sXML += "<From>";
            sXML += "<name>" + clsAll.XMLAnTiError(this.FromTo.TEN_DV) + "</name>";
            sXML += "<identity>" + this.FromTo.MA_DV + "</identity>";
            sXML += "</From>";
            sXML += "<To>";
            sXML += "<name>" + clsAll.XMLAnTiError(this.FromTo.TEN_HQ) + "</name>";
            sXML += "<identity>" + this.FromTo.MA_HQ + "</identity>";
            sXML += "</To>";
            sXML += "<Subject>";
            sXML += "<type>1</type>";
            sXML += "<function>2</function>";
            sXML += "<reference>" + this.ReferenceID + "</reference>";
            sXML += "<sendApplication>ECUS_KD</sendApplication>";
            sXML += "<receiveApplication>HQ-TQDT2005</receiveApplication>";
            sXML += "</Subject>";
            sXML += "</Header>";
            sXML += "<Body>";
            sXML += "<Content>";
            sXML += "<Root xmlns:sql='urn:schemas-microsoft-com:mapping-schema' xmlns:xsi='http://www.w3.org/2001/XMLSchema-instance' xsi:noNamespaceSchemaLocation='SXXK_TKX_HUY.xsd' type='SXXK'>";
            sXML += "<SXXK PHIEN_BAN_CHINH='1.165' PHIEN_BAN_PHU='00' YEU_CAU='HUY_TKX'>";
            sXML += "<THONG_TIN>";
            sXML += "<DON_VI_GUI MA_DV='" + this.FromTo.MA_DV + "' TEN_DV='" + clsAll.XMLAnTiError(this.FromTo.TEN_DV) + "' />";
            sXML += "<HQ_NHAN MA_HQ='" + this.FromTo.MA_HQ + "' TEN_HQ='" + clsAll.XMLAnTiError(this.FromTo.TEN_HQ) + "' />";
            sXML += "</THONG_TIN>";
            // The body carries no goods data, only the number and year. If either is null, its
            // attribute is written empty.
            sXML += "<DU_LIEU SO_TN='" + this.SoTNDT + "' NAM_TN='" + this.NamTNDT + "' />";
            sXML += "</SXXK>";
            sXML += "</Root>";
            sXML += "</Content>";
            sXML += "</Body>";
            sXML += "</Envelope>";
            return sXML;
        }
        /// <summary>
        /// Has the same shape as HUY_GET_SENDXML and differs only in function 3, the schema file
        /// name and the YEU_CAU value. A change to the shared layout therefore has to be made in
        /// both methods.
        /// </summary>
        public string XNKB_GET_SENDXML()
        {
            string sXML = string.Empty;
            sXML += "<?xml version='1.0' encoding='UTF-8'?>";

            sXML += "<Envelope xmlns:xsi='http://www.w3.org/2001/XMLSchema-instance'>";

            sXML += "<Header>";
            sXML += "<Reference>";
            sXML += "<version>1.00</version>";
            sXML += "<messageId>" + this.MessageID + "</messageId>";
            sXML += "<VAN>VAN</VAN>";
            sXML += "</Reference>";
            sXML += "<From>";
            sXML += "<name>" + clsAll.XMLAnTiError(this.FromTo.TEN_DV) + "</name>";
            sXML += "<identity>" + this.FromTo.MA_DV + "</identity>";
            sXML += "</From>";
            sXML += "<To>";
            sXML += "<name>" + clsAll.XMLAnTiError(this.FromTo.TEN_HQ) + "</name>";
            sXML += "<identity>" + this.FromTo.MA_HQ + "</identity>";
            sXML += "</To>";
            sXML += "<Subject>";
            sXML += "<type>1</type>";
            sXML += "<function>3</function>";
            sXML += "<reference>" + this.ReferenceID + "</reference>";
            sXML += "<sendApplication>ECUS_KD</sendApplication>";
            sXML += "<receiveApplication>HQ-TQDT2005</receiveApplication>";
            sXML += "</Subject>";
            sXML += "</Header>";

            sXML += "<Body>";
            sXML += "<Content>";
            sXML += "<Root xmlns:sql='urn:schemas-microsoft-com:mapping-schema' xmlns:xsi='http://www.w3.org/2001/XMLSchema-instance' xsi:noNamespaceSchemaLocation='SXXK_TKX_XNKB.xsd' type='SXXK'>";
            sXML += "<SXXK PHIEN_BAN_CHINH='1.165' PHIEN_BAN_PHU='00' YEU_CAU='LAY_TT_TK'>";
            sXML += "<THONG_TIN>";
            sXML += "<DON_VI_GUI MA_DV='" + this.FromTo.MA_DV + "' TEN_DV='" + clsAll.XMLAnTiError(this.FromTo.TEN_DV) + "' />";
            sXML += "<HQ_NHAN MA_HQ='" + this.FromTo.MA_HQ + "' TEN_HQ='" + clsAll.XMLAnTiError(this.FromTo.TEN_HQ) + "' />";
            sXML += "</THONG_TIN>";
            sXML += "<DU_LIEU SO_TN='" + this.SoTNDT + "' NAM_TN='" + this.NamTNDT + "' />";
            sXML += "</SXXK>";
            sXML += "</Root>";
            sXML += "</Content>";
            sXML += "</Body>";
            sXML += "</Envelope>";
            return sXML;
        }
        /// <summary>
        /// Identifies its target only by ReferenceID. It needs FromTo, MessageID and ReferenceID
        /// but no declaration data.
        /// </summary>
        public string PH_GET_SENDXML()
        {
            string sXML = string.Empty;

            sXML += "<?xml version='1.0' encoding='UTF-8'?>";

            sXML += "<Envelope xmlns:xsi='http://www.w3.org/2001/XMLSchema-instance'>";
            sXML += "<Header>";
            sXML += "<Reference>";
            sXML += "<version>1.00</version>";
            sXML += "<messageId>" + this.MessageID + "</messageId>";
            sXML += "<VAN>VAN</VAN>";
            sXML += "</Reference>";
            sXML += "<From>";
            sXML += "<name>" + clsAll.XMLAnTiError(this.FromTo.TEN_DV) + "</name>";
            sXML += "<identity>" + this.FromTo.MA_DV + "</identity>";
            sXML += "</From>";
            sXML += "<To>";
            sXML += "<name>" + clsAll.XMLAnTiError(this.FromTo.TEN_HQ) + "</name>";
            sXML += "<identity>" + this.FromTo.MA_HQ + "</identity>";
            sXML += "</To>";
            sXML += "<Subject>";
            // Unlike the other three messages, this one uses Subject type 11 and function 5.
            sXML += "<type>11</type>";
            sXML += "<function>5</function>";
            sXML += "<reference>" + this.ReferenceID + "</reference>";
            sXML += "<sendApplication>ECUS_KD</sendApplication>";
            sXML += "<receiveApplication>HQ-TQDT2005</receiveApplication>";
            sXML += "</Subject>";
            sXML += "</Header>";

            sXML += "<Body>";
            sXML += "<Content>";
            // This Root has no schema attributes and no SXXK wrapper, so THONG_TIN sits directly
            // under Root.
            sXML += "<Root type='LAYPH'>";
            sXML += "<THONG_TIN>";
            sXML += "<DON_VI_GUI MA_DV='" + this.FromTo.MA_DV + "' TEN_DV='" + clsAll.XMLAnTiError(this.FromTo.TEN_DV) + "' />";
            sXML += "<HQ_NHAN MA_HQ='" + this.FromTo.MA_HQ + "' TEN_HQ='" + clsAll.XMLAnTiError(this.FromTo.TEN_HQ) + "' />";
            sXML += "</THONG_TIN>";
            // ReferenceID is sent twice: once in the Subject reference and again here in the body.
            sXML += "<DU_LIEU REFERENSE='" + this.ReferenceID + "' />";
            sXML += "</Root>";
            sXML += "</Content>";
            sXML += "</Body>";
            sXML += "</Envelope>";
            return sXML;
        }
    }

    /// <summary>
    /// One row of the V1_GC_SSP view. Each property setter calls the base class's
    /// SendPropertyChanging before a change and SendPropertyChanged after it.
    /// </summary>
    public class V1_GC_SSP : ViewBase
    {
        public V1_GC_SSP() {}

        private string m_HD_ID;
        private string m_MA_LOAISP;
        private string m_TEN_LOAISP;
        private Nullable<double> m_LUONG_LOAISP;
        private string m_MA_SP;
        private string m_TEN_SP;
        private string m_MA_HS;
        private string m_MA_DVT;
        private string m_TEN_DVT;
        private Nullable<double> m_SL_DK;
        private Nullable<double> m_DON_GIA;
        private string m_PK_IDBS;
        private string m_MA_LPKBS;
        private string m_TRANG_THAI;

        public override bool IsView
        {
            get { return true; }
        }

        /// <summary>
        /// Every string setter follows the same pattern: compare by value with !=, then Changing,
        /// assign, Changed. Assigning an equal value, including null over null, raises nothing. The
        /// notification carries the property name, which can differ from the column name (here the
        /// column is HD_ID).
        /// </summary>
        public string ContractId
        {
            set
            {
                if (this.m_HD_ID != value)
                {
                    this.SendPropertyChanging("ContractId");
                    this.m_HD_ID = value;
                    this.SendPropertyChanged("ContractId");
                }
            }
            get { return this.m_HD_ID; }
        }

        public string MA_LOAISP
        {
            set
            {
                if (this.m_MA_LOAISP != value)
                {
                    this.SendPropertyChanging("MA_LOAISP");
                    this.m_MA_LOAISP = value;
                    this.SendPropertyChanged("MA_LOAISP");
                }
            }
            get { return this.m_MA_LOAISP; }
        }

        public string TEN_LOAISP
        {
            set
            {
                if (this.m_TEN_LOAISP != value)
                {
                    this.SendPropertyChanging("TEN_LOAISP");
                    this.m_TEN_LOAISP = value;
                    this.SendPropertyChanged("TEN_LOAISP");
                }
            }
            get { return this.m_TEN_LOAISP; }
        }

        public Nullable<double> LUONG_LOAISP
        {
            set
            {
                // A change is detected when either the value or HasValue differs. For example,
                // replacing null with 0 counts as a change: GetValueOrDefault gives 0 for both,
                // but HasValue differs. Assigning NaN over NaN always counts as a change, because
                // NaN != NaN is true.
                if (this.m_LUONG_LOAISP.GetValueOrDefault() != value.GetValueOrDefault() || this.m_LUONG_LOAISP.HasValue != value.HasValue)
                {
                    this.SendPropertyChanging("LUONG_LOAISP");
                    this.m_LUONG_LOAISP = value;
                    this.SendPropertyChanged("LUONG_LOAISP");
                }
            }
            get { return this.m_LUONG_LOAISP; }
        }

        /// <summary>
        /// Backed by m_MA_SP, which corresponds to the MA_SP column in the select list.
        /// </summary>
        public string ProductCode
        {
            set
            {
                if (this.m_MA_SP != value)
                {
                    this.SendPropertyChanging("ProductCode");
                    this.m_MA_SP = value;
                    this.SendPropertyChanged("ProductCode");
                }
            }
            get { return this.m_MA_SP; }
        }

        public string ProductName
        {
            set
            {
                if (this.m_TEN_SP != value)
                {
                    this.SendPropertyChanging("ProductName");
                    this.m_TEN_SP = value;
                    this.SendPropertyChanged("ProductName");
                }
            }
            get { return this.m_TEN_SP; }
        }

        public string HsCode
        {
            set
            {
                if (this.m_MA_HS != value)
                {
                    this.SendPropertyChanging("HsCode");
                    this.m_MA_HS = value;
                    this.SendPropertyChanged("HsCode");
                }
            }
            get { return this.m_MA_HS; }
        }

        public string UnitCode
        {
            set
            {
                if (this.m_MA_DVT != value)
                {
                    this.SendPropertyChanging("UnitCode");
                    this.m_MA_DVT = value;
                    this.SendPropertyChanged("UnitCode");
                }
            }
            get { return this.m_MA_DVT; }
        }

        public string UnitName
        {
            set
            {
                if (this.m_TEN_DVT != value)
                {
                    this.SendPropertyChanging("UnitName");
                    this.m_TEN_DVT = value;
                    this.SendPropertyChanged("UnitName");
                }
            }
            get { return this.m_TEN_DVT; }
        }

        public Nullable<double> DeclaredQuantity
        {
            set
            {
                if (this.m_SL_DK.GetValueOrDefault() != value.GetValueOrDefault() || this.m_SL_DK.HasValue != value.HasValue)
                {
                    this.SendPropertyChanging("DeclaredQuantity");
                    this.m_SL_DK = value;
                    this.SendPropertyChanged("DeclaredQuantity");
                }
            }
            get { return this.m_SL_DK; }
        }

        /// <summary>
        /// Backed by m_DON_GIA, which corresponds to the DON_GIA column; it uses the same nullable
        /// change test as LUONG_LOAISP.
        /// </summary>
        public Nullable<double> UnitPrice
        {
            set
            {
                if (this.m_DON_GIA.GetValueOrDefault() != value.GetValueOrDefault() || this.m_DON_GIA.HasValue != value.HasValue)
                {
                    this.SendPropertyChanging("UnitPrice");
                    this.m_DON_GIA = value;
                    this.SendPropertyChanged("UnitPrice");
                }
            }
            get { return this.m_DON_GIA; }
        }

        public string PK_IDBS
        {
            set
            {
                if (this.m_PK_IDBS != value)
                {
                    this.SendPropertyChanging("PK_IDBS");
                    this.m_PK_IDBS = value;
                    this.SendPropertyChanged("PK_IDBS");
                }
            }
            get { return this.m_PK_IDBS; }
        }

        public string ComponentTypeCode
        {
            set
            {
                if (this.m_MA_LPKBS != value)
                {
                    this.SendPropertyChanging("ComponentTypeCode");
                    this.m_MA_LPKBS = value;
                    this.SendPropertyChanged("ComponentTypeCode");
                }
            }
            get { return this.m_MA_LPKBS; }
        }

        public string TRANG_THAI
        {
            set
            {
                if (this.m_TRANG_THAI != value)
                {
                    this.SendPropertyChanging("TRANG_THAI");
                    this.m_TRANG_THAI = value;
                    this.SendPropertyChanged("TRANG_THAI");
                }
            }
            get { return this.m_TRANG_THAI; }
        }

        /// <summary>
        /// Composes the query by plain concatenation, and all three arguments are inserted
        /// verbatim, so callers pass complete SQL fragments. WHERE and ORDER BY are added only when
        /// their argument is neither null nor empty. For example, Fields MA_SP with WhereClause
        /// HD_ID = 1 and an empty order gives SELECT MA_SP FROM V1_GC_SSP  WHERE HD_ID = 1, with a
        /// doubled space before WHERE.
        /// </summary>
        public override string SelectStatement(string Fields, string WhereClause, string OrderClause)
        {
            return "SELECT " + Fields + " FROM V1_GC_SSP " + (string.IsNullOrEmpty(WhereClause) ? string.Empty : " WHERE " + WhereClause) + (string.IsNullOrEmpty(OrderClause) ? string.Empty : " ORDER BY " + OrderClause);
        }

        /// <summary>
        /// Selects all fourteen view columns, in the same order as the backing fields above.
        /// </summary>
        public override string SelectStatement(string WhereClause, string OrderClause)
        {
            return SelectStatement("HD_ID, MA_LOAISP, TEN_LOAISP, LUONG_LOAISP, MA_SP, TEN_SP, MA_HS, MA_DVT, TEN_DVT, SL_DK, DON_GIA, PK_IDBS, MA_LPKBS, TRANG_THAI", WhereClause, OrderClause);
        }

        /// <summary>
        /// Passes an empty order clause, so no ORDER BY is added and the row order is left to the
        /// database.
        /// </summary>
        public override string SelectStatement(string WhereClause)
        {
            return SelectStatement(WhereClause, string.Empty);
        } 

    }
}
