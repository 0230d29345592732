/*
 * Holds the data for one outgoing message and renders it as an XML envelope string in four
 * variants. All four share the same Header layout but differ in the Subject codes (function 1, 2
 * or 3 with type 1, or function 5 with type 11) and in the Root body. Callers set the properties
 * first. Every variant reads MessageID, ReferenceID and FromTo. KB_GET_SENDXML also reads myTKMD,
 * myTKTG and ListHangTKMD, plus ListHangTKTG when myTKTG.TK_ID is set, while HUY_GET_SENDXML and
 * XNKB_GET_SENDXML read SoTNDT and NamTNDT. No builder changes any field, so one instance can
 * render several messages.
 */
using System;
using System.Data;
using System.Security;

namespace VELBEVIK
{
    public class clsKB_KD_TKNK
    {
        /// <summary>
        /// The backing fields are protected, so derived types can read or set them directly without
        /// going through the properties.
        /// </summary>
        protected string xMsgID;
        protected string xRefID;
        protected string xSOTN, xNAMTN;
        /// <summary>
        /// Must be set before any builder runs, because each one dereferences its TEN_DV, MA_DV,
        /// TEN_HQ and MA_HQ.
        /// </summary>
        protected clsObject.objFROMTO xFrTo;
        protected clsObject.objTKMD xTKMD;
        protected clsObject.objTKTG xTKTG;
        /// <summary>
        /// Only the first table of each DataSet is read: ListHangTKMD rows become HANG.ITEM
        /// elements and ListHangTKTG rows become CT_TKTG_PP1.ITEM elements.
        /// </summary>
        protected System.Data.DataSet xListHangTKMD;
        protected System.Data.DataSet xListHangTKTG;

        #region Get/Set

        public String MessageID
        {
            get { return this.xMsgID; }
            set { this.xMsgID = value; }
        }

        public string ReferenceID
        {
            get { return this.xRefID; }
            set { this.xRefID = value; }
        }

        /// <summary>
        /// SoTNDT and NamTNDT feed only the SO_TN and NAM_TN attributes of DU_LIEU in
        /// HUY_GET_SENDXML and XNKB_GET_SENDXML.
        /// </summary>
        public string SoTNDT
        {
            get { return xSOTN; }
            set { this.xSOTN = value; }
        }

        public string NamTNDT
        {
            get { return xNAMTN; }
            set { this.xNAMTN = value; }
        }

        public clsObject.objFROMTO FromTo
        {
            get { return this.xFrTo; }
            set { this.xFrTo = value; }
        }

        public clsObject.objTKMD myTKMD
        {
            get { return this.xTKMD; }
            set { this.xTKMD = value; }
        }
        public clsObject.objTKTG myTKTG
        {
            get { return this.xTKTG; }
            set { this.xTKTG = value; }
        }
        #endregion Get/Set

        #region -- X ly Lay ---

        public DataSet ListHangTKMD
        {
            get { return xListHangTKMD; }
            set { this.xListHangTKMD = value; }
        }

        public DataSet ListHangTKTG
        {
            get { return xListHangTKTG; }
            set { this.xListHangTKTG = value; }
        }

        /// <summary>
        /// Turns null into an empty string and otherwise replaces &lt;, &gt;, ", ' and &amp; in
        /// ToString() with entities, so a value cannot close the single-quoted attribute or the
        /// element it sits in; for example, "A&amp;B's" becomes "A&amp;amp;B&amp;apos;s".
        /// </summary>
        internal static string Esc(object value)
        {
            return value == null ? string.Empty : SecurityElement.Escape(value.ToString());
        }
        /// <summary>
        /// Reads myTKMD and ListHangTKMD unconditionally, so both must be non-null, and the first
        /// table must contain every column named in the item loop or the row indexer throws.
        /// </summary>
        public String KB_GET_SENDXML()
        {
            String s = String.Empty;

            //Khai bao
            s += "<?xml version='1.0' ?>";
            s += "<Envelope xmlns:xsi='http://www.w3.org/2001/XMLSchema-instance'>";
            s += "<Header>";
            s += "<Reference>";
            s += "<version>1.00</version>";
            // MessageID and ReferenceID are escaped but not otherwise checked, and a null value
            // produces an empty element.
            s += "<messageId>" + Esc(MessageID) + "</messageId>";
            s += "<VAN>VAN</VAN>";
            s += "</Reference>";
            s += "<From>";
            // In the first three builders, names go through clsAll.U2T and then Esc, while
            // identity codes are only escaped.
            s += "<name>" + Esc(clsAll.U2T(FromTo.TEN_DV)) + "</name>";
            s += "<identity>" + Esc(FromTo.MA_DV) + "</identity>";
            s += "</From>";
            s += "<To>";
            s += "<name>" + Esc(clsAll.U2T(FromTo.TEN_HQ)) + "</name>";
            s += "<identity>" + Esc(FromTo.MA_HQ) + "</identity>";
            s += "</To>";
            s += "<Subject>";
            s += "<type>1</type>";
            // Function 1 is the only Subject value that differs from HUY_GET_SENDXML (2) and
            // XNKB_GET_SENDXML (3).
            s += "<function>1</function>";
            s += "<reference>" + Esc(ReferenceID) + "</reference>";
            s += "<sendApplication>ECUS_KD</sendApplication>";
            s += "<receiveApplication>HQ-TQDT2005</receiveApplication>";
            s += "</Subject>";
            s += "</Header>";
            s += "<Body>";
            s += "<Content>";
            s += "<Root type='TKKDN_DK'>";

            s += "<THONG_TIN>";
            s += "<DON_VI_GUI MA_DV='" + Esc(FromTo.MA_DV) + "' TEN_DV='" + Esc(clsAll.U2T(FromTo.TEN_DV)) + "' />";
            s += "<HQ_NHAN MA_HQ='" + Esc(FromTo.MA_HQ) + "' TEN_HQ='" + Esc(clsAll.U2T(FromTo.TEN_HQ)) + "' />";
            s += "</THONG_TIN>";

            s += "<DU_LIEU>";
            //to khai
            s += "<TO_KHAI_NK>";
            // Several attributes are fixed rather than taken from myTKMD: MA_DV_XK and LE_PHI_HQ
            // are empty, NUOC_NK is 'VN' and TRONG_LUONG_NET is '0'.
            s += "<TO_KHAI MA_LH='" + Esc(myTKMD.MA_LH) + "' MA_HQ='" + Esc(myTKMD.MA_HQ) + "' MA_DV_NK='" + Esc(myTKMD.MA_DV) + "' MA_DV_UT='" + Esc(myTKMD.MA_DVUT) + "' MA_DV_XK='' MA_DVKT='" + Esc(myTKMD.MA_DLY) + "' TEN_DV_XK='" + Esc(myTKMD.DV_DT) + "' SO_GP='" + Esc(myTKMD.SO_GP) + "' NGAY_GP='" + Esc(myTKMD.NGAY_GP) + "' NGAY_HHGP='" + Esc(myTKMD.NGAY_HHGP) + "' SO_HD='" + Esc(myTKMD.SO_HD) + "' NGAY_HD='" + Esc(myTKMD.NGAY_HD) + "' NGAY_HHHD='" + Esc(myTKMD.NGAY_HHHD) + "' SO_HDTM='" + Esc(myTKMD.SO_HDTM) + "' NGAY_HDTM='" + Esc(myTKMD.NGAY_HDTM) + "' MA_PTVT='" + Esc(myTKMD.MA_PTVT) + "' TEN_PTVT='" + Esc(myTKMD.TEN_PTVT) + "' NGAY_DEN='" + Esc(myTKMD.NGAYDEN) + "' SO_VANDON='" + Esc(myTKMD.VAN_DON) + "' NGAY_VANDON='" + Esc(myTKMD.NGAY_VANDON) + "' NUOC_XK='" + Esc(myTKMD.NUOC_XK) + "' NUOC_NK='VN' CANG_XUAT='" + Esc(myTKMD.CANGNN) + "' MA_CK_NHAP='" + Esc(myTKMD.MA_CK) + "' MA_DKGH='" + Esc(myTKMD.MA_GH) + "' MA_NGTE='" + Esc(myTKMD.MA_NT) + "' TY_GIA_VND='" + Esc(myTKMD.TYGIA_VND) + "' MA_PTTT='" + Esc(myTKMD.MA_PTTT) + "' SO_PLTK='" + Esc(myTKMD.SO_PLTK) + "' CHUNGTU_KEM='" + Esc(myTKMD.CHUNG_TU) + "' SO_CONT20='" + Esc(myTKMD.SO_CONTAINER) + "' SO_CONT40='" + Esc(myTKMD.SO_CONTAINER40) + "' SO_KIEN='" + Esc(myTKMD.SO_KIEN) + "' TRONG_LUONG='" + Esc(myTKMD.TR_LUONG) + "' TRONG_LUONG_NET='0' PHI_BH='" + Esc(myTKMD.PHI_BH) + "' PHI_VC='" + Esc(myTKMD.PHI_VC) + "' LE_PHI_HQ='' CHU_HANG='" + Esc(myTKMD.TENCH) + "'>";

            //HANG
            s += "<HANG>";
            //CON LAI LA HANG HOA
            System.Data.DataRow r;
            int iSoHang;
            // STT_HANG is the 1-based row position, not a stored value, so the row at index 2 is
            // written as STT_HANG='3'. A DBNull cell becomes an empty attribute because its
            // ToString() is empty, and an empty table yields an empty HANG element.
            for (iSoHang = 0; iSoHang < ListHangTKMD.Tables[0].Rows.Count; iSoHang++)
            {
                r = ListHangTKMD.Tables[0].Rows[iSoHang];
                s += "<HANG.ITEM STT_HANG='" + (iSoHang + 1).ToString() + "' MA_HANG='' MA_HS='" + Esc(r["MA_HS"].ToString()) + "' TEN_HANG='" + Esc(clsAll.U2T(r["TEN_HANG"].ToString())) + "' NUOC_XX='" + Esc(r["NUOC_XX"].ToString()) + "' LUONG='" + Esc(r["LUONG"].ToString()) + "' MA_DVT='" + Esc(r["MA_DVT"].ToString()) + "' DGIA_NT='" + Esc(r["DGIA_KB"].ToString()) + "' TGIA_NT='" + Esc(r["TRIGIA_KB"].ToString()) + "' DGIA_TT_VND='" + Esc(r["DGIA_TT"].ToString()) + "' TGIA_TT_VND='" + Esc(r["TRIGIA_TT"].ToString()) + "' TS_XNK='" + Esc(r["TS_XNK"].ToString()) + "' TS_TTDB='" + Esc(r["TS_TTDB"].ToString()) + "' TS_VAT='" + Esc(r["TS_VAT"].ToString()) + "' TL_PHU_THU='" + Esc(r["TL_PHU_THU"].ToString()) + "' THUE_XNK='" + Esc(r["THUE_XNK"].ToString()) + "' THUE_TTDB='" + Esc(r["THUE_TTDB"].ToString()) + "' THUE_VAT='" + Esc(r["THUE_VAT"].ToString()) + "' PHU_THU='" + Esc(r["PHU_THU"].ToString()) + "' />";
            }

            s += "</HANG>";
            //Chung tu
            s += "<CHUNG_TU>";
            // These four CHUNG_TU.ITEM entries are written for every declaration, each with empty
            // BAN_CHINH and BAN_SAO; their TEN strings are literals that pass through no
            // conversion.
            s += "<CHUNG_TU.ITEM STT='1' TEN='H§ång TM' BAN_CHINH='' BAN_SAO='' />";
            s += "<CHUNG_TU.ITEM STT='2' TEN='Ho¸ ®¬n TM' BAN_CHINH='' BAN_SAO='' />";
            s += "<CHUNG_TU.ITEM STT='3' TEN='B¶ng kª TM' BAN_CHINH='' BAN_SAO='' />";
            s += "<CHUNG_TU.ITEM STT='4' TEN='VËn ®¬n TM' BAN_CHINH='' BAN_SAO='' />";
            s += "</CHUNG_TU>";
            //ghi chu
            s += "<GHI_CHU>ECUS_KD</GHI_CHU>";

            s += "<DINH_KEM />";

            s += "</TO_KHAI>";
            s += "</TO_KHAI_NK>";

            //Tri gia tinh thue
            if (!string.IsNullOrEmpty(myTKTG.TK_ID))
            {
                // QUAN_HE fills both CO_QHDB and KIEU_QHDB; TO_SO, LOAI_TKTG and CAP_DO_TM are
                // fixed values.
                s += "<TKTG_PP1 TO_SO='1' LOAI_TKTG='KB' NGAY_XK='" + Esc(myTKTG.NGAY_XK) + "' CAP_DO_TM='B' QUYEN_SD='" + Esc(myTKTG.QUYEN_SD) + "' KHONG_XD='" + Esc(myTKTG.PHU_THUOC) + "' TRA_THEM='" + Esc(myTKTG.TRA_THEM) + "' TIEN_TRA_16='" + Esc(myTKTG.TIEU_THUC) + "' CO_QHDB='" + Esc(myTKTG.QUAN_HE) + "' ANH_HUONG_QH='" + Esc(myTKTG.ANH_HUONG) + "' GHI_CHEP_KT='' NGAY_KB='" + Esc(myTKTG.NGAY_KB) + "' NGUOI_KB='" + Esc(myTKTG.NGUOI_KB) + "' CHUC_DANH_KB='" + Esc(myTKTG.CHUC_DANH) + "' NGAY_TRUYEN='' KIEU_QHDB='" + Esc(myTKTG.QUAN_HE) + "'>";
                s += "<CT_TKTG_PP1>";
                int iSD;
                // Unlike the goods loop, STTHang comes from each row's STT column, and every
                // numeric cell passes through clsAll.CatSo0 before Esc. TC_1, TC_2, TC_3, CP_VC,
                // CHIET_KHAU and CP_KHONG_TANG are always empty.
                for (iSD = 0; iSD < ListHangTKTG.Tables[0].Rows.Count; iSD++)
                {
                    r = ListHangTKTG.Tables[0].Rows[iSD];
                    s += "<CT_TKTG_PP1.ITEM STTHang='" + Esc(r["STT"].ToString()) + "' GIA_HOA_DON='" + Esc(clsAll.CatSo0(r["GIA_HOADON"].ToString())) + "' TT_GIAN_TIEP='" + Esc(clsAll.CatSo0(r["TT_GIANTIEP"].ToString())) + "' TRA_TRUOC='" + Esc(clsAll.CatSo0(r["TRA_TRUOC"].ToString())) + "' TC_1='' HOA_HONG='" + Esc(clsAll.CatSo0(r["PHI_HOAHONG"].ToString())) + "' CP_BAO_BI='" + Esc(clsAll.CatSo0(r["PHI_BAOBI"].ToString())) + "' CP_DONG_GOI='" + Esc(clsAll.CatSo0(r["PHI_DONGGOI"].ToString())) + "' TRO_GIUP='" + Esc(clsAll.CatSo0(r["TRGIUP"].ToString())) + "' VAT_LIEU_MR='" + Esc(clsAll.CatSo0(r["TRGIUP_NHIENLIEU"].ToString())) + "' CONG_CU_MR='" + Esc(clsAll.CatSo0(r["TRGIUP_CONGCU"].ToString())) + "' NGUYEN_LIEU_MR='" + Esc(clsAll.CatSo0(r["TRGIUP_NGUYENLIEU"].ToString())) + "' THIET_KE_MR='" + Esc(clsAll.CatSo0(r["TRGIUP_THIETKE"].ToString())) + "' BAN_QUYEN='" + Esc(clsAll.CatSo0(r["BAN_QUYEN"].ToString())) + "' TIEN_TRA_SD='" + Esc(clsAll.CatSo0(r["THU_DUOC"].ToString())) + "' CP_VC='' CP_XEP_HANG='" + Esc(clsAll.CatSo0(r["PHI_VC"].ToString())) + "' CP_BH='" + Esc(clsAll.CatSo0(r["PHI_BH"].ToString())) + "' TC_2='' PHI_BH_MR='" + Esc(clsAll.CatSo0(r["PHI_BH_NDIA"].ToString())) + "' CP_PHAT_SINH='" + Esc(clsAll.CatSo0(r["PHI_PSINH"].ToString())) + "' TIEN_LAI='" + Esc(clsAll.CatSo0(r["TIEN_LAI"].ToString())) + "' TIEN_THUE='" + Esc(clsAll.CatSo0(r["THUE_LPHI"].ToString())) + "' GIAM_GIA='" + Esc(clsAll.CatSo0(r["GIAM_GIA"].ToString())) + "' CHIET_KHAU='' CP_KHONG_TANG='' TC_3='' TG_NGTE='" + Esc(clsAll.CatSo0(r["TRIGIA_NGTE"].ToString())) + "' TG_VND='" + Esc(clsAll.CatSo0(r["TRIGIA_VND"].ToString())) + "' NGAY_TRUYEN='' />";
                }
                s += "</CT_TKTG_PP1>";
                s += "</TKTG_PP1>";
            }
            // DU_LIEU closes after the optional block, so it holds TO_KHAI_NK followed by TKTG_PP1
            // when that block is present.
            s += "</DU_LIEU>";

            s += "</Root>";
            s += "</Content>";
            s += "</Body>";
            s += "</Envelope>";

            // The result is one string with no whitespace between elements, and nothing here
            // checks it against a schema before it is returned.
            return s;
        }

        //Huy To Khai
        public String HUY_GET_SENDXML()
        {
            String s = String.Empty;

            //Khai bao
            s += "<?xml version='1.0' ?>";
            s += "<Envelope xmlns:xsi='http://www.w3.org/2001/XMLSchema-instance'>";
            s += "<Header>";
            s += "<Reference>";
            s += "<version>1.00</version>";
            s += "<messageId>" + Esc(MessageID) + "</messageId>";
            s += "<VAN>VAN</VAN>";
            s += "</Reference>";
            s += "<From>";
            s += "<name>" + Esc(clsAll.U2T(FromTo.TEN_DV)) + "</name>";
            s += "<identity>" + Esc(FromTo.MA_DV) + "</identity>";
            s += "</From>";
            s += "<To>";
            s += "<name>" + Esc(clsAll.U2T(FromTo.TEN_HQ)) + "</name>";
            s += "<identity>" + Esc(FromTo.MA_HQ) + "</identity>";
            s += "</To>";
            s += "<Subject>";
            s += "<type>1</type>";
            s += "<function>2</function>";
            s += "<reference>" + Esc(ReferenceID) + "</reference>";
            s += "<sendApplication>ECUS_KD</sendApplication>";
            s += "<receiveApplication>HQ-TQDT2005</receiveApplication>";
            s += "</Subject>";
            s += "</Header>";
            s += "<Body>";
            s += "<Content>";
            // The noNamespaceSchemaLocation SXXK_TKN_HUY.xsd and the type TKKDN_HUY are what set
            // this body apart from the one XNKB_GET_SENDXML builds.
            s += "<Root xmlns:sql='urn:schemas-microsoft-com:mapping-schema' xmlns:xsi='http://www.w3.org/2001/XMLSchema-instance' xsi:noNamespaceSchemaLocation='SXXK_TKN_HUY.xsd' type='TKKDN_HUY'>";
            s += "<THONG_TIN>";
            s += "<DON_VI_GUI MA_DV='" + Esc(FromTo.MA_DV) + "' TEN_DV='" + Esc(clsAll.U2T(FromTo.TEN_DV)) + "' />";
            s += "<HQ_NHAN MA_HQ='" + Esc(FromTo.MA_HQ) + "' TEN_HQ='" + Esc(clsAll.U2T(FromTo.TEN_HQ)) + "' />";
            s += "</THONG_TIN>";
            s += "<DU_LIEU SO_TN='" + Esc(SoTNDT) + "' NAM_TN='" + Esc(NamTNDT) + "' />";
            s += "</Root>";
            s += "</Content>";
            s += "</Body>";
            s += "</Envelope>";

            return s;
        }

        //Xac nhan da xuat hang
        public String XNKB_GET_SENDXML()
        {
            String s = String.Empty;

            //Khai bao
            s += "<?xml version='1.0' ?>";
            s += "<Envelope xmlns:xsi='http://www.w3.org/2001/XMLSchema-instance'>";
            s += "<Header>";
            s += "<Reference>";
            s += "<version>1.00</version>";
            s += "<messageId>" + Esc(MessageID) + "</messageId>";
            s += "<VAN>VAN</VAN>";
            s += "</Reference>";
            s += "<From>";
            s += "<name>" + Esc(clsAll.U2T(FromTo.TEN_DV)) + "</name>";
            s += "<identity>" + Esc(FromTo.MA_DV) + "</identity>";
            s += "</From>";
            s += "<To>";
            s += "<name>" + Esc(clsAll.U2T(FromTo.TEN_HQ)) + "</name>";
            s += "<identity>" + Esc(FromTo.MA_HQ) + "</identity>";
            s += "</To>";
            s += "<Subject>";
            s += "<type>1</type>";
            s += "<function>3</function>";
            s += "<reference>" + Esc(ReferenceID) + "</reference>";
            s += "<sendApplication>ECUS_KD</sendApplication>";
            s += "<receiveApplication>HQ-TQDT2005</receiveApplication>";
            s += "</Subject>";
            s += "</Header>";
            s += "<Body>";
            s += "<Content>";
            s += "<Root xmlns:sql='urn:schemas-microsoft-com:mapping-schema' xmlns:xsi='http://www.w3.org/2001/XMLSchema-instance' xsi:noNamespaceSchemaLocation='SXXK_TKN_XNKB.xsd' type='TKKDN_XNKB'>";
            s += "<THONG_TIN>";
            s += "<DON_VI_GUI MA_DV='" + Esc(FromTo.MA_DV) + "' TEN_DV='" + Esc(clsAll.U2T(FromTo.TEN_DV)) + "' />";
            s += "<HQ_NHAN MA_HQ='" + Esc(FromTo.MA_HQ) + "' TEN_HQ='" + Esc(clsAll.U2T(FromTo.TEN_HQ)) + "' />";
            s += "</THONG_TIN>";
            s += "<DU_LIEU SO_TN='" + Esc(SoTNDT) + "' NAM_TN='" + Esc(NamTNDT) + "' />";
            s += "</Root>";
            s += "</Content>";
            s += "</Body>";
            s += "</Envelope>";

            return s;
        }
        //Lay xml phan hoi
        public String PH_GET_SENDXML()
        {
            // Values are passed to AppendFormat as arguments, so braces inside them are copied
            // unchanged and cannot disturb the format strings.
            System.Text.StringBuilder s = new System.Text.StringBuilder();

            //Khai bao
            s.Append("<?xml version='1.0' ?>");
            s.Append("<Envelope xmlns:xsi='http://www.w3.org/2001/XMLSchema-instance'>");
            s.Append("<Header>");
            s.Append("<Reference>");
            s.Append("<version>1.00</version>");
            s.AppendFormat("<messageId>{0}</messageId>", Esc(MessageID));
            s.Append("<VAN>VAN</VAN>");
            s.Append("</Reference>");
            s.Append("<From>");
            // Here the sender name goes through clsAll.XMLAnTiError instead of Esc, both in From
            // and in DON_VI_GUI, while every other value still uses Esc.
            s.AppendFormat("<name>{0}</name>", clsAll.XMLAnTiError(clsAll.U2T(FromTo.TEN_DV)));
            s.AppendFormat("<identity>{0}</identity>", Esc(FromTo.MA_DV));
            s.Append("</From>");
            s.Append("<To>");
            s.AppendFormat("<name>{0}</name>", Esc(clsAll.U2T(FromTo.TEN_HQ)));
            s.AppendFormat("<identity>{0}</identity>", Esc(FromTo.MA_HQ));
            s.Append("</To>");
            s.Append("<Subject>");
            s.Append("<type>11</type>");
            s.Append("<function>5</function>");
            s.AppendFormat("<reference>{0}</reference>", Esc(ReferenceID));
            s.Append("<sendApplication>ECUS_KD</sendApplication>");
            s.Append("<receiveApplication>HQ-TQDT2005</receiveApplication>");
            s.Append("</Subject>");
            s.Append("</Header>");
            s.Append("<Body>");
            s.Append("<Content>");
            s.Append("<Root type='LAYPH'>");
            s.Append("<THONG_TIN>");
            s.AppendFormat("<DON_VI_GUI MA_DV='{0}' TEN_DV='{1}' />", Esc(FromTo.MA_DV), clsAll.XMLAnTiError(clsAll.U2T(FromTo.TEN_DV)));
            s.AppendFormat("<HQ_NHAN MA_HQ='{0}' TEN_HQ='{1}' />", Esc(FromTo.MA_HQ), Esc(clsAll.U2T(FromTo.TEN_HQ)));
            s.Append("</THONG_TIN>");
            // DU_LIEU repeats ReferenceID in an attribute spelled REFERENSE, the same value
            // already sent as the Subject reference.
            s.AppendFormat("<DU_LIEU REFERENSE='{0}' />", Esc(ReferenceID));
            s.Append("</Root>");
            s.Append("</Content>");
            s.Append("</Body>");
            s.Append("</Envelope>");

            return s.ToString();
        }
        #endregion -- End X ly Lay

    }
}
