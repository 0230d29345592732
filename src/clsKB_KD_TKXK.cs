/*
 * Builds outgoing XML messages as plain strings from values a caller sets through the properties
 * first. Every builder writes the same Envelope header, filling messageId, sender and receiver
 * from MessageID and FromTo, and a Subject whose type and function codes tell the messages apart.
 * Each then adds a Root body whose type attribute names the message kind. The declaration builder
 * reads the first table of ListHangTKMD, and of ListHangTKTG when myTKTG.TK_ID is set. No builder
 * changes a property, so they can be called in any order and more than once.
 */
namespace VELBEVIK
{
	using System.Data;
	using System.Web;


	public class clsKB_KD_TKXK
	{

		//Value
		protected string xMsgID;
		protected string xRefID;

		/// <summary>
		/// Read only by HUY_GET_SENDXML and XNKB_GET_SENDXML, which copy them unchanged into the
		/// SO_TN and NAM_TN attributes of DU_LIEU.
		/// </summary>
		protected string xSOTN;
		protected string xNAMTN;

		/// <summary>
		/// Read by every builder for the From, To and THONG_TIN elements, so it must be set before
		/// any call; a null value ends the call with a NullReferenceException at the first member
		/// access.
		/// </summary>
		protected clsObject.objFROMTO xFrTo;
		/// <summary>
		/// Read only by KB_GET_SENDXML; xTKMD supplies the TO_KHAI attributes, and xTKTG's TK_ID
		/// decides whether the TKTG_PP1 block is written, so xTKTG must be non-null there even when
		/// that block is not wanted.
		/// </summary>
		protected clsObject.objTKMD xTKMD;
		protected clsObject.objTKTG xTKTG;
		/// <summary>
		/// Row sources for KB_GET_SENDXML; only Tables[0] of each is read, so each DataSet needs at
		/// least one table, and xListHangTKTG is touched only when the TKTG_PP1 block is written.
		/// </summary>
		protected DataSet xListHangTKMD;
		protected DataSet xListHangTKTG;

		#region Properties
		public string MessageID
		{
			get
			{
				return xMsgID;
			}
			set
			{
				xMsgID = value;
			}
		}

		public string ReferenceID
		{
			get
			{
				return xRefID;
			}
			set
			{
				xRefID = value;
			}
		}

		public string SoTNDT
		{
			get
			{
				return xSOTN;
			}
			set
			{
				xSOTN = value;
			}
		}

		public string NamTNDT
		{
			get
			{
				return xNAMTN;
			}
			set
			{
				xNAMTN = value;
			}
		}

		public clsObject.objFROMTO FromTo
		{
			get
			{
				return xFrTo;
			}
			set
			{
				xFrTo = value;
			}
		}

		public clsObject.objTKMD myTKMD
		{
			get
			{
				return xTKMD;
			}
			set
			{
				xTKMD = value;
			}
		}

		public clsObject.objTKTG myTKTG
		{
			get
			{
				return xTKTG;
			}
			set
			{
				xTKTG = value;
			}
		}

		public DataSet ListHangTKMD
		{
			get
			{
				return xListHangTKMD;
			}
			set
			{
				xListHangTKMD = value;
			}
		}

		public DataSet ListHangTKTG
		{
			get
			{
				return xListHangTKTG;
			}
			set
			{
				xListHangTKTG = value;
			}
		}
		#endregion
		
		/// <summary>Execute TKMD as xml</summary>
		public string KB_GET_SENDXML()
		{
			// Strings are joined in document order, so the element nesting of the result follows
			// the order of these statements exactly; Subject type 1 with function 1 marks this
			// message, against functions 2 and 3 in the other type-1 builders.
			string RE = string.Empty;
			RE += "<?xml version='1.0' ?>";
			RE += "<Envelope xmlns:xsi='http://www.w3.org/2001/XMLSchema-instance'>";
			RE += "<Header>";
			RE += "<Reference>";
			RE += "<version>1.00</version>";
			RE += "<messageId>" + MessageID + "</messageId>";
			RE += "<VAN>VAN</VAN>";
			RE += "</Reference>";
			RE += "<From>";
			// Names pass through clsAll.U2T and then clsKB_KD_TKNK.Esc, while the matching
			// identity codes go in as they are.
			RE += "<name>" + clsKB_KD_TKNK.Esc(clsAll.U2T(FromTo.TEN_DV)) + "</name>";
			RE += "<identity>" + FromTo.MA_DV + "</identity>";
			RE += "</From>";
			RE += "<To>";
			RE += "<name>" + clsKB_KD_TKNK.Esc(clsAll.U2T(FromTo.TEN_HQ)) + "</name>";
			RE += "<identity>" + FromTo.MA_HQ + "</identity>";
			RE += "</To>";
			RE += "<Subject>";
			RE += "<type>1</type>";
			RE += "<function>1</function>";
			RE += "<reference>" + ReferenceID + "</reference>";
			RE += "<sendApplication>ECUS_KD</sendApplication>";
			RE += "<receiveApplication>HQ-TQDT2005</receiveApplication>";
			RE += "</Subject>";
			RE += "</Header>";
			RE += "<Body>";
			RE += "<Content>";
			RE += "<Root type='TKKDX_DK'>";
			RE += "<THONG_TIN>";
			// THONG_TIN repeats sender and receiver as attributes built from the same FromTo
			// values as the header, so the two agree within one message.
			RE += "<DON_VI_GUI MA_DV='" + FromTo.MA_DV + "' TEN_DV='" + clsKB_KD_TKNK.Esc(clsAll.U2T(FromTo.TEN_DV)) + "' />";
			RE += "<HQ_NHAN MA_HQ='" + FromTo.MA_HQ + "' TEN_HQ='" + clsKB_KD_TKNK.Esc(clsAll.U2T(FromTo.TEN_HQ)) + "' />";
			RE += "</THONG_TIN>";
			RE += "<DU_LIEU>";
			RE += "<TO_KHAI_NK>";

			// One TO_KHAI element holds every declaration field as an attribute; text fields go
			// through Esc while the rest are concatenated as their string forms, and some
			// attributes are fixed: MA_PTVT is '009', NUOC_XK is 'VN', TRONG_LUONG_NET is '0', and
			// MA_DV_XK and LE_PHI_HQ are empty.
			RE += "<TO_KHAI MA_LH='" + myTKMD.MA_LH + "' MA_HQ='" + myTKMD.MA_HQ + "' MA_DV_NK='" + myTKMD.MA_DV + "' MA_DV_UT='" + clsKB_KD_TKNK.Esc(myTKMD.MA_DVUT) + "' MA_DV_XK='' MA_DVKT='" + clsKB_KD_TKNK.Esc(myTKMD.MA_DLY) + "' TEN_DV_XK='" + clsKB_KD_TKNK.Esc(myTKMD.DV_DT) + "' SO_GP='" + clsKB_KD_TKNK.Esc(myTKMD.SO_GP) + "' NGAY_GP='" + myTKMD.NGAY_GP + "' NGAY_HHGP='" + myTKMD.NGAY_HHGP + "' SO_HD='" + clsKB_KD_TKNK.Esc(myTKMD.SO_HD) + "' NGAY_HD='" + myTKMD.NGAY_HD + "' NGAY_HHHD='" + myTKMD.NGAY_HHHD + "' SO_HDTM='" + clsKB_KD_TKNK.Esc(myTKMD.SO_HDTM) + "' NGAY_HDTM='" + myTKMD.NGAY_HDTM + "' MA_PTVT='009' TEN_PTVT='" + clsKB_KD_TKNK.Esc(myTKMD.TEN_PTVT) + "' NGAY_DEN='" + myTKMD.NGAYDEN + "' SO_VANDON='" + clsKB_KD_TKNK.Esc(myTKMD.VAN_DON) + "' NGAY_VANDON='" + myTKMD.NGAY_VANDON + "' NUOC_NK='" + myTKMD.NUOC_NK + "' NUOC_XK='VN' CANG_XUAT='" + clsKB_KD_TKNK.Esc(myTKMD.CANGNN) + "' MA_CK_NHAP='" + myTKMD.MA_CK + "' MA_DKGH='" + myTKMD.MA_GH + "' MA_NGTE='" + myTKMD.MA_NT + "' TY_GIA_VND='" + myTKMD.TYGIA_VND + "' MA_PTTT='" + myTKMD.MA_PTTT + "' SO_PLTK='" + myTKMD.SO_PLTK + "' CHUNGTU_KEM='" + clsKB_KD_TKNK.Esc(myTKMD.CHUNG_TU) + "' SO_CONT20='" + myTKMD.SO_CONTAINER + "' SO_CONT40='" + myTKMD.SO_CONTAINER40 + "' SO_KIEN='" + myTKMD.SO_KIEN + "' TRONG_LUONG='" + myTKMD.TR_LUONG + "' TRONG_LUONG_NET='0' PHI_BH='" + myTKMD.PHI_BH + "' PHI_VC='" + myTKMD.PHI_VC + "' LE_PHI_HQ='' CHU_HANG='" + clsKB_KD_TKNK.Esc(myTKMD.TENCH) + "'>";

			RE += "<HANG>";
			// One HANG.ITEM per row of the first table; STT_HANG is the row position plus one, not
			// a stored column, so three rows are numbered 1, 2 and 3, and an empty table yields an
			// empty HANG element.
			for (int i = 0; i < ListHangTKMD.Tables[0].Rows.Count; i++)
			{
				DataRow myROW = ListHangTKMD.Tables[0].Rows[i];
				// Columns are read by name, so a missing column throws an ArgumentException from
				// the DataRow indexer, and a DBNull cell becomes an empty attribute through
				// ToString. DGIA_NT and TGIA_NT come from the DGIA_KB and TRIGIA_KB columns;
				// TL_PHU_THU and PHU_THU are fixed at '0'.
				RE += "<HANG.ITEM STT_HANG='" + (i + 1).ToString() + "' MA_HANG='' MA_HS='" + clsKB_KD_TKNK.Esc(myROW["MA_HS"]) + "' TEN_HANG='" + clsKB_KD_TKNK.Esc(clsAll.U2T(myROW["TEN_HANG"].ToString())) + "' NUOC_XX='" + myROW["NUOC_XX"].ToString() + "' LUONG='" + myROW["LUONG"].ToString() + "' MA_DVT='" + myROW["MA_DVT"].ToString() + "' DGIA_NT='" + myROW["DGIA_KB"].ToString() + "' TGIA_NT='" + myROW["TRIGIA_KB"].ToString() + "' DGIA_TT_VND='" + myROW["DGIA_TT"].ToString() + "' TGIA_TT_VND='" + myROW["TRIGIA_TT"].ToString() + "' TS_XNK='" + myROW["TS_XNK"].ToString() + "' TS_TTDB='" + myROW["TS_TTDB"].ToString() + "' TS_VAT='" + myROW["TS_VAT"].ToString() + "' TL_PHU_THU='0' THUE_XNK='" + myROW["THUE_XNK"].ToString() + "' THUE_TTDB='" + myROW["THUE_TTDB"].ToString() + "' THUE_VAT='" + myROW["THUE_VAT"].ToString() + "' PHU_THU='0' />";
			}
			RE += "</HANG>";

			// Four constant items numbered 1 to 4 with empty BAN_CHINH and BAN_SAO, written the
			// same whatever the declaration holds.
			RE += "<CHUNG_TU>";
			RE += "<CHUNG_TU.ITEM STT='1' TEN='H§ång TM' BAN_CHINH='' BAN_SAO='' />";
			RE += "<CHUNG_TU.ITEM STT='2' TEN='Ho¸ ®¬n TM' BAN_CHINH='' BAN_SAO='' />";
			RE += "<CHUNG_TU.ITEM STT='3' TEN='B¶ng kª TM' BAN_CHINH='' BAN_SAO='' />";
			RE += "<CHUNG_TU.ITEM STT='4' TEN='VËn ®¬n TM' BAN_CHINH='' BAN_SAO='' />";
			RE += "</CHUNG_TU>";

			// GHI_CHU and an empty DINH_KEM close TO_KHAI; TO_KHAI_NK is then closed before the
			// optional block, so TKTG_PP1 ends up as its sibling inside DU_LIEU.
			RE += "<GHI_CHU>ECUS_KD</GHI_CHU>";
			RE += "<DINH_KEM />";
			RE += "</TO_KHAI>";

			RE += "</TO_KHAI_NK>";
            // The valuation block is written only when TK_ID is neither null nor empty; otherwise
            // DU_LIEU holds TO_KHAI_NK alone and ListHangTKTG is never read, so it may be null in
            // that case.
            if (!string.IsNullOrEmpty(myTKTG.TK_ID))
            {
                // TO_SO, LOAI_TKTG and CAP_DO_TM are fixed, GHI_CHEP_KT and NGAY_TRUYEN are left
                // empty, and only NGUOI_KB and CHUC_DANH_KB go through Esc.
                RE += "<TKTG_PP1 TO_SO='1' LOAI_TKTG='KB' NGAY_XK='" + myTKTG.NGAY_XK + "' CAP_DO_TM='B' QUYEN_SD='" + myTKTG.QUYEN_SD + "' KHONG_XD='" + myTKTG.PHU_THUOC + "' TRA_THEM='" + myTKTG.TRA_THEM + "' TIEN_TRA_16='" + myTKTG.TIEU_THUC + "' CO_QHDB='" + myTKTG.QUAN_HE + "' ANH_HUONG_QH='" + myTKTG.ANH_HUONG + "' GHI_CHEP_KT='' NGAY_KB='" + myTKTG.NGAY_KB + "' NGUOI_KB='" + clsKB_KD_TKNK.Esc(myTKTG.NGUOI_KB) + "' CHUC_DANH_KB='" + clsKB_KD_TKNK.Esc(myTKTG.CHUC_DANH) + "' NGAY_TRUYEN='' KIEU_QHDB='" + myTKTG.QUAN_HE + "'>";
                RE += "<CT_TKTG_PP1>";
                // Unlike the HANG loop, item numbers come from each row's STT column rather than
                // the loop index, so rows are written in table order but carry whatever numbering
                // the table holds.
                for (int j = 0; j < ListHangTKTG.Tables[0].Rows.Count; j++)
                {
                    DataRow myROW = ListHangTKTG.Tables[0].Rows[j];
                    // Each amount column passes through clsAll.CatSo0 on its string form; TC_1,
                    // TC_2, TC_3, CP_VC, CHIET_KHAU, CP_KHONG_TANG and NGAY_TRUYEN are written
                    // empty.
                    RE += "<CT_TKTG_PP1.ITEM STTHang='" + myROW["STT"] + "' GIA_HOA_DON='" + clsAll.CatSo0(myROW["GIA_HOADON"].ToString()) + "' TT_GIAN_TIEP='" + clsAll.CatSo0(myROW["TT_GIANTIEP"].ToString()) + "' TRA_TRUOC='" + clsAll.CatSo0(myROW["TRA_TRUOC"].ToString()) + "' TC_1='' HOA_HONG='" + clsAll.CatSo0(myROW["PHI_HOAHONG"].ToString()) + "' CP_BAO_BI='" + clsAll.CatSo0(myROW["PHI_BAOBI"].ToString()) + "' CP_DONG_GOI='" + clsAll.CatSo0(myROW["PHI_DONGGOI"].ToString()) + "' TRO_GIUP='" + clsAll.CatSo0(myROW["TRGIUP"].ToString()) + "' VAT_LIEU_MR='" + clsAll.CatSo0(myROW["TRGIUP_NHIENLIEU"].ToString()) + "' CONG_CU_MR='" + clsAll.CatSo0(myROW["TRGIUP_CONGCU"].ToString()) + "' NGUYEN_LIEU_MR='" + clsAll.CatSo0(myROW["TRGIUP_NGUYENLIEU"].ToString()) + "' THIET_KE_MR='" + clsAll.CatSo0(myROW["TRGIUP_THIETKE"].ToString()) + "' BAN_QUYEN='" + clsAll.CatSo0(myROW["BAN_QUYEN"].ToString()) + "' TIEN_TRA_SD='" + clsAll.CatSo0(myROW["THU_DUOC"].ToString()) + "' CP_VC='' CP_XEP_HANG='" + clsAll.CatSo0(myROW["PHI_VC"].ToString()) + "' CP_BH='" + clsAll.CatSo0(myROW["PHI_BH"].ToString()) + "' TC_2='' PHI_BH_MR='" + clsAll.CatSo0(myROW["PHI_BH_NDIA"].ToString()) + "' CP_PHAT_SINH='" + clsAll.CatSo0(myROW["PHI_PSINH"].ToString()) + "' TIEN_LAI='" + clsAll.CatSo0(myROW["TIEN_LAI"].ToString()) + "' TIEN_THUE='" + clsAll.CatSo0(myROW["THUE_LPHI"].ToString()) + "' GIAM_GIA='" + clsAll.CatSo0(myROW["GIAM_GIA"].ToString()) + "' CHIET_KHAU='' CP_KHONG_TANG='' TC_3='' TG_NGTE='" + clsAll.CatSo0(myROW["TRIGIA_NGTE"].ToString()) + "' TG_VND='" + clsAll.CatSo0(myROW["TRIGIA_VND"].ToString()) + "' NGAY_TRUYEN='' />";
                }
                RE += "</CT_TKTG_PP1>";
                RE += "</TKTG_PP1>";
            }

			// Closing tags mirror the openings in reverse, ending DU_LIEU, Root, Content, Body and
			// Envelope; the string is returned without being parsed or checked.
			RE += "</DU_LIEU>";
			RE += "</Root>";
			RE += "</Content>";
			RE += "</Body>";
			RE += "</Envelope>";
			return RE;
		}

		/// <summary>Execute Huy command as xml</summary>
		public string HUY_GET_SENDXML()
		{
			// Same header as the other builders except for function 2; the body carries only the
			// sender and receiver block and the two stored values, so myTKMD, myTKTG and the lists
			// need not be set.
			string RE = string.Empty;
			RE += "<?xml version='1.0' ?>";
			RE += "<Envelope xmlns:xsi='http://www.w3.org/2001/XMLSchema-instance'>";
			RE += "<Header>";
			RE += "<Reference>";
			RE += "<version>1.00</version>";
			RE += "<messageId>" + MessageID + "</messageId>";
			RE += "<VAN>VAN</VAN>";
			RE += "</Reference>";
			RE += "<From>";
			RE += "<name>" + clsKB_KD_TKNK.Esc(clsAll.U2T(FromTo.TEN_DV)) + "</name>";
			RE += "<identity>" + FromTo.MA_DV + "</identity>";
			RE += "</From>";
			RE += "<To>";
			RE += "<name>" + clsKB_KD_TKNK.Esc(clsAll.U2T(FromTo.TEN_HQ)) + "</name>";
			RE += "<identity>" + FromTo.MA_HQ + "</identity>";
			RE += "</To>";
			RE += "<Subject>";
			RE += "<type>1</type>";
			RE += "<function>2</function>";
			RE += "<reference>" + ReferenceID + "</reference>";
			RE += "<sendApplication>ECUS_KD</sendApplication>";
			RE += "<receiveApplication>HQ-TQDT2005</receiveApplication>";
			RE += "</Subject>";
			RE += "</Header>";
			RE += "<Body>";
			RE += "<Content>";
			// Unlike the declaration and reply messages, this Root declares the sql and xsi
			// namespaces and a schema location alongside its type.
			RE += "<Root xmlns:sql='urn:schemas-microsoft-com:mapping-schema' xmlns:xsi='http://www.w3.org/2001/XMLSchema-instance' xsi:noNamespaceSchemaLocation='SXXK_TKN_HUY.xsd' type='TKKDX_HUY'>";
			RE += "<THONG_TIN>";
			RE += "<DON_VI_GUI MA_DV='" + FromTo.MA_DV + "' TEN_DV='" + clsKB_KD_TKNK.Esc(clsAll.U2T(FromTo.TEN_DV)) + "' />";
			RE += "<HQ_NHAN MA_HQ='" + FromTo.MA_HQ + "' TEN_HQ='" + clsKB_KD_TKNK.Esc(clsAll.U2T(FromTo.TEN_HQ)) + "' />";
			RE += "</THONG_TIN>";
			// SoTNDT and NamTNDT are written without Esc; a null property yields an empty
			// attribute because string concatenation treats null as empty.
			RE += "<DU_LIEU SO_TN='" + SoTNDT + "' NAM_TN='" + NamTNDT + "' />";
			RE += "</Root>";
			RE += "</Content>";
			RE += "</Body>";
			RE += "</Envelope>";
			return RE;
		}

		/// <summary>Execute Xnkb command as xml</summary>
		public string XNKB_GET_SENDXML()
		{
			// Identical in layout to HUY_GET_SENDXML; only the Subject function 3, the schema file
			// name and the Root type differ, so edits to the shared layout need making in both.
			string RE = string.Empty;
			RE += "<?xml version='1.0' ?>";
			RE += "<Envelope xmlns:xsi='http://www.w3.org/2001/XMLSchema-instance'>";
			RE += "<Header>";
			RE += "<Reference>";
			RE += "<version>1.00</version>";
			RE += "<messageId>" + MessageID + "</messageId>";
			RE += "<VAN>VAN</VAN>";
			RE += "</Reference>";
			RE += "<From>";
			RE += "<name>" + clsKB_KD_TKNK.Esc(clsAll.U2T(FromTo.TEN_DV)) + "</name>";
			RE += "<identity>" + FromTo.MA_DV + "</identity>";
			RE += "</From>";
			RE += "<To>";
			RE += "<name>" + clsKB_KD_TKNK.Esc(clsAll.U2T(FromTo.TEN_HQ)) + "</name>";
			RE += "<identity>" + FromTo.MA_HQ + "</identity>";
			RE += "</To>";
			RE += "<Subject>";
			RE += "<type>1</type>";
			RE += "<function>3</function>";
			RE += "<reference>" + ReferenceID + "</reference>";
			RE += "<sendApplication>ECUS_KD</sendApplication>";
			RE += "<receiveApplication>HQ-TQDT2005</receiveApplication>";
			RE += "</Subject>";
			RE += "</Header>";
			RE += "<Body>";
			RE += "<Content>";
			RE += "<Root xmlns:sql='urn:schemas-microsoft-com:mapping-schema' xmlns:xsi='http://www.w3.org/2001/XMLSchema-instance' xsi:noNamespaceSchemaLocation='SXXK_TKN_XNKB.xsd' type='TKKDX_XNKB'>";
			RE += "<THONG_TIN>";
			RE += "<DON_VI_GUI MA_DV='" + FromTo.MA_DV + "' TEN_DV='" + clsKB_KD_TKNK.Esc(clsAll.U2T(FromTo.TEN_DV)) + "' />";
			RE += "<HQ_NHAN MA_HQ='" + FromTo.MA_HQ + "' TEN_HQ='" + clsKB_KD_TKNK.Esc(clsAll.U2T(FromTo.TEN_HQ)) + "' />";
			RE += "</THONG_TIN>";
			RE += "<DU_LIEU SO_TN='" + SoTNDT + "' NAM_TN='" + NamTNDT + "' />";
			RE += "</Root>";
			RE += "</Content>";
			RE += "</Body>";
			RE += "</Envelope>";
			return RE;
		}

		/// <summary>Execute Phan hoi command as xml</summary>
		public string PH_GET_SENDXML()
		{
			// The only builder with Subject type 11 rather than 1, paired with function 5; it
			// needs just MessageID, ReferenceID and FromTo.
			string RE = string.Empty;
			RE += "<?xml version='1.0' ?>";
			RE += "<Envelope xmlns:xsi='http://www.w3.org/2001/XMLSchema-instance'>";
			RE += "<Header>";
			RE += "<Reference>";
			RE += "<version>1.00</version>";
			RE += "<messageId>" + MessageID + "</messageId>";
			RE += "<VAN>VAN</VAN>";
			RE += "</Reference>";
			RE += "<From>";
			RE += "<name>" + clsKB_KD_TKNK.Esc(clsAll.U2T(FromTo.TEN_DV)) + "</name>";
			RE += "<identity>" + FromTo.MA_DV + "</identity>";
			RE += "</From>";
			RE += "<To>";
			RE += "<name>" + clsKB_KD_TKNK.Esc(clsAll.U2T(FromTo.TEN_HQ)) + "</name>";
			RE += "<identity>" + FromTo.MA_HQ + "</identity>";
			RE += "</To>";
			RE += "<Subject>";
			RE += "<type>11</type>";
			RE += "<function>5</function>";
			RE += "<reference>" + ReferenceID + "</reference>";
			RE += "<sendApplication>ECUS_KD</sendApplication>";
			RE += "<receiveApplication>HQ-TQDT2005</receiveApplication>";
			RE += "</Subject>";
			RE += "</Header>";
			RE += "<Body>";
			RE += "<Content>";
			RE += "<Root type='LAYPH'>";
			RE += "<THONG_TIN>";
			RE += "<DON_VI_GUI MA_DV='" + FromTo.MA_DV + "' TEN_DV='" + clsKB_KD_TKNK.Esc(clsAll.U2T(FromTo.TEN_DV)) + "' />";
			RE += "<HQ_NHAN MA_HQ='" + FromTo.MA_HQ + "' TEN_HQ='" + clsKB_KD_TKNK.Esc(clsAll.U2T(FromTo.TEN_HQ)) + "' />";
			RE += "</THONG_TIN>";
			// ReferenceID is written twice in this message, in Subject/reference and here as the
			// REFERENSE attribute of DU_LIEU, so both carry the same value.
			RE += "<DU_LIEU REFERENSE='" + ReferenceID + "' />";
			RE += "</Root>";
			RE += "</Content>";
			RE += "</Body>";
			RE += "</Envelope>";
			return RE;
		}
	}
}
