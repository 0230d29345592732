/*
 * Builds four XML message strings by concatenation from values set beforehand through the
 * properties. Each GET_SENDXML method writes the same Envelope header from MessageID, FromTo and
 * ReferenceID, differing only in the Subject type and function codes, then writes its own body.
 * KB_GET_SENDXML writes the myTKMD fields and one HANG.ITEM per row of ListHangTKMD.
 * HUY_GET_SENDXML and XNKB_GET_SENDXML write SoTNDT and NamTNDT, and PH_GET_SENDXML writes
 * ReferenceID again. No method changes a field, so the methods can be called in any order once the
 * properties they read are filled.
 */
using System;
using System.Data;

namespace VELBEVIK
{
	/// <summary>
	/// Holds message values and turns them into strings without checking them, so whatever the
	/// properties hold at call time is what appears in the output.
	/// </summary>
	public class clsKB_SX_TKNK
	{
		#region Declare Variables
		/// <summary>
		/// xMsgID becomes the messageId element and xRefID the Subject reference; PH_GET_SENDXML
		/// also writes xRefID into its DU_LIEU element.
		/// </summary>
		protected string xMsgID, xRefID;
		/// <summary>
		/// Read only by HUY_GET_SENDXML and XNKB_GET_SENDXML, which place them unchanged as the
		/// SO_TN and NAM_TN attributes.
		/// </summary>
		protected string xSOTN, xNAMTN;
		/// <summary>
		/// Supplies the sender and receiver codes and names for both the From/To header and the
		/// THONG_TIN block; every method dereferences it, so a null value throws
		/// NullReferenceException.
		/// </summary>
		protected clsObject.objFROMTO xFrTo;
		/// <summary>
		/// Read only by KB_GET_SENDXML, to fill the TO_KHAI attributes.
		/// </summary>
		protected clsObject.objTKMD xTKMD;
		/// <summary>
		/// Only Tables[0] is read, and only by KB_GET_SENDXML; that table must carry every column
		/// named in its loop.
		/// </summary>
		protected DataSet xListHangTKMD;
		#endregion
        #region Declare Property
		public string MessageID { get { return xMsgID; } set { xMsgID= value; } }
		public string ReferenceID { get { return xRefID; } set { xRefID = value; } }
		public string SoTNDT { get { return xSOTN; } set { xSOTN = value; } }
		public string NamTNDT { get { return xNAMTN; } set { xNAMTN = value; } }
		public clsObject.objFROMTO FromTo { get { return xFrTo; } set { xFrTo = value; } }
		public clsObject.objTKMD myTKMD { get { return xTKMD; } set { xTKMD = value; } }
		public DataSet ListHangTKMD { get { return xListHangTKMD; } set { xListHangTKMD = value; } }
        #endregion
		#region "CREATE XML"
		/// <summary>
		/// Builds the message with Subject function 1 and YEU_CAU 'DANG_KY_TKN', carrying TO_KHAI
		/// attributes from myTKMD, a HANG list from ListHangTKMD.Tables[0] and a fixed CHUNG_TU
		/// list. FromTo, myTKMD and ListHangTKMD must all be set. An empty first table still yields
		/// a HANG element, just with no items.
		/// </summary>
		public string KB_GET_SENDXML()
		{
			// Each concatenation allocates a new string, so the cost grows with the number of
			// rows; the order of the appends is the element order in the output.
			string output = String.Empty;
			// The declaration names UTF-8, but the method only returns a .NET string, so the bytes
			// actually sent depend on how the caller encodes it.
			output = output + "<?xml version='1.0' encoding='UTF-8' ?>";
			output = output + "<Envelope xmlns:xsi='http://www.w3.org/2001/XMLSchema-instance'>";
			output = output + "<Header>";
			output = output + "<Reference>";
			output = output + "<version>1.00</version>";
			output = output + "<messageId>" + this.MessageID + "</messageId>";
			output = output + "<VAN>VAN</VAN>";
			output = output + "</Reference>";
			output = output + "<From>";
			// Names pass through clsAll.XMLAnTiError before insertion, while the identity codes
			// are written as they are.
			output = output + "<name>" + clsAll.XMLAnTiError(this.FromTo.TEN_DV) + "</name>";
			output = output + "<identity>" + this.FromTo.MA_DV + "</identity>";
			output = output + "</From>";
			output = output + "<To>";
			output = output + "<name>" + clsAll.XMLAnTiError(this.FromTo.TEN_HQ) + "</name>";
			output = output + "<identity>" + this.FromTo.MA_HQ + "</identity>";
			output = output + "</To>";
			output = output + "<Subject>";
			output = output + "<type>1</type>";
			output = output + "<function>1</function>";
			output = output + "<reference>" + this.ReferenceID + "</reference>";
			output = output + "<sendApplication>ECUS_KD</sendApplication>";
			output = output + "<receiveApplication>HQ-TQDT2005</receiveApplication>";
			output = output + "</Subject>";
			output = output + "</Header>";
			output = output + "<Body>";
			output = output + "<Content>";
			output = output + "<Root type='SXXK'>";
			// PHIEN_BAN_CHINH and PHIEN_BAN_PHU are fixed. YEU_CAU is what sets this body apart
			// from the HUY and XNKB bodies, which use the same SXXK wrapper.
			output = output + "<SXXK PHIEN_BAN_CHINH='1.165' PHIEN_BAN_PHU='00' YEU_CAU='DANG_KY_TKN'>";
			output = output + "<THONG_TIN>";
			output = output + "<DON_VI_GUI MA_DV='" + FromTo.MA_DV + "' TEN_DV='" + clsAll.XMLAnTiError(FromTo.TEN_DV) + "' />";
			output = output + "<HQ_NHAN MA_HQ='" + FromTo.MA_HQ + "' TEN_HQ='" + clsAll.XMLAnTiError(FromTo.TEN_HQ) + "' />";
			output = output + "</THONG_TIN>";
			output = output + "<DU_LIEU>";
			output = output + "<TO_KHAI_NK>";
			// Some attributes never come from myTKMD: MA_DV_XK and LE_PHI_HQ are empty, NUOC_NK is
			// 'VN' and TRONG_LUONG_NET is '0'. Concatenation renders non-string members with their
			// own ToString, so dates and numbers take whatever format that gives, and a null
			// member becomes an empty attribute.
			output = output + "<TO_KHAI MA_LH='" + myTKMD.MA_LH + "' MA_HQ='" + myTKMD.MA_HQ + "' MA_DV_NK='" + myTKMD.MA_DV + "' MA_DV_UT='" + clsAll.XMLAnTiError(myTKMD.MA_DVUT) + "' MA_DV_XK='' MA_DVKT='" + clsAll.XMLAnTiError(myTKMD.MA_DLY) + "' TEN_DV_XK='" + clsAll.XMLAnTiError(myTKMD.DV_DT) + "' SO_GP='" + clsAll.XMLAnTiError(myTKMD.SO_GP) + "' NGAY_GP='" + myTKMD.NGAY_GP + "' NGAY_HHGP='" + myTKMD.NGAY_HHGP + "' SO_HD='" + clsAll.XMLAnTiError(myTKMD.SO_HD) + "' NGAY_HD='" + myTKMD.NGAY_HD + "' NGAY_HHHD='" + myTKMD.NGAY_HHHD + "' SO_HDTM='" + clsAll.XMLAnTiError(myTKMD.SO_HDTM) + "' NGAY_HDTM='" + myTKMD.NGAY_HDTM + "' MA_PTVT='" + myTKMD.MA_PTVT + "' TEN_PTVT='" + clsAll.XMLAnTiError(myTKMD.TEN_PTVT) + "' NGAY_DEN='" + myTKMD.NGAYDEN + "' SO_VANDON='" + clsAll.XMLAnTiError(myTKMD.VAN_DON) + "' NGAY_VANDON='" + myTKMD.NGAY_VANDON + "' NUOC_XK='" + myTKMD.NUOC_XK + "' NUOC_NK='VN' CANG_XUAT='" + clsAll.XMLAnTiError(myTKMD.CANGNN) + "' MA_CK_NHAP='" + myTKMD.MA_CK + "' MA_DKGH='" + myTKMD.MA_GH + "' MA_NGTE='" + myTKMD.MA_NT + "' TY_GIA_VND='" + myTKMD.TYGIA_VND + "' MA_PTTT='" + myTKMD.MA_PTTT + "' SO_PLTK='" + myTKMD.SO_PLTK + "' CHUNGTU_KEM='" + clsAll.XMLAnTiError(myTKMD.CHUNG_TU) + "' SO_CONT20='" + myTKMD.SO_CONTAINER + "' SO_CONT40='" + myTKMD.SO_CONTAINER40 + "' SO_KIEN='" + myTKMD.SO_KIEN + "' TRONG_LUONG='" + myTKMD.TR_LUONG + "' TRONG_LUONG_NET='0' PHI_BH='" + myTKMD.PHI_BH + "' PHI_VC='" + myTKMD.PHI_VC + "' LE_PHI_HQ='' CHU_HANG='" + clsAll.XMLAnTiError(myTKMD.TENCH) + "'>";
			output = output + "<HANG>";
            // Rows are read in table order and numbered by i+1, so three rows get STT_HANG '1',
            // '2' and '3' whatever numbering column the table may hold.
            for (int i = 0; i < this.ListHangTKMD.Tables[0].Rows.Count; i++)
            {
                DataRow myRow = this.ListHangTKMD.Tables[0].Rows[i];
				// Some column names differ from their attribute names: DGIA_KB feeds DGIA_NT,
				// TRIGIA_KB feeds TGIA_NT, DGIA_TT feeds DGIA_TT_VND and TRIGIA_TT feeds
				// TGIA_TT_VND. A DBNull cell gives an empty attribute because DBNull.ToString
				// returns an empty string. A missing column throws from the DataRow indexer. Only
				// TEN_HANG passes through clsAll.XMLAnTiError.
				output = output + "<HANG.ITEM STT_HANG='" + (i+1).ToString() + "' MA_HANG='" + myRow["MA_HANG"].ToString() + "' MA_HS='" + myRow["MA_HS"].ToString() + "' TEN_HANG='" + clsAll.XMLAnTiError(myRow["TEN_HANG"].ToString()) + "' NUOC_XX='" + myRow["NUOC_XX"].ToString() + "' LUONG='" + myRow["LUONG"].ToString() + "' MA_DVT='" + myRow["MA_DVT"].ToString() + "' DGIA_NT='" + myRow["DGIA_KB"].ToString() + "' TGIA_NT='" + myRow["TRIGIA_KB"].ToString() + "' DGIA_TT_VND='" + myRow["DGIA_TT"].ToString() + "' TGIA_TT_VND='" + myRow["TRIGIA_TT"].ToString() + "' TS_XNK='" + myRow["TS_XNK"].ToString() + "' TS_TTDB='" + myRow["TS_TTDB"].ToString() + "' TS_VAT='" + myRow["TS_VAT"].ToString() + "' TL_PHU_THU='" + myRow["TL_PHU_THU"].ToString() + "' THUE_XNK='" + myRow["THUE_XNK"].ToString() + "' THUE_TTDB='" + myRow["THUE_TTDB"].ToString() + "' THUE_VAT='" + myRow["THUE_VAT"].ToString() + "' PHU_THU='" + myRow["PHU_THU"].ToString() + "' />";
			}
			output = output + "</HANG>";
			output = output + "<CHUNG_TU>";
			// The four CHUNG_TU items are constant text with empty BAN_CHINH and BAN_SAO; nothing
			// from myTKMD or the rows reaches them.
			output = output + "<CHUNG_TU.ITEM STT='1' TEN='HĐồng TM' BAN_CHINH='' BAN_SAO='' />";
			output = output + "<CHUNG_TU.ITEM STT='2' TEN='Hoá đơn TM' BAN_CHINH='' BAN_SAO='' />";
			output = output + "<CHUNG_TU.ITEM STT='3' TEN='Bảng kê TM' BAN_CHINH='' BAN_SAO='' />";
			output = output + "<CHUNG_TU.ITEM STT='4' TEN='Vận đơn TM' BAN_CHINH='' BAN_SAO='' />";
			output = output + "</CHUNG_TU>";
			// GHI_CHU and the empty DINH_KEM are fixed; the closing tags that follow must mirror
			// the opening order above.
			output = output + "<GHI_CHU>ECUS_X</GHI_CHU>";
			output = output + "<DINH_KEM />";
			output = output + "</TO_KHAI>";
			output = output + "</TO_KHAI_NK>";
			output = output + "</DU_LIEU>";
			output = output + "</SXXK>";
			output = output + "</Root>";
			output = output + "</Content>";
			output = output + "</Body>";
			output = output + "</Envelope>";
			return output;
		}
		/// <summary>
		/// Builds the message with Subject function 2 and YEU_CAU 'HUY_TKN'. The body carries only
		/// the sender and receiver block plus SoTNDT and NamTNDT, so myTKMD and ListHangTKMD may be
		/// left unset.
		/// </summary>
		public string HUY_GET_SENDXML()
		{
			string output = String.Empty;
			output = output + "<?xml version='1.0' encoding='UTF-8'?>";
			output = output + "<Envelope xmlns:xsi='http://www.w3.org/2001/XMLSchema-instance'>";
			output = output + "<Header>";
			output = output + "<Reference>";
			output = output + "<version>1.00</version>";
			output = output + "<messageId>" + this.MessageID + "</messageId>";
			output = output + "<VAN>VAN</VAN>";
			output = output + "</Reference>";
			output = output + "<From>";
			output = output + "<name>" + clsAll.XMLAnTiError(this.FromTo.TEN_DV) + "</name>";
			output = output + "<identity>" + this.FromTo.MA_DV + "</identity>";
			output = output + "</From>";
			output = output + "<To>";
			output = output + "<name>" + clsAll.XMLAnTiError(this.FromTo.TEN_HQ) + "</name>";
			output = output + "<identity>" + this.FromTo.MA_HQ + "</identity>";
			output = output + "</To>";
			output = output + "<Subject>";
			output = output + "<type>1</type>";
			output = output + "<function>2</function>";
			output = output + "<reference>" + this.ReferenceID + "</reference>";
			output = output + "<sendApplication>ECUS_KD</sendApplication>";
			output = output + "<receiveApplication>HQ-TQDT2005</receiveApplication>";
			output = output + "</Subject>";
			output = output + "</Header>";
			output = output + "<Body>";
			output = output + "<Content>";
			// Unlike KB_GET_SENDXML, this Root declares the sql and xsi namespaces and names
			// SXXK_TKN_HUY.xsd as its schema location.
			output = output + "<Root xmlns:sql='urn:schemas-microsoft-com:mapping-schema' xmlns:xsi='http://www.w3.org/2001/XMLSchema-instance' xsi:noNamespaceSchemaLocation='SXXK_TKN_HUY.xsd' type='SXXK'>";
			output = output + "<SXXK PHIEN_BAN_CHINH='1.165' PHIEN_BAN_PHU='00' YEU_CAU='HUY_TKN'>";
			output = output + "<THONG_TIN>";
			output = output + "<DON_VI_GUI MA_DV='" + FromTo.MA_DV + "' TEN_DV='" + clsAll.XMLAnTiError(FromTo.TEN_DV) + "' />";
			output = output + "<HQ_NHAN MA_HQ='" + FromTo.MA_HQ + "' TEN_HQ='" + clsAll.XMLAnTiError(FromTo.TEN_HQ) + "' />";
			output = output + "</THONG_TIN>";
            // SoTNDT and NamTNDT go in unchanged; a null value yields an empty attribute because
            // string concatenation treats null as empty.
            output = output + "<DU_LIEU SO_TN='" + this.SoTNDT + "' NAM_TN='" + this.NamTNDT + "' />";
			output = output + "</SXXK>";
			output = output + "</Root>";
			output = output + "</Content>";
			output = output + "</Body>";
			output = output + "</Envelope>";
			return output;
		}
		/// <summary>
		/// Same layout as HUY_GET_SENDXML except for Subject function 3, schema location
		/// SXXK_TKN_XNKB.xsd and YEU_CAU 'LAY_TT_TK'; it reads the same properties.
		/// </summary>
		public string XNKB_GET_SENDXML()
		{
			string output = String.Empty;
			output = output + "<?xml version='1.0' encoding='UTF-8'?>";
			output = output + "<Envelope xmlns:xsi='http://www.w3.org/2001/XMLSchema-instance'>";
			output = output + "<Header>";
			output = output + "<Reference>";
			output = output + "<version>1.00</version>";
			output = output + "<messageId>" + this.MessageID + "</messageId>";
			output = output + "<VAN>VAN</VAN>";
			output = output + "</Reference>";
			output = output + "<From>";
			output = output + "<name>" + clsAll.XMLAnTiError(this.FromTo.TEN_DV) + "</name>";
			output = output + "<identity>" + this.FromTo.MA_DV + "</identity>";
			output = output + "</From>";
			output = output + "<To>";
			output = output + "<name>" + clsAll.XMLAnTiError(this.FromTo.TEN_HQ) + "</name>";
			output = output + "<identity>" + this.FromTo.MA_HQ + "</identity>";
			output = output + "</To>";
			output = output + "<Subject>";
			output = output + "<type>1</type>";
			output = output + "<function>3</function>";
			output = output + "<reference>" + this.ReferenceID + "</reference>";
			output = output + "<sendApplication>ECUS_KD</sendApplication>";
			output = output + "<receiveApplication>HQ-TQDT2005</receiveApplication>";
			output = output + "</Subject>";
			output = output + "</Header>";
			output = output + "<Body>";
			output = output + "<Content>";
			output = output + "<Root xmlns:sql='urn:schemas-microsoft-com:mapping-schema' xmlns:xsi='http://www.w3.org/2001/XMLSchema-instance' xsi:noNamespaceSchemaLocation='SXXK_TKN_XNKB.xsd' type='SXXK'>";
			output = output + "<SXXK PHIEN_BAN_CHINH='1.165' PHIEN_BAN_PHU='00' YEU_CAU='LAY_TT_TK'>";
			output = output + "<THONG_TIN>";
			output = output + "<DON_VI_GUI MA_DV='" + FromTo.MA_DV + "' TEN_DV='" + clsAll.XMLAnTiError(FromTo.TEN_DV) + "' />";
			output = output + "<HQ_NHAN MA_HQ='" + FromTo.MA_HQ + "' TEN_HQ='" + clsAll.XMLAnTiError(FromTo.TEN_HQ) + "' />";
			output = output + "</THONG_TIN>";
            output = output + "<DU_LIEU SO_TN='" + SoTNDT + "' NAM_TN='" + NamTNDT + "' />";
			output = output + "</SXXK>";
			output = output + "</Root>";
			output = output + "</Content>";
			output = output + "</Body>";
			output = output + "</Envelope>";
			return output;
		}
		/// <summary>
		/// Builds the message with Subject type 11 and function 5, the only one with no SXXK
		/// element: a Root of type 'LAYPH' holds THONG_TIN and DU_LIEU directly. ReferenceID is
		/// written both in the Subject reference and in DU_LIEU, so the two always match. SoTNDT,
		/// NamTNDT, myTKMD and ListHangTKMD are not read.
		/// </summary>
		public string PH_GET_SENDXML()
		{
			string output = String.Empty;
			output = output + "<?xml version='1.0' encoding='UTF-8'?>";
			output = output + "<Envelope xmlns:xsi='http://www.w3.org/2001/XMLSchema-instance'>";
			output = output + "<Header>";
			output = output + "<Reference>";
			output = output + "<version>1.00</version>";
			output = output + "<messageId>" + this.MessageID + "</messageId>";
			output = output + "<VAN>VAN</VAN>";
			output = output + "</Reference>";
			output = output + "<From>";
			output = output + "<name>" + clsAll.XMLAnTiError(this.FromTo.TEN_DV) + "</name>";
			output = output + "<identity>" + this.FromTo.MA_DV + "</identity>";
			output = output + "</From>";
			output = output + "<To>";
			output = output + "<name>" + clsAll.XMLAnTiError(this.FromTo.TEN_HQ) + "</name>";
			output = output + "<identity>" + this.FromTo.MA_HQ + "</identity>";
			output = output + "</To>";
			output = output + "<Subject>";
			output = output + "<type>11</type>";
			output = output + "<function>5</function>";
			output = output + "<reference>" + this.ReferenceID + "</reference>";
			output = output + "<sendApplication>ECUS_KD</sendApplication>";
			output = output + "<receiveApplication>HQ-TQDT2005</receiveApplication>";
			output = output + "</Subject>";
			output = output + "</Header>";
			output = output + "<Body>";
			output = output + "<Content>";
			output = output + "<Root type='LAYPH'>";
			output = output + "<THONG_TIN>";
			output = output + "<DON_VI_GUI MA_DV='" + FromTo.MA_DV + "' TEN_DV='" + clsAll.XMLAnTiError(FromTo.TEN_DV) + "' />";
			output = output + "<HQ_NHAN MA_HQ='" + FromTo.MA_HQ + "' TEN_HQ='" + clsAll.XMLAnTiError(FromTo.TEN_HQ) + "' />";
			output = output + "</THONG_TIN>";
            output = output + "<DU_LIEU REFERENSE='" + ReferenceID + "' />";
			output = output + "</Root>";
			output = output + "</Content>";
			output = output + "</Body>";
			output = output + "</Envelope>";
			return output;
		}
		#endregion
	}
}
