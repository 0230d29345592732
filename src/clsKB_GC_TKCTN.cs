/*
 * Builds the outgoing XML envelopes for one declaration exchange as plain strings. There are four
 * messages: a registration carrying a header record and one line per goods row, a cancellation and
 * a confirmation carrying only the declaration number, and a reply request keyed by the reference.
 * Callers set the public properties first. Every builder reads FromTo, MessageID and ReferenceID,
 * and the registration builder also reads myTKCT and ListHangTKCT. No builder changes state, so
 * one instance can produce several messages in any order.
 */
using System;
using System.Collections.Generic;

using System.Web.Services;
using System.Data;
using System.Data.OleDb;

namespace VELBEVIK
{
    /// <summary>
    /// Holds the values one message needs as settable properties and turns them into XML text on
    /// demand. Nothing is validated or copied when a property is set, so each builder writes
    /// whatever the properties hold at the moment it is called.
    /// </summary>
    public class clsKB_GC_TKCTN
    {
        #region Local

        /// <summary>
        /// Backing field for MessageID, written into the messageId element of every envelope
        /// header. If it is left null the element comes out empty, because concatenating a null
        /// string adds nothing.
        /// </summary>
        protected string xMsgID;
        /// <summary>
        /// Backing field for ReferenceID. Every builder writes it into the Subject reference, and
        /// the reply request repeats it in the REFERENSE attribute of DU_LIEU.
        /// </summary>
        protected string xRefID;
        /// <summary>
        /// Backing field for SoTNDT, which is the entire body content of the cancellation and
        /// confirmation messages.
        /// </summary>
        protected string xSOTN;
        protected string xNAMTN;

        /// <summary>
        /// Sender and receiver details. Every builder dereferences this object for the From and To
        /// blocks, so it must be set before any builder is called or a NullReferenceException
        /// follows.
        /// </summary>
        protected clsObject.objFROMTO xFrTo;
        /// <summary>
        /// Header record of the registration message; only KB_GET_SENDXML reads it, so the other
        /// three builders work with it unset.
        /// </summary>
        protected clsObject.objTKCT xTKCT;

        /// <summary>
        /// Goods rows for the registration message. Only the first table of the DataSet is read,
        /// and it must contain every column the loop looks up by name.
        /// </summary>
        protected DataSet xListHangTKCT;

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
        /// Message TNDT
        /// </summary>
        public clsObject.objTKCT myTKCT
        {
            get { return xTKCT; }
            set { this.xTKCT = value; }
        }

        /// <summary>
        /// List Mat hang
        /// </summary>
        public DataSet ListHangTKCT
        {
            get { return xListHangTKCT; }
            set { xListHangTKCT = value; }
        }
        /// <summary>
        /// public string KB_GET_SENDXML()
        /// </summary>
        /// <returns></returns>
        public string KB_GET_SENDXML()
        {
            // Builds the registration message in three parts: the envelope header, one DCTGC
            // record filled from myTKCT, and one DHangCTGC element per row of ListHangTKCT in row
            // order. Pieces are appended strictly in sequence, so the order of these statements is
            // the element order of the output.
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
            // Names pass through clsAll.U2T and then SecurityElement.Escape, which replaces <, >,
            // &, ' and " with entity references so the text cannot close or open tags. The
            // identity codes beside them are inserted as they are.
            strResult += "<name>" + System.Security.SecurityElement.Escape(clsAll.U2T(FromTo.TEN_DV)) + "</name>";
            strResult += "<identity>" + FromTo.MA_DV + "</identity>";
            strResult += "</From>";
            strResult += "<To>";
            strResult += "<name>" + System.Security.SecurityElement.Escape(clsAll.U2T(FromTo.TEN_HQ)) + "</name>";
            strResult += "<identity>" + FromTo.MA_HQ + "</identity>";
            strResult += "</To>";
            strResult += "<Subject>";
            // The type and function pair is what separates the messages of this class. This
            // builder and the next two share type 3 and differ only in function 1, 2 and 3, while
            // the reply request uses type 11 with function 5.
            strResult += "<type>3</type>";
            strResult += "<function>1</function>";
            strResult += "<reference>" + ReferenceID + "</reference>";
            strResult += "<sendApplication>ECUS_KD</sendApplication>";
            strResult += "<receiveApplication>HQ-TQDT2005</receiveApplication>";
            strResult += "</Subject>";
            strResult += "</Header>";
            strResult += "<Body>";
            strResult += "<Content>";
            strResult += "<Root type='TKCT_DK'>";
            strResult += "<DCTGC>";
            // Among the header values only TEN_GIAO is escaped, and it skips U2T. The other fields
            // of myTKCT are concatenated in their string form, and a null field gives an empty
            // element.
            strResult += "<Ma_CT>" + myTKCT.MA_LH + "</Ma_CT>";
            // The record number is always sent as 0, and the elements written in self-closing form
            // carry no value. The space after this element is the only whitespace between elements
            // in the whole output.
            strResult += "<So_CT>0</So_CT> ";
            // The year comes from the local clock at the moment the message is built, not from
            // NamTNDT. A message built on the last day of a year and sent the next day therefore
            // still carries the earlier year.
            strResult += "<Nam_CT>" + Convert.ToString(System.DateTime.Today.Year) + "</Nam_CT>";
            strResult += "<Ngay_CT />";
            strResult += "<DVGC>" + myTKCT.MA_DV + "</DVGC>";
            strResult += "<Ma_DoiTac>" + myTKCT.MA_GIAO + "</Ma_DoiTac>";
            strResult += "<DoiTac>" + System.Security.SecurityElement.Escape(myTKCT.TEN_GIAO) + "</DoiTac>";
            strResult += "<MA_HQ>" + myTKCT.MA_HQ + "</MA_HQ>";
            strResult += "<So_HD>" + myTKCT.SO_HD + "</So_HD>";
            strResult += "<Ngay_Ky>" + myTKCT.NGAY_KY + "</Ngay_Ky>";
            strResult += "<So_HDCh>" + myTKCT.SO_HDKIA + "</So_HDCh>";
            strResult += "<Ngay_KyCh>" + myTKCT.NGAY_KYHDKIA + "</Ngay_KyCh>";
            strResult += "<NguoiGiao>" + myTKCT.NGUOI_CDGIAO + "</NguoiGiao>";
            strResult += "<NgayGiao>" + myTKCT.NGAY_GIAONHAN + "</NgayGiao>";
            strResult += "<NguoiNhan>" + myTKCT.NGUOI_CDNHAN + "</NguoiNhan>";
            strResult += "<NgayNhan />";
            strResult += "<Ma_HQKH>" + myTKCT.MA_HQKIA + "</Ma_HQKH>";
            strResult += "<NguoiHQGiao>" + myTKCT.NGUOI_CDGIAO + "</NguoiHQGiao>";
            strResult += "<NgayHQGiao />";
            strResult += "<NguoiHQNhan>" + myTKCT.DIA_DIEM + "</NguoiHQNhan>";
            strResult += "<NgayHQNhan />";
            strResult += "<CTKT />";
            strResult += "<GhiChu />";
            strResult += "<Ma_NT>" + myTKCT.MA_NT + "</Ma_NT>";
            strResult += "<TyGiaVND>" + myTKCT.TYGIA_VND + "</TyGiaVND>";
            strResult += "</DCTGC>";
            strResult += "<DHangCTGCs>";
            // If the first table is empty, the output gets an empty DHangCTGCs element. A null
            // ListHangTKCT throws NullReferenceException, and a DataSet with no tables throws
            // IndexOutOfRangeException.
            for (int i = 0; i < ListHangTKCT.Tables[0].Rows.Count; i++)
            {
                System.Data.DataRow dr = ListHangTKCT.Tables[0].Rows[i];
                strResult += "<DHangCTGC>";
                // The product code is LOAI_HANG with every P replaced by N, followed by MA_HANG.
                // For example, LOAI_HANG 'P' with MA_HANG 'A01' gives 'NA01'. Replace is
                // case-sensitive, so a lowercase p stays, and a null LOAI_HANG throws on the first
                // row.
                strResult += "<P_Code>" + myTKCT.LOAI_HANG.Replace("P", "N") + dr["MA_HANG"].ToString() + "</P_Code>";
                // A column name missing from the table makes the row indexer throw
                // ArgumentException. A DBNull cell converts to an empty string, so the element is
                // written empty rather than omitted.
                strResult += "<HS_Code>" + dr["MA_HS"].ToString() + "</HS_Code>";
                // Only the goods name is converted and escaped. Quantities and prices below are
                // written with their default ToString, which follows the current culture, so 1.5
                // becomes 1,5 under a culture that uses a comma as the decimal separator.
                strResult += "<TenHang>" + System.Security.SecurityElement.Escape(clsAll.U2T(dr["TEN_HANG"].ToString())) + "</TenHang>";
                strResult += "<SoLuong>" + dr["LUONG"].ToString() + "</SoLuong>";
                strResult += "<Ma_DVT>" + dr["MA_DVT"].ToString() + "</Ma_DVT>";
                strResult += "<GhiChu />";
                strResult += "<DonGia>" + dr["DGIA_KB"].ToString() + "</DonGia>";
                strResult += "<TriGia>" + dr["TRIGIA_KB"].ToString() + "</TriGia>";
                // TriGia_VND is always sent empty for every row; the only exchange rate in the
                // message is TyGiaVND in the header record.
                strResult += "<TriGia_VND />";
                strResult += "<NuocXX>" + dr["NUOC_XX"].ToString() + "</NuocXX>";
                strResult += "</DHangCTGC>";
            }
            strResult += "</DHangCTGCs>";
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
            // Builds the cancellation message. Its header matches the registration except for
            // function 2, and its body is a Root typed TKCT_HUY whose only content is SoTNDT, with
            // no year, header record or goods.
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
            strResult += "<name>" + System.Security.SecurityElement.Escape(clsAll.U2T(FromTo.TEN_DV)) + "</name>";
            strResult += "<identity>" + FromTo.MA_DV + "</identity>";
            strResult += "</From>";
            strResult += "<To>";
            strResult += "<name>" + System.Security.SecurityElement.Escape(clsAll.U2T(FromTo.TEN_HQ)) + "</name>";
            strResult += "<identity>" + FromTo.MA_HQ + "</identity>";
            strResult += "</To>";
            strResult += "<Subject>";
            strResult += "<type>3</type>";
            strResult += "<function>2</function>";
            strResult += "<reference>" + ReferenceID + "</reference>";
            strResult += "<sendApplication>ECUS_KD</sendApplication>";
            strResult += "<receiveApplication>HQ-TQDT2005</receiveApplication>";
            strResult += "</Subject>";
            strResult += "</Header>";
            strResult += "<Body>";
            strResult += "<Content>";
            // SoTNDT is written unescaped as the element text; a null number leaves the Root
            // element empty.
            strResult += "<Root type='TKCT_HUY'>" + SoTNDT + "</Root>";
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
            // Builds the confirmation message. It differs from the cancellation only in function 3
            // and Root type TKCT_XNKB, and it likewise carries SoTNDT alone.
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
            strResult += "<name>" + System.Security.SecurityElement.Escape(clsAll.U2T(FromTo.TEN_DV)) + "</name>";
            strResult += "<identity>" + FromTo.MA_DV + "</identity>";
            strResult += "</From>";
            strResult += "<To>";
            strResult += "<name>" + System.Security.SecurityElement.Escape(clsAll.U2T(FromTo.TEN_HQ)) + "</name>";
            strResult += "<identity>" + FromTo.MA_HQ + "</identity>";
            strResult += "</To>";
            strResult += "<Subject>";
            strResult += "<type>3</type>";
            strResult += "<function>3</function>";
            strResult += "<reference>" + ReferenceID + "</reference>";
            strResult += "<sendApplication>ECUS_KD</sendApplication>";
            strResult += "<receiveApplication>HQ-TQDT2005</receiveApplication>";
            strResult += "</Subject>";
            strResult += "</Header>";
            strResult += "<Body>";
            strResult += "<Content>";
            strResult += "<Root type='TKCT_XNKB'>" + SoTNDT + "</Root>";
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
            // Builds the reply request, which is keyed only by ReferenceID. The body repeats
            // sender and receiver as attributes and names the reference in DU_LIEU, so it needs
            // neither myTKCT nor the goods table.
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
            strResult += "<name>" + System.Security.SecurityElement.Escape(clsAll.U2T(FromTo.TEN_DV)) + "</name>";
            strResult += "<identity>" + FromTo.MA_DV + "</identity>";
            strResult += "</From>";
            strResult += "<To>";
            strResult += "<name>" + System.Security.SecurityElement.Escape(clsAll.U2T(FromTo.TEN_HQ)) + "</name>";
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
            strResult += "<Root type='LAYPH'>";
            strResult += "<THONG_TIN>";
            // Attribute values are delimited by single quotes. SecurityElement.Escape also turns
            // an apostrophe into an entity, so an apostrophe in an escaped name stays inside its
            // attribute value.
            strResult += "<DON_VI_GUI MA_DV='" + FromTo.MA_DV + "' TEN_DV='" + System.Security.SecurityElement.Escape(clsAll.U2T(FromTo.TEN_DV)) + "' />";
            strResult += "<HQ_NHAN MA_HQ='" + FromTo.MA_HQ + "' TEN_HQ='" + System.Security.SecurityElement.Escape(clsAll.U2T(FromTo.TEN_HQ)) + "' />";
            strResult += "</THONG_TIN>";
            // REFERENSE is written with exactly this spelling and carries the same value as the
            // Subject reference above. The reply request of the item class writes the identical
            // attribute.
            strResult += "<DU_LIEU REFERENSE='" + ReferenceID + "' />";
            strResult += "</Root>";
            strResult += "</Content>";
            strResult += "</Body>";
            strResult += "</Envelope>";
            return strResult;
        }

    }
}
