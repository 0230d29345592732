/*
 * Builds XML envelope messages for a single document, each returned as one string; nothing is sent
 * or stored here. The caller fills the properties first: FromTo feeds the From and To headers of
 * every message, MessageID and ReferenceID the reference fields, myTKCT and the first table of
 * ListHangTKCT the declaration body, and SoTNDT the bodies of two short messages. All four
 * builders share the same header and differ in the Subject type and function codes and in the Root
 * element: TKCT_DK with the full declaration, TKCT_HUY and TKCT_XNKB carrying only SoTNDT, and
 * LAYPH carrying sender, receiver and reference.
 */
using System;
using System.Data;

namespace VELBEVIK
{
    public class clsKB_GC_TKCTX
    {
        protected string xMsgID;
        protected string xRefID;
        protected string xSOTN;
        protected string xNAMTN;
        /// <summary>
        /// FromTo is needed by all four builders. A null FromTo throws NullReferenceException at
        /// the first From name.
        /// </summary>
        protected clsObject.objFROMTO xFrTo;
        /// <summary>
        /// myTKCT is read only by KB_GET_SENDXML, which dereferences it for each header field, so
        /// it must be set before that call.
        /// </summary>
        protected clsObject.objTKCT xTKCT;
        /// <summary>
        /// Only the first table is read, giving one DHangCTGC element per row; any other tables are
        /// ignored.
        /// </summary>
        protected DataSet xListHangTKCT;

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

        /// <summary>
        /// SoTNDT becomes the whole text of the Root element in HUY_GET_SENDXML and
        /// XNKB_GET_SENDXML, inserted without Esc.
        /// </summary>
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
        public clsObject.objTKCT myTKCT
        {
            get { return xTKCT; }
            set { xTKCT = value; }
        }
        public DataSet ListHangTKCT
        {
            get { return xListHangTKCT; }
            set { xListHangTKCT = value; }
        }
        // Package XML Sender
        public string KB_GET_SENDXML()
        {
            // Builds the declaration message by appending fixed tags and values in document order.
            // The header text matches that of the other three builders apart from the Subject
            // codes.
            string strXml = string.Empty;
            #region Build XML
            strXml = "<?xml version='1.0' ?>";
            strXml += "<Envelope xmlns:xsi='http://www.w3.org/2001/XMLSchema-instance'>";
            strXml += "<Header>";
            strXml += "<Reference>";
            strXml += "<version>1.00</version>";
            // MessageID, the From and To identities and ReferenceID are concatenated as they are,
            // unlike names and body values, which pass through Esc. They must therefore not
            // contain XML markup characters.
            strXml += "<messageId>" + MessageID + "</messageId>";
            strXml += "<VAN>VAN</VAN>";
            strXml += "</Reference>";
            strXml += "<From>";
            // Names go through clsAll.U2T first and Esc second, so Esc works on the converted
            // text.
            strXml += "<name>" + clsKB_KD_TKNK.Esc(clsAll.U2T(FromTo.TEN_DV)) + "</name>";
            strXml += "<identity>" + FromTo.MA_DV + "</identity>";
            strXml += "</From>";
            strXml += "<To>";
            strXml += "<name>" + clsKB_KD_TKNK.Esc(clsAll.U2T(FromTo.TEN_HQ)) + "</name>";
            strXml += "<identity>" + FromTo.MA_HQ + "</identity>";
            strXml += "</To>";
            strXml += "<Subject>";
            // The Subject codes are type 3 with function 1 here. HUY_GET_SENDXML uses 3 and 2,
            // XNKB_GET_SENDXML uses 3 and 3, and PH_GET_SENDXML uses 11 and 5.
            strXml += "<type>3</type>";
            strXml += "<function>1</function>";
            strXml += "<reference>" + ReferenceID + "</reference>";
            strXml += "<sendApplication>ECUS_KD</sendApplication>";
            strXml += "<receiveApplication>HQ-TQDT2005</receiveApplication>";
            strXml += "</Subject>";
            strXml += "</Header>";
            strXml += "<Body>";
            strXml += "<Content>";
            strXml += "<Root type='TKCT_DK'>";
            strXml += "<DCTGC>";
            strXml += "<Ma_CT>" + clsKB_KD_TKNK.Esc(myTKCT.MA_LH) + "</Ma_CT>";
            strXml += "<So_CT>0</So_CT> ";
            // The year comes from the local clock at build time, not from myTKCT. A message built
            // just after the year turns carries the new year.
            strXml += "<Nam_CT>" + DateTime.Today.Year + "</Nam_CT>";
            strXml += "<Ngay_CT />";
            strXml += "<DVGC>" + clsKB_KD_TKNK.Esc(myTKCT.MA_DV) + "</DVGC>";
            strXml += "<Ma_DoiTac>" + clsKB_KD_TKNK.Esc(myTKCT.MA_GIAO) + "</Ma_DoiTac>";
            strXml += "<DoiTac>" + clsKB_KD_TKNK.Esc(myTKCT.TEN_GIAO) + "</DoiTac>";
            strXml += "<MA_HQ>" + clsKB_KD_TKNK.Esc(myTKCT.MA_HQ) + "</MA_HQ>";
            strXml += "<So_HD>" + clsKB_KD_TKNK.Esc(myTKCT.SO_HD) + "</So_HD>";
            strXml += "<Ngay_Ky>" + clsKB_KD_TKNK.Esc(myTKCT.NGAY_KY) + "</Ngay_Ky>";
            strXml += "<So_HDCh>" + clsKB_KD_TKNK.Esc(myTKCT.SO_HDKIA) + "</So_HDCh>";
            strXml += "<Ngay_KyCh>" + clsKB_KD_TKNK.Esc(myTKCT.NGAY_KYHDKIA) + "</Ngay_KyCh>";
            strXml += "<NguoiGiao>" + clsKB_KD_TKNK.Esc(myTKCT.NGUOI_CDGIAO) + "</NguoiGiao>";
            strXml += "<NgayGiao>" + clsKB_KD_TKNK.Esc(myTKCT.NGAY_GIAONHAN) + "</NgayGiao>";
            strXml += "<NguoiNhan>" + clsKB_KD_TKNK.Esc(myTKCT.NGUOI_CDNHAN) + "</NguoiNhan>";
            strXml += "<NgayNhan />";
            strXml += "<Ma_HQKH>" + clsKB_KD_TKNK.Esc(myTKCT.MA_HQKIA) + "</Ma_HQKH>";
            strXml += "<NguoiHQGiao>" + clsKB_KD_TKNK.Esc(myTKCT.NGUOI_CDGIAO) + "</NguoiHQGiao>";
            strXml += "<NgayHQGiao />";
            strXml += "<NguoiHQNhan>" + clsKB_KD_TKNK.Esc(myTKCT.DIA_DIEM) + "</NguoiHQNhan>";
            strXml += "<NgayHQNhan />";
            strXml += "<CTKT />";
            strXml += "<GhiChu />";
            strXml += "<Ma_NT>" + clsKB_KD_TKNK.Esc(myTKCT.MA_NT) + "</Ma_NT>";
            strXml += "<TyGiaVND>" + clsKB_KD_TKNK.Esc(myTKCT.TYGIA_VND) + "</TyGiaVND>";
            strXml += "</DCTGC>";
            strXml += "<DHangCTGCs>";
            // Tables[0] is read on every pass, so a DataSet with no tables throws here. Zero rows
            // produce an empty DHangCTGCs element.
            for (int i = 0; i < ListHangTKCT.Tables[0].Rows.Count; i++)
            {
                DataRow dr = ListHangTKCT.Tables[0].Rows[i];
                strXml += "<DHangCTGC>";
                // LOAI_HANG is prefixed to the row's MA_HANG before escaping. For example,
                // LOAI_HANG "N" and MA_HANG "A01" give a P_Code of NA01.
                strXml += "<P_Code>" + clsKB_KD_TKNK.Esc(myTKCT.LOAI_HANG + dr["MA_HANG"].ToString()) + "</P_Code>";
                // Cells are read by column name, so the table must contain MA_HANG, MA_HS,
                // TEN_HANG, LUONG, MA_DVT, DGIA_KB, TRIGIA_KB and NUOC_XX or the indexer throws. A
                // DBNull cell becomes an empty string and so an empty element.
                strXml += "<HS_Code>" + clsKB_KD_TKNK.Esc(dr["MA_HS"].ToString()) + "</HS_Code>";
                strXml += "<TenHang>" + clsKB_KD_TKNK.Esc(clsAll.U2T(dr["TEN_HANG"].ToString())) + "</TenHang>";
                // If these cells hold numbers, ToString formats them with the current culture. The
                // decimal separator in SoLuong, DonGia and TriGia then follows the machine's
                // regional settings.
                strXml += "<SoLuong>" + clsKB_KD_TKNK.Esc(dr["LUONG"].ToString()) + "</SoLuong>";
                strXml += "<Ma_DVT>" + clsKB_KD_TKNK.Esc(dr["MA_DVT"].ToString()) + "</Ma_DVT>";
                strXml += "<GhiChu />";
                strXml += "<DonGia>" + clsKB_KD_TKNK.Esc(dr["DGIA_KB"].ToString()) + "</DonGia>";
                strXml += "<TriGia>" + clsKB_KD_TKNK.Esc(dr["TRIGIA_KB"].ToString()) + "</TriGia>";
                // TriGia_VND is always sent empty; no converted value is calculated here.
                strXml += "<TriGia_VND />";
                strXml += "<NuocXX>" + clsKB_KD_TKNK.Esc(dr["NUOC_XX"].ToString()) + "</NuocXX>";
                strXml += "</DHangCTGC>";
            }
            strXml += "</DHangCTGCs>";
            strXml += "</Root>";
            strXml += "</Content>";
            strXml += "</Body>";
            strXml += "</Envelope>";
            #endregion
            return strXml;
        }
        /// <summary>
        /// Uses the same header as KB_GET_SENDXML but with function 2. The body is only a TKCT_HUY
        /// Root around SoTNDT, so myTKCT and ListHangTKCT need not be set.
        /// </summary>
        public string HUY_GET_SENDXML()
        {
            string strXml = string.Empty;
            #region Build XML
            strXml = "<?xml version='1.0' ?>";
            strXml += "<Envelope xmlns:xsi='http://www.w3.org/2001/XMLSchema-instance'>";
            strXml += "<Header>";
            strXml += "<Reference>";
            strXml += "<version>1.00</version>";
            strXml += "<messageId>" + MessageID + "</messageId>";
            strXml += "<VAN>VAN</VAN>";
            strXml += "</Reference>";
            strXml += "<From>";
            strXml += "<name>" + clsKB_KD_TKNK.Esc(clsAll.U2T(FromTo.TEN_DV)) + "</name>";
            strXml += "<identity>" + FromTo.MA_DV + "</identity>";
            strXml += "</From>";
            strXml += "<To>";
            strXml += "<name>" + clsKB_KD_TKNK.Esc(clsAll.U2T(FromTo.TEN_HQ)) + "</name>";
            strXml += "<identity>" + FromTo.MA_HQ + "</identity>";
            strXml += "</To>";
            strXml += "<Subject>";
            strXml += "<type>3</type>";
            strXml += "<function>2</function>";
            strXml += "<reference>" + ReferenceID + "</reference>";
            strXml += "<sendApplication>ECUS_KD</sendApplication>";
            strXml += "<receiveApplication>HQ-TQDT2005</receiveApplication>";
            strXml += "</Subject>";
            strXml += "</Header>";
            strXml += "<Body>";
            strXml += "<Content>";
            // SoTNDT is the only body content. A null SoTNDT concatenates as empty text, giving an
            // empty Root.
            strXml += "<Root type='TKCT_HUY'>" + SoTNDT + "</Root>";
            strXml += "</Content>";
            strXml += "</Body>";
            strXml += "</Envelope>";
            #endregion
            return strXml;
        }
        /// <summary>
        /// Identical to HUY_GET_SENDXML except for function 3 and Root type TKCT_XNKB. It likewise
        /// needs only FromTo, the two IDs and SoTNDT.
        /// </summary>
        public string XNKB_GET_SENDXML()
        {
            string strXml = string.Empty;
            #region Build XML
            strXml = "<?xml version='1.0' ?>";
            strXml += "<Envelope xmlns:xsi='http://www.w3.org/2001/XMLSchema-instance'>";
            strXml += "<Header>";
            strXml += "<Reference>";
            strXml += "<version>1.00</version>";
            strXml += "<messageId>" + MessageID + "</messageId>";
            strXml += "<VAN>VAN</VAN>";
            strXml += "</Reference>";
            strXml += "<From>";
            strXml += "<name>" + clsKB_KD_TKNK.Esc(clsAll.U2T(FromTo.TEN_DV)) + "</name>";
            strXml += "<identity>" + FromTo.MA_DV + "</identity>";
            strXml += "</From>";
            strXml += "<To>";
            strXml += "<name>" + clsKB_KD_TKNK.Esc(clsAll.U2T(FromTo.TEN_HQ)) + "</name>";
            strXml += "<identity>" + FromTo.MA_HQ + "</identity>";
            strXml += "</To>";
            strXml += "<Subject>";
            strXml += "<type>3</type>";
            strXml += "<function>3</function>";
            strXml += "<reference>" + ReferenceID + "</reference>";
            strXml += "<sendApplication>ECUS_KD</sendApplication>";
            strXml += "<receiveApplication>HQ-TQDT2005</receiveApplication>";
            strXml += "</Subject>";
            strXml += "</Header>";
            strXml += "<Body>";
            strXml += "<Content>";
            strXml += "<Root type='TKCT_XNKB'>" + SoTNDT + "</Root>";
            strXml += "</Content>";
            strXml += "</Body>";
            strXml += "</Envelope>";
            #endregion
            return strXml;
        }
        /// <summary>
        /// Uses Subject type 11 with function 5 and carries no SoTNDT or declaration data. The
        /// sender and receiver appear twice, in the header and as attributes inside THONG_TIN.
        /// </summary>
        public string PH_GET_SENDXML()
        {
            string strXml = string.Empty;
            #region Build XML
            strXml = "<?xml version='1.0' ?>";
            strXml += "<Envelope xmlns:xsi='http://www.w3.org/2001/XMLSchema-instance'>";
            strXml += "<Header>";
            strXml += "<Reference>";
            strXml += "<version>1.00</version>";
            strXml += "<messageId>" + MessageID + "</messageId>";
            strXml += "<VAN>VAN</VAN>";
            strXml += "</Reference>";
            strXml += "<From>";
            strXml += "<name>" + clsKB_KD_TKNK.Esc(clsAll.U2T(FromTo.TEN_DV)) + "</name>";
            strXml += "<identity>" + FromTo.MA_DV + "</identity>";
            strXml += "</From>";
            strXml += "<To>";
            strXml += "<name>" + clsKB_KD_TKNK.Esc(clsAll.U2T(FromTo.TEN_HQ)) + "</name>";
            strXml += "<identity>" + FromTo.MA_HQ + "</identity>";
            strXml += "</To>";
            strXml += "<Subject>";
            strXml += "<type>11</type>";
            strXml += "<function>5</function>";
            strXml += "<reference>" + ReferenceID + "</reference>";
            strXml += "<sendApplication>ECUS_KD</sendApplication>";
            strXml += "<receiveApplication>HQ-TQDT2005</receiveApplication>";
            strXml += "</Subject>";
            strXml += "</Header>";
            strXml += "<Body>";
            strXml += "<Content>";
            strXml += "<Root type='LAYPH'>";
            strXml += "<THONG_TIN>";
            // Unlike the header, here MA_DV and MA_HQ also pass through Esc, and each name goes
            // through clsAll.U2T before Esc.
            strXml += "<DON_VI_GUI MA_DV='" + clsKB_KD_TKNK.Esc(FromTo.MA_DV) + "' TEN_DV='" + clsKB_KD_TKNK.Esc(clsAll.U2T(FromTo.TEN_DV)) + "' />";
            strXml += "<HQ_NHAN MA_HQ='" + clsKB_KD_TKNK.Esc(FromTo.MA_HQ) + "' TEN_HQ='" + clsKB_KD_TKNK.Esc(clsAll.U2T(FromTo.TEN_HQ)) + "' />";
            strXml += "</THONG_TIN>";
            // ReferenceID is repeated here as the REFERENSE attribute value, inserted without Esc,
            // so it matches the Subject reference exactly.
            strXml += "<DU_LIEU REFERENSE='" + ReferenceID + "' />";
            strXml += "</Root>";
            strXml += "</Content>";
            strXml += "</Body>";
            strXml += "</Envelope>";
            #endregion
            return strXml;
        }
    }
}
