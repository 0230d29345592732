/*
 * Builds four XML envelopes as strings for customs exchange: declaring a supplied-materials list,
 * cancelling it, confirming it, and requesting a response. Callers set the properties first and
 * then call one builder. The builders only read these fields and never change them, so calls can
 * come in any order and can repeat. All four emit the same Header and differ only in the Subject
 * type and function and in the Root element inside Content. Only the declaration builder reads
 * ListHangBKE, grouping its rows by product code, and no builder reads SoTNDT or NamTNDT.
 */
using System;
using System.Data;

namespace VELBEVIK
{
    /// <summary>
    /// Tạo các thông điệp XML khai báo, hủy, xác nhận bảng kê nguyên phụ liệu cung ứng
    /// và lấy phản hồi từ Hải quan.
    /// </summary>
    public class clsKB_GC_BKETCU
    {
        /// <summary>
        /// Backing fields for the public properties below, which the builders read. FromTo must be
        /// set before any call, myBKE before every call except PH_GET_SENDXML, and ListHangBKE,
        /// with at least one table, before KB_GET_SENDXML, or the call throws.
        /// </summary>
        protected string xMsgID;
        protected string xRefID;
        protected string xSOTN;
        protected string xNAMTN;
        protected clsObject.objFROMTO xFrTo;
        protected clsObject.objBKETCU xBKE;
        protected DataSet xListHangBKE;

        public string MessageID { get { return xMsgID; } set { xMsgID = value; } }
        public string ReferenceID { get { return xRefID; } set { xRefID = value; } }
        public string SoTNDT { get { return xSOTN; } set { xSOTN = value; } }
        public string NamTNDT { get { return xNAMTN; } set { xNAMTN = value; } }
        public clsObject.objFROMTO FromTo { get { return xFrTo; } set { xFrTo = value; } }
        public clsObject.objBKETCU myBKE { get { return xBKE; } set { xBKE = value; } }
        public DataSet ListHangBKE { get { return xListHangBKE; } set { xListHangBKE = value; } }

        /// <summary>
        /// Tạo XML khai báo bảng kê nguyên phụ liệu cung ứng (Type 10, Function 1).
        /// </summary>
        public string KB_GET_SENDXML()
        {
            // The envelope is built by appending fragments in document order. Every element opened
            // here is closed just before return, so new elements must go between a matching open
            // and close pair.
            string myXML = string.Empty;
            myXML += "<?xml version='1.0' ?>";
            myXML += "<Envelope xmlns:xsi='http://www.w3.org/2001/XMLSchema-instance'>";
            myXML += "<Header>";
            myXML += "<Reference>";
            myXML += "<version>1.00</version>";
            // MessageID and ReferenceID are written as given, while the party names pass through
            // clsAll.U2T and then clsKB_KD_TKNK.Esc before insertion.
            myXML += "<messageId>" + MessageID + "</messageId>";
            myXML += "<VAN>VAN</VAN>";
            myXML += "</Reference>";
            myXML += "<From>";
            myXML += "<name>" + clsKB_KD_TKNK.Esc(clsAll.U2T(FromTo.TEN_DV)) + "</name>";
            myXML += "<identity>" + FromTo.MA_DV + "</identity>";
            myXML += "</From>";
            myXML += "<To>";
            myXML += "<name>" + clsKB_KD_TKNK.Esc(clsAll.U2T(FromTo.TEN_HQ)) + "</name>";
            myXML += "<identity>" + FromTo.MA_HQ + "</identity>";
            myXML += "</To>";
            myXML += "<Subject>";
            myXML += "<type>10</type>";
            myXML += "<function>1</function>";
            myXML += "<reference>" + ReferenceID + "</reference>";
            myXML += "<sendApplication>ECUS_KD</sendApplication>";
            myXML += "<receiveApplication>HQ-TQDT2005</receiveApplication>";
            myXML += "</Subject>";
            myXML += "</Header>";
            myXML += "<Body>";
            myXML += "<Content>";

            #region Content
            // The declaration body is one BKNPLCU header element followed by SanPhams, which nests
            // each product's NPL rows.
            myXML += "<Root type='BKNPLCU_DK'>";

            #region Bang ke
            // Header values come from myBKE. Every occurrence of XCT01 in MA_LH is replaced by
            // PHSPX before it is written, so a null MA_LH throws here.
            myXML += "<BKNPLCU " +
                     "So_HD='" + myBKE.SO_HD + "' " +
                     "Ma_HQHD='" + myBKE.MA_HQ + "' " +
                     "DVGC='" + myBKE.MA_DV + "' " +
                     "Ngay_Ky='" + myBKE.NGAY_KY + "' " +
                     "MA_LH='" + myBKE.MA_LH.Replace("XCT01", "PHSPX") + "' " +
                     "SoTKDN='" + myBKE.SO_TNTK + "' " +
                     "/>";

            myXML += "<SanPhams>";
            // masp holds the MA_SP of the SanPham that is currently open. When MA_SP changes from
            // one row to the next, that group is closed and another is opened.
            string masp = "";
            // Rows must arrive grouped by MA_SP. For MA_SP values A, A, B the output is SanPham A
            // with two NPL children, then SanPham B with one. For A, B, A it would be two separate
            // SanPham elements for A.
            for (int i = 0; i < ListHangBKE.Tables[0].Rows.Count; i++)
            {
                DataRow myRow = ListHangBKE.Tables[0].Rows[i];
                if (masp != myRow["MA_SP"].ToString())
                {
                    // A group is closed only when the next one starts, and never before the first
                    // row, since nothing is open yet.
                    if (i > 0) { myXML += "</NPLs>"; myXML += "</SanPham>"; }
                    // Product attributes are taken from the first row of each group, so LUONG_SP,
                    // TEN_SP and DVT_SP on later rows of the same group are not read.
                    myXML += "<SanPham MaSP='" + clsKB_KD_TKNK.Esc(clsAll.U2T(myRow["MA_SP"].ToString())) + "' TenSP='" + clsKB_KD_TKNK.Esc(clsAll.U2T(myRow["TEN_SP"].ToString())) + "' SoLuongSP='" + clsKB_KD_TKNK.Esc(myRow["LUONG_SP"].ToString()) + "' MaDVT='" + clsKB_KD_TKNK.Esc(myRow["DVT_SP"].ToString()) + "'>";
                    myXML += "<NPLs>";
                    // Each row contributes exactly one NPL element. This attribute list is
                    // repeated in the else branch, and both copies must stay identical.
                    myXML += "<NPL MaNPL='" + clsKB_KD_TKNK.Esc(clsAll.U2T(myRow["MA_NPL"].ToString())) + "' TenNPL='" + clsKB_KD_TKNK.Esc(clsAll.U2T(myRow["TEN_NPL"].ToString())) + "' MaDVT='" + clsKB_KD_TKNK.Esc(myRow["DVT_NPL"].ToString()) + "' DMGC='" + clsKB_KD_TKNK.Esc(myRow["DM_SD"].ToString()) + "' TLHH='" + clsKB_KD_TKNK.Esc(myRow["TL_HH"].ToString()) + "' LuongCU='" + clsKB_KD_TKNK.Esc(myRow["LUONG_NPL"].ToString()) + "' DonGia='" + clsKB_KD_TKNK.Esc(myRow["DGIA_CU"].ToString()) + "' TriGia='" + clsKB_KD_TKNK.Esc(myRow["TRIGIA_CU"].ToString()) + "' HinhThucCU='" + clsKB_KD_TKNK.Esc(clsAll.U2T(myRow["NGUON_CC"].ToString())) + "' />";
                    // Updated only after the first NPL is written, so that the next row is
                    // compared against this group's code.
                    masp = myRow["MA_SP"].ToString();
                }
                else
                {
                    myXML += "<NPL MaNPL='" + clsKB_KD_TKNK.Esc(clsAll.U2T(myRow["MA_NPL"].ToString())) + "' TenNPL='" + clsKB_KD_TKNK.Esc(clsAll.U2T(myRow["TEN_NPL"].ToString())) + "' MaDVT='" + clsKB_KD_TKNK.Esc(myRow["DVT_NPL"].ToString()) + "' DMGC='" + clsKB_KD_TKNK.Esc(myRow["DM_SD"].ToString()) + "' TLHH='" + clsKB_KD_TKNK.Esc(myRow["TL_HH"].ToString()) + "' LuongCU='" + clsKB_KD_TKNK.Esc(myRow["LUONG_NPL"].ToString()) + "' DonGia='" + clsKB_KD_TKNK.Esc(myRow["DGIA_CU"].ToString()) + "' TriGia='" + clsKB_KD_TKNK.Esc(myRow["TRIGIA_CU"].ToString()) + "' HinhThucCU='" + clsKB_KD_TKNK.Esc(clsAll.U2T(myRow["NGUON_CC"].ToString())) + "' />";
                }
            }
            // The last group is still open after the loop. The count check keeps an empty table
            // from emitting unmatched closing tags and leaves an empty SanPhams element.
            if (ListHangBKE.Tables[0].Rows.Count > 0)
            {
                myXML += "</NPLs>";
                myXML += "</SanPham>";
            }
            myXML += "</SanPhams>";
            #endregion

            myXML += "</Root>";
            #endregion

            myXML += "</Content>";
            myXML += "</Body>";
            myXML += "</Envelope>";
            return myXML;
        }

        /// <summary>
        /// Tạo XML hủy khai báo bảng kê (Type 10, Function 2).
        /// </summary>
        public string HUY_GET_SENDXML()
        {
            // The header is identical to the declaration except for the function code. The body
            // carries myBKE.SO_TNDT, myBKE.NAM_TNDT and myBKE.MA_HQ rather than the SoTNDT and
            // NamTNDT properties.
            string myXML = string.Empty;
            myXML += "<?xml version='1.0' ?>";
            myXML += "<Envelope xmlns:xsi='http://www.w3.org/2001/XMLSchema-instance'>";
            myXML += "<Header>";
            myXML += "<Reference>";
            myXML += "<version>1.00</version>";
            myXML += "<messageId>" + MessageID + "</messageId>";
            myXML += "<VAN>VAN</VAN>";
            myXML += "</Reference>";
            myXML += "<From>";
            myXML += "<name>" + clsKB_KD_TKNK.Esc(clsAll.U2T(FromTo.TEN_DV)) + "</name>";
            myXML += "<identity>" + FromTo.MA_DV + "</identity>";
            myXML += "</From>";
            myXML += "<To>";
            myXML += "<name>" + clsKB_KD_TKNK.Esc(clsAll.U2T(FromTo.TEN_HQ)) + "</name>";
            myXML += "<identity>" + FromTo.MA_HQ + "</identity>";
            myXML += "</To>";
            myXML += "<Subject>";
            myXML += "<type>10</type>";
            myXML += "<function>2</function>";
            myXML += "<reference>" + ReferenceID + "</reference>";
            myXML += "<sendApplication>ECUS_KD</sendApplication>";
            myXML += "<receiveApplication>HQ-TQDT2005</receiveApplication>";
            myXML += "</Subject>";
            myXML += "</Header>";
            myXML += "<Body>";
            myXML += "<Content>";

            #region Content
            myXML += "<Root type='BKNPLCU_HUY'>";
            myXML += "<So_TNDKDT>" + myBKE.SO_TNDT + "</So_TNDKDT>";
            myXML += "<Nam_TN>" + myBKE.NAM_TNDT + "</Nam_TN>";
            myXML += "<Ma_HQTN>" + myBKE.MA_HQ + "</Ma_HQTN>";
            myXML += "</Root>";
            #endregion

            myXML += "</Content>";
            myXML += "</Body>";
            myXML += "</Envelope>";
            return myXML;
        }

        /// <summary>
        /// Tạo XML xác nhận khai báo bảng kê (Type 10, Function 3).
        /// </summary>
        public string XNKB_GET_SENDXML()
        {
            // Same layout as the cancellation message, with only the function code and the Root
            // type differing, so a change to the body fields applies to both.
            string myXML = string.Empty;
            myXML += "<?xml version='1.0' ?>";
            myXML += "<Envelope xmlns:xsi='http://www.w3.org/2001/XMLSchema-instance'>";
            myXML += "<Header>";
            myXML += "<Reference>";
            myXML += "<version>1.00</version>";
            myXML += "<messageId>" + MessageID + "</messageId>";
            myXML += "<VAN>VAN</VAN>";
            myXML += "</Reference>";
            myXML += "<From>";
            myXML += "<name>" + clsKB_KD_TKNK.Esc(clsAll.U2T(FromTo.TEN_DV)) + "</name>";
            myXML += "<identity>" + FromTo.MA_DV + "</identity>";
            myXML += "</From>";
            myXML += "<To>";
            myXML += "<name>" + clsKB_KD_TKNK.Esc(clsAll.U2T(FromTo.TEN_HQ)) + "</name>";
            myXML += "<identity>" + FromTo.MA_HQ + "</identity>";
            myXML += "</To>";
            myXML += "<Subject>";
            myXML += "<type>10</type>";
            myXML += "<function>3</function>";
            myXML += "<reference>" + ReferenceID + "</reference>";
            myXML += "<sendApplication>ECUS_KD</sendApplication>";
            myXML += "<receiveApplication>HQ-TQDT2005</receiveApplication>";
            myXML += "</Subject>";
            myXML += "</Header>";
            myXML += "<Body>";
            myXML += "<Content>";

            #region Content
            myXML += "<Root type='BKNPLCU_XNKB'>";
            myXML += "<So_TNDKDT>" + myBKE.SO_TNDT + "</So_TNDKDT>";
            myXML += "<Nam_TN>" + myBKE.NAM_TNDT + "</Nam_TN>";
            myXML += "<Ma_HQTN>" + myBKE.MA_HQ + "</Ma_HQTN>";
            myXML += "</Root>";
            #endregion

            myXML += "</Content>";
            myXML += "</Body>";
            myXML += "</Envelope>";
            return myXML;
        }

        /// <summary>
        /// Tạo XML lấy phản hồi từ HQ (Type 11, Function 5).
        /// </summary>
        public string PH_GET_SENDXML()
        {
            // Needs only MessageID, ReferenceID and FromTo. The sender and receiver appear twice,
            // once in the Header and again as attributes inside THONG_TIN, and ReferenceID is
            // repeated in the REFERENSE attribute of DU_LIEU.
            string myXML = string.Empty;
            myXML += "<?xml version='1.0' ?>";
            myXML += "<Envelope xmlns:xsi='http://www.w3.org/2001/XMLSchema-instance'>";
            myXML += "<Header>";
            myXML += "<Reference>";
            myXML += "<version>1.00</version>";
            myXML += "<messageId>" + MessageID + "</messageId>";
            myXML += "<VAN>VAN</VAN>";
            myXML += "</Reference>";
            myXML += "<From>";
            myXML += "<name>" + clsKB_KD_TKNK.Esc(clsAll.U2T(FromTo.TEN_DV)) + "</name>";
            myXML += "<identity>" + FromTo.MA_DV + "</identity>";
            myXML += "</From>";
            myXML += "<To>";
            myXML += "<name>" + clsKB_KD_TKNK.Esc(clsAll.U2T(FromTo.TEN_HQ)) + "</name>";
            myXML += "<identity>" + FromTo.MA_HQ + "</identity>";
            myXML += "</To>";
            myXML += "<Subject>";
            myXML += "<type>11</type>";
            myXML += "<function>5</function>";
            myXML += "<reference>" + ReferenceID + "</reference>";
            myXML += "<sendApplication>ECUS_KD</sendApplication>";
            myXML += "<receiveApplication>HQ-TQDT2005</receiveApplication>";
            myXML += "</Subject>";
            myXML += "</Header>";
            myXML += "<Body>";
            myXML += "<Content>";

            #region Content
            myXML += "<Root type='LAYPH'>";
            myXML += "<THONG_TIN>";
            // The names here get the same U2T and Esc treatment as in the Header.
            myXML += "<DON_VI_GUI MA_DV='" + FromTo.MA_DV + "' TEN_DV='" + clsKB_KD_TKNK.Esc(clsAll.U2T(FromTo.TEN_DV)) + "' />";
            myXML += "<HQ_NHAN MA_HQ='" + FromTo.MA_HQ + "' TEN_HQ='" + clsKB_KD_TKNK.Esc(clsAll.U2T(FromTo.TEN_HQ)) + "' />";
            myXML += "</THONG_TIN>";
            myXML += "<DU_LIEU REFERENSE='" + ReferenceID + "' />";
            myXML += "</Root>";
            #endregion

            myXML += "</Content>";
            myXML += "</Body>";
            myXML += "</Envelope>";
            return myXML;
        }
    }
}
