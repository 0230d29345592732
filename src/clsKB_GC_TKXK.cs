/*
 * Builds XML request strings that share one Envelope layout: a Header with message reference,
 * sender, receiver and Subject, and a Body whose Root differs per request. A caller sets the
 * public properties, which only wrap the protected fields, and then calls a method. The methods
 * only read that state, so they can run in any order and more than once. All four read FromTo,
 * MessageID and ReferenceID. KB_GET_SENDXML also reads myTKMD and the rows of ListHangTKMD, while
 * HUY_GET_SENDXML and XNKB_GET_SENDXML read SoTNDT and NamTNDT.
 */
using System;
using System.Data;
using System.Web;
using System.Data.SqlClient;
using System.Security;

namespace VELBEVIK
{
	public class clsKB_GC_TKXK
	{
		protected string xMsgID;
		protected string xRefID;
		protected string xSOTN;
		protected string xNAMTN;
		/// <summary>
		/// Supplies MA_DV/TEN_DV for the From element and MA_HQ/TEN_HQ for the To element of every
		/// message, so it must be set before any method runs or dereferencing it throws
		/// NullReferenceException.
		/// </summary>
		protected clsObject.objFROMTO xFrTo;
		protected clsObject.objTKMDGC xTKMD;
		/// <summary>
		/// Only Tables[0] is read, and it must hold the columns MA_HS, MA_HANG, TEN_HANG, NUOC_XX,
		/// MA_DVT, LUONG, DGIA_KB and TRIGIA_KB, because the DataRow string indexer throws on an
		/// unknown column name.
		/// </summary>
		protected DataSet xListHangTKMD;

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
			get { return xSOTN;}
			set { xSOTN = value;}
		}
		public string NamTNDT
		{
			get { return xNAMTN;}
			set { xNAMTN = value;}
		}
		public clsObject.objFROMTO FromTo
		{
			get { return xFrTo; }
			set { xFrTo = value;}
		}
		public clsObject.objTKMDGC myTKMD
		{
			get { return xTKMD; }
			set { xTKMD = value;}
		}
		public DataSet ListHangTKMD
		{
			get { return xListHangTKMD; }
			set { xListHangTKMD = value;}
		}

		/// <summary>
		/// Uses Subject function 1 and a Root of type 'TKX' holding one tokhai element followed by
		/// one hangTK element per row of ListHangTKMD.
		/// </summary>
		public string KB_GET_SENDXML()
		{
			string s=string.Empty;
			s = s + "<?xml version='1.0' ?>";
			s = s + "<Envelope xmlns:xsi='http://www.w3.org/2001/XMLSchema-instance'>";
			s = s + "<Header>";
			s = s + "<Reference>";
			s = s + "<version>1.00</version>";
			s = s + "<messageId>"+MessageID+"</messageId>";
			s = s + "<VAN>VAN</VAN>";
			s = s + "</Reference>";
			s = s + "<From>";
			// SecurityElement.Escape replaces <, >, &, " and ' with entity references, so an
			// ampersand in a name keeps the document well-formed; it is applied to the result of
			// clsAll.U2T.
			s = s + "<name>"+SecurityElement.Escape(clsAll.U2T(FromTo.TEN_DV))+"</name>";
			s = s + "<identity>"+FromTo.MA_DV+"</identity>";
			s = s + "</From>";
			s = s + "<To>";
			s = s + "<name>"+SecurityElement.Escape(clsAll.U2T(FromTo.TEN_HQ))+"</name>";
			s = s + "<identity>"+FromTo.MA_HQ+"</identity>"; 
			s = s + "</To>";
			s = s + "<Subject>";
			s = s + "<type>2</type>";
			s = s + "<function>1</function>";
			s = s + "<reference>"+ReferenceID+"</reference>";
			s = s + "<sendApplication>ECUS_KD</sendApplication>";
			s = s + "<receiveApplication>HQ-TQDT2005</receiveApplication>";
			s = s + "</Subject>";
			s = s + "</Header>";
			s = s + "<Body>";
			s = s + "<Content>";
			s = s + "<Root type='TKX'>";
			s = s + "<tokhai>";
			s = s + "<SoTK>"+ myTKMD.TK_ID +"</SoTK>";
			s = s + "<Ma_LH>"+ myTKMD.MA_LH +"</Ma_LH>";
			s = s + "<MA_HQ>" + myTKMD.MA_HQ + "</MA_HQ>";
			// The year comes from the local clock when the XML is built, not from myTKMD, so
			// building the same declaration on either side of a year change gives different NamDK
			// values.
			s = s + "<NamDK>"+DateTime.Today.Year+"</NamDK>";
			s = s + "<Ngay_DK />";
			s = s + "<Ma_DV>"+myTKMD.MA_DV+"</Ma_DV>";
			s = s + "<Ma_DVUT>"+SecurityElement.Escape(myTKMD.MA_DVUT)+"</Ma_DVUT>";
			s = s + "<DV_TD>"+SecurityElement.Escape(myTKMD.DV_DT)+"</DV_TD>";
			s = s + "<Ma_PTVT>009</Ma_PTVT>";
			s = s + "<Ten_PTVT>"+SecurityElement.Escape(myTKMD.TEN_PTVT)+"</Ten_PTVT>";
			s = s + "<NgayKH></NgayKH>";
			s = s + "<NgayDen>"+myTKMD.NGAYDEN+"</NgayDen>";
			s = s + "<Van_Don>"+SecurityElement.Escape(myTKMD.VAN_DON)+"</Van_Don>";
			s = s + "<Ma_CK>"+myTKMD.MA_CK+"</Ma_CK>";
			s = s + "<CangNN>"+SecurityElement.Escape(myTKMD.CANGNN)+"</CangNN>";
			s = s + "<So_GP>"+SecurityElement.Escape(myTKMD.SO_GP)+"</So_GP>";
			s = s + "<Ngay_GP>"+myTKMD.NGAY_GP+"</Ngay_GP>";
			s = s + "<Ngay_HHGP>"+myTKMD.NGAY_HHGP+"</Ngay_HHGP>";
			s = s + "<So_HD>"+SecurityElement.Escape(myTKMD.SO_HD)+"</So_HD>";
			s = s + "<TyGia_USD>"+myTKMD.TYGIA_VND+"</TyGia_USD>";
			s = s + "<Ngay_HD>"+myTKMD.NGAY_HD+"</Ngay_HD>";
			s = s + "<Ngay_HHHD>"+myTKMD.NGAY_HHHD+"</Ngay_HHHD>";
			// A null or empty NUOC_XK is replaced by the literal VN, so this element is never
			// empty; NUOC_NK below has no such default.
			if(string.IsNullOrEmpty(myTKMD.NUOC_XK))
				s+=("<Nuoc_XK>VN</Nuoc_XK>");
			else
				s = s + "<Nuoc_XK>"+ myTKMD.NUOC_XK +"</Nuoc_XK>";

			s = s + "<Nuoc_NK>"+myTKMD.NUOC_NK+"</Nuoc_NK>";
			s = s + "<MA_GH>"+myTKMD.MA_GH+"</MA_GH>";
			// The count comes from the same table the loop below walks, so SoHang equals the
			// number of hangTK elements; an empty table gives 0 and an empty hangTKs element.
			s = s + "<SoHang>"+ListHangTKMD.Tables[0].Rows.Count +"</SoHang>";
			s = s + "<Ma_PTTT>"+myTKMD.MA_PTTT+"</Ma_PTTT>";
			s = s + "<Ma_NT>"+myTKMD.MA_NT+"</Ma_NT>";
			s = s + "<TyGia_VND>"+myTKMD.TYGIA_VND+"</TyGia_VND>";
			s = s + "<GiayTo></GiayTo>";
			s = s + "<TenCH>"+ SecurityElement.Escape(myTKMD.TENCH) +"</TenCH>";
			s = s + "<Ngay_KB />";
			s = s + "<User_DK />";
			s = s + "<DDiem_KH />";
			s = s + "<PThuc_KH />";
			s = s + "<So_Kien>"+myTKMD.SO_KIEN+"</So_Kien>";
			s = s + "<So_Container>"+myTKMD.SO_CONTAINER+"</So_Container>";
			s = s + "<PLuong />";
			s = s + "<Thue>0</Thue>";
			s = s + "<So_HDTM>"+SecurityElement.Escape(myTKMD.SO_HDTM)+"</So_HDTM>";
			s = s + "<Ngay_HDTM>"+myTKMD.NGAY_HDTM+"</Ngay_HDTM>";
			s = s + "<So_PLTK>0"+myTKMD.SO_PLTK+"</So_PLTK>";
			s = s + "<Ngay_VanDon>"+myTKMD.NGAY_VANDON+"</Ngay_VanDon>";
			s = s + "<ChuHang></ChuHang>";
			s = s + "<TrangLuong>"+myTKMD.TR_LUONG+"</TrangLuong>";
			s = s + "<SoContainer40>"+myTKMD.SO_CONTAINER40+"</SoContainer40>";
			s = s + "<CTKT>"+SecurityElement.Escape(myTKMD.CHUNG_TU)+"</CTKT>";
			s = s + "</tokhai>";
			s = s + "<hangTKs>";

			for(int i=0;i<ListHangTKMD.Tables[0].Rows.Count;i++)
			{
				DataRow row = ListHangTKMD.Tables[0].Rows[i];
				s = s + "<hangTK>";
				s = s + "<HangDetails />";
				// A DBNull cell converts to an empty string through ToString, so a missing value
				// yields an empty element instead of an exception.
				s = s + "<MaHS>" + SecurityElement.Escape(row["MA_HS"].ToString()) + "</MaHS>";
				// LOAI_HANG from the declaration is prefixed to each row's converted MA_HANG with
				// no separator: if LOAI_HANG is N and U2T returns A01, the element holds NA01.
				s = s + "<Ma_Hang>" + SecurityElement.Escape(myTKMD.LOAI_HANG + clsAll.U2T(row["MA_HANG"].ToString())) + "</Ma_Hang>";
				s = s + "<Ten_Hang>" + SecurityElement.Escape(clsAll.U2T(row["TEN_HANG"].ToString())) + "</Ten_Hang>";
				s = s + "<Nuoc_XX>" + SecurityElement.Escape(row["NUOC_XX"].ToString()) + "</Nuoc_XX>";
				s = s + "<Ma_DVT>" + SecurityElement.Escape(row["MA_DVT"].ToString()) + "</Ma_DVT>";
				s = s + "<Luong>" + SecurityElement.Escape(row["LUONG"].ToString()) + "</Luong>";
				s = s + "<DGia_KB>" + SecurityElement.Escape(row["DGIA_KB"].ToString()) + "</DGia_KB>";
				s = s + "<TriGia_KB>" + SecurityElement.Escape(row["TRIGIA_KB"].ToString()) + "</TriGia_KB>";
				// These value and tax fields are written as 0 whatever the row holds; only the
				// columns read above come from the data.
				s = s + "<TGTTVND>0</TGTTVND>";
				s = s + "<TGKBVND>0</TGKBVND>";
				s = s + "<MienThue>0</MienThue>";
				s = s + "<TS_XNK>0</TS_XNK>";
				s = s + "<Thue_XNK>0</Thue_XNK>";
				s = s + "<TS_VAT>0</TS_VAT>";
				s = s + "<Thue_VAT>0</Thue_VAT>";
				s = s + "<TyLe_ThuKhac>0</TyLe_ThuKhac>";
				s = s + "<TriGia_ThuKhac>0</TriGia_ThuKhac>";
				// Index is 1-based, so the first row gets 1 and the last gets the same number as
				// SoHang.
				s = s + "<Index>"+ (i+1) +"</Index>";
				s = s + "</hangTK>";
			}

			s = s + "</hangTKs>";
			s = s + "<Images />";
			s = s + "</Root>";
			s = s + "</Content>";
			s = s + "</Body>";
			s = s + "</Envelope>";

			return s;
		}

		/// <summary>
		/// Same header as KB_GET_SENDXML except Subject function 2; the body is a Root of type
		/// 'HKBTK' built only from SoTNDT and NamTNDT, so myTKMD and ListHangTKMD may be unset
		/// here.
		/// </summary>
		public string HUY_GET_SENDXML()
		{
			string s=string.Empty;
			s = s + "<?xml version='1.0' ?>";
			s = s + "<Envelope xmlns:xsi='http://www.w3.org/2001/XMLSchema-instance'>";
			s = s + "<Header>";
			s = s + "<Reference>";
			s = s + "<version>1.00</version>";
			s = s + "<messageId>"+MessageID+"</messageId>";
			s = s + "<VAN>VAN</VAN>";
			s = s + "</Reference>";
			s = s + "<From>";
			s = s + "<name>"+SecurityElement.Escape(clsAll.U2T(FromTo.TEN_DV))+"</name>";
			s = s + "<identity>"+FromTo.MA_DV+"</identity>";
			s = s + "</From>";
			s = s + "<To>";
			s = s + "<name>"+SecurityElement.Escape(clsAll.U2T(FromTo.TEN_HQ))+"</name>";
			s = s + "<identity>"+FromTo.MA_HQ+"</identity>"; 
			s = s + "</To>";
			s = s + "<Subject>";
			s = s + "<type>2</type>";
			s = s + "<function>2</function>";
			s = s + "<reference>"+ReferenceID+"</reference>";
			s = s + "<sendApplication>ECUS_KD</sendApplication>";
			s = s + "<receiveApplication>HQ-TQDT2005</receiveApplication>";
			s = s + "</Subject>";
			s = s + "</Header>";
			s = s + "<Body>";
			s = s + "<Content>";
			s = s + "<Root type='HKBTK'>";
			// SoTNDT fills both SoTKHQTC and SOTN, so the two elements carry the same value.
			s = s + "<SoTKHQTC>"+SoTNDT+"</SoTKHQTC>";
			s = s + "<SOTN>"+SoTNDT+"</SOTN>";
			s = s + "<NAMTN>"+NamTNDT+"</NAMTN>";
			s = s + "</Root>";
			s = s + "</Content>";
			s = s + "</Body>";
			s = s + "</Envelope>";
			
			return s;
		}
		
		/// <summary>
		/// Matches HUY_GET_SENDXML apart from Subject function 3 and the Root attributes type='TT',
		/// CTtype='TK' and ActionType='RTT'.
		/// </summary>
		public string XNKB_GET_SENDXML()
		{
			string s=string.Empty;
			s = s + "<?xml version='1.0' ?>";
			s = s + "<Envelope xmlns:xsi='http://www.w3.org/2001/XMLSchema-instance'>";
			s = s + "<Header>";
			s = s + "<Reference>";
			s = s + "<version>1.00</version>";
			s = s + "<messageId>"+MessageID+"</messageId>";
			s = s + "<VAN>VAN</VAN>";
			s = s + "</Reference>";
			s = s + "<From>";
			s = s + "<name>"+SecurityElement.Escape(clsAll.U2T(FromTo.TEN_DV))+"</name>";
			s = s + "<identity>"+FromTo.MA_DV+"</identity>";
			s = s + "</From>";
			s = s + "<To>";
			s = s + "<name>"+SecurityElement.Escape(clsAll.U2T(FromTo.TEN_HQ))+"</name>";
			s = s + "<identity>"+FromTo.MA_HQ+"</identity>"; 
			s = s + "</To>";
			s = s + "<Subject>";
			s = s + "<type>2</type>";
			s = s + "<function>3</function>";
			s = s + "<reference>"+ReferenceID+"</reference>";
			s = s + "<sendApplication>ECUS_KD</sendApplication>";
			s = s + "<receiveApplication>HQ-TQDT2005</receiveApplication>";
			s = s + "</Subject>";
			s = s + "</Header>";
			s = s + "<Body>";
			s = s + "<Content>";
			s = s + "<Root type='TT' CTtype='TK' ActionType='RTT'>";
			s = s + "<SoTKHQTC>"+SoTNDT+"</SoTKHQTC>";
			s = s + "<SOTN>"+SoTNDT+"</SOTN>";
			s = s + "<NAMTN>"+NamTNDT+"</NAMTN>";
			s = s + "</Root>";
			s = s + "</Content>";
			s = s + "</Body>";
			s = s + "</Envelope>";

			return s;
		}

		/// <summary>
		/// Uses Subject type 11 and function 5 and a Root of type 'LAYPH' filled only from FromTo
		/// and ReferenceID, so no declaration data is needed.
		/// </summary>
		public string PH_GET_SENDXML()
		{
			string s=string.Empty;
			s = s + "<?xml version='1.0' ?>";
			s = s + "<Envelope xmlns:xsi='http://www.w3.org/2001/XMLSchema-instance'>";
			s = s + "<Header>";
			s = s + "<Reference>"; 
			s = s + "<version>1.00</version>"; 
			s = s + "<messageId>"+MessageID+"</messageId>"; 
			s = s + "<VAN>VAN</VAN>"; 
			s = s + "</Reference>"; 
			s = s + "<From>"; 
			s = s + "<name>"+SecurityElement.Escape(clsAll.U2T(FromTo.TEN_DV))+"</name>"; 
			s = s + "<identity>"+FromTo.MA_DV+"</identity>"; 
			s = s + "</From>"; 
			s = s + "<To>"; 
			s = s + "<name>"+SecurityElement.Escape(clsAll.U2T(FromTo.TEN_HQ))+"</name>"; 
			s = s + "<identity>"+FromTo.MA_HQ+"</identity>"; 
			s = s + "</To>"; 
			s = s + "<Subject>"; 
			s = s + "<type>11</type>"; 
			s = s + "<function>5</function>"; 
			s = s + "<reference>"+ReferenceID+"</reference>"; 
			s = s + "<sendApplication>ECUS_KD</sendApplication>"; 
			s = s + "<receiveApplication>HQ-TQDT2005</receiveApplication>"; 
			s = s + "</Subject>"; 
			s = s + "</Header>"; 
			s = s + "<Body>"; 
			s = s + "<Content>"; 
			s = s + "<Root type='LAYPH'>"; 
			s = s + "<THONG_TIN>"; 
			// Names and codes are escaped here so that an apostrophe in them cannot end the
			// single-quoted attribute value.
			s = s + "<DON_VI_GUI MA_DV='"+ SecurityElement.Escape(FromTo.MA_DV) +"' TEN_DV='"+ SecurityElement.Escape(clsAll.U2T(FromTo.TEN_DV)) +"' />" ; 
			s = s + "<HQ_NHAN MA_HQ='"+ SecurityElement.Escape(FromTo.MA_HQ) +"' TEN_HQ='"+ SecurityElement.Escape(clsAll.U2T(FromTo.TEN_HQ)) +"' />" ; 
			s = s + "</THONG_TIN>"; 
			// ReferenceID appears both in the Subject reference and in this REFERENSE attribute,
			// so the two match.
			s = s + "<DU_LIEU REFERENSE='"+ReferenceID+"' />"; 
			s = s + "</Root>"; 
			s = s + "</Content>"; 
			s = s + "</Body>"; 
			s = s + "</Envelope>";

			return s;
		}
	}
}
