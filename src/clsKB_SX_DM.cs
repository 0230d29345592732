/*
 * Builds XML request strings using the same Envelope and Header layout as the declaration
 * messages. Three of the methods wrap their payload in an SXXK element with THONG_TIN sender and
 * receiver attributes and a DU_LIEU part. PH_GET_SENDXML instead has a plain LAYPH Root. Callers
 * set the properties first: every method reads FromTo, MessageID and ReferenceID, KB_GET_SENDXML
 * also walks ListHang, and HUY_GET_SENDXML and XNKB_GET_SENDXML read SoTNDT and NamTNDT. Names and
 * row values pass through clsAll.XMLAnTiError before insertion. The methods only read state, so
 * their call order does not matter.
 */
using System.Data;
using System.Web;
using System.Data.SqlClient;

namespace VELBEVIK
{
	public class clsKB_SX_DM
	{
		protected string xMsgID;
		protected string xRefID;
		protected string xSOTN;
		protected string xNAMTN;
		protected clsObject.objFROMTO xFrTo;
		/// <summary>
		/// Only Tables[0] is read. It needs MA_SP, MA_NPL, DM_SD and TL_HH columns, and rows of one
		/// MA_SP must sit next to each other, because KB_GET_SENDXML compares each row only with
		/// the previous one.
		/// </summary>
		protected DataSet xListHang;
		#region Properties members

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
		public DataSet ListHang
		{
			get { return xListHang; }
			set { xListHang = value;}
		}
		#endregion
		#region Invonk WS JAVA
		/// <summary>
		/// Subject type 9 and function 1, and the only method here whose XML declaration names
		/// UTF-8. Rows are grouped by MA_SP into DINH_MUC.SP elements, each holding
		/// DINH_MUC.SP.ITEM children numbered from 1.
		/// </summary>
		public string KB_GET_SENDXML()
		{
			string s=string.Empty;
			s = s + "<?xml version='1.0' encoding='UTF-8' ?>";
			s = s + "<Envelope xmlns:xsi='http://www.w3.org/2001/XMLSchema-instance'>";
			s = s + "<Header>";
			s = s + "<Reference>";
			s = s + "<version>1.00</version>";
			s = s + "<messageId>"+MessageID+"</messageId>";
			s = s + "<VAN>VAN</VAN>";
			s = s + "</Reference>";
			s = s + "<From>";
			s = s + "<name>"+ clsAll.XMLAnTiError(FromTo.TEN_DV) +"</name>";
			s = s + "<identity>"+FromTo.MA_DV+"</identity>";
			s = s + "</From>";
			s = s + "<To>";
			s = s + "<name>"+ clsAll.XMLAnTiError(FromTo.TEN_HQ) + "</name>";
			s = s + "<identity>"+FromTo.MA_HQ+"</identity>"; 
			s = s + "</To>";
			s = s + "<Subject>";
			s = s + "<type>9</type>";
			s = s + "<function>1</function>";
			s = s + "<reference>"+ReferenceID+"</reference>";
			s = s + "<sendApplication>ECUS_KD</sendApplication>";
			s = s + "<receiveApplication>HQ-TQDT2005</receiveApplication>";
			s = s + "</Subject>";
			s = s + "</Header>";
			s = s + "<Body>";
			s = s + "<Content>";
			s = s + "<Root xmlns:sql='urn:schemas-microsoft-com:mapping-schema' xmlns:xsi='http://www.w3.org/2001/XMLSchema-instance' xsi:noNamespaceSchemaLocation='SXXK_DM_DK.xsd' type='SXXK'>";
			s = s + "<SXXK PHIEN_BAN_CHINH='1.165' PHIEN_BAN_PHU='00' YEU_CAU='DANG_KY_DM'>";
			s = s + "<THONG_TIN>";
			s = s + "<DON_VI_GUI MA_DV='"+ FromTo.MA_DV +"' TEN_DV='" + clsAll.XMLAnTiError(FromTo.TEN_DV) + "' />";
			s = s + "<HQ_NHAN MA_HQ='" + FromTo.MA_HQ + "' TEN_HQ='" + clsAll.XMLAnTiError(FromTo.TEN_HQ) + "' />";
			s = s + "</THONG_TIN>";
			s = s + "<DU_LIEU>";
			s = s + "<DINH_MUC>";

			// MA_SP holds the product code of the group currently open and dem the item number
			// within it; both carry over between iterations.
			string MA_SP = "";
			int dem = 0;

			for(int i=0;i<ListHang.Tables[0].Rows.Count;i++)
			{
				DataRow row = ListHang.Tables[0].Rows[i];
				// Numbers the next item of the current group and is overwritten with 1 when a new
				// group starts. With MA_SP values A, A, B, dem is 1 and 2 under A, reaches 3 at
				// the B row and is reset to 1.
				dem++;
				// A new group opens only when MA_SP differs from the previous row's, so a code
				// that reappears after another code gets a second DINH_MUC.SP element rather than
				// joining the first.
				if (MA_SP!=row["MA_SP"].ToString())
				{
					// Closes the previous group before opening the next; at the first row nothing
					// is open yet, so no closing tag is written.
					if (i > 0)
					{
						s = s + "</DINH_MUC.SP>";
					}
					dem = 1;
					s = s + "<DINH_MUC.SP MA_SP='" + clsAll.XMLAnTiError(row["MA_SP"].ToString()) + "'>";
					s = s + "<DINH_MUC.SP.ITEM STT='" + dem.ToString() + "' MA_NPL='" + clsAll.XMLAnTiError(row["MA_NPL"].ToString()) + "' DINH_MUC_SD='" + clsAll.XMLAnTiError(row["DM_SD"].ToString()) + "' TY_LE_HH='" + clsAll.XMLAnTiError(row["TL_HH"].ToString()) + "' /> ";
					MA_SP = row["MA_SP"].ToString();
				}
				else
				{
					// Same MA_SP as the previous row: only an item is added, numbered with the
					// incremented dem.
					s = s + "<DINH_MUC.SP.ITEM STT='"+ dem.ToString() +"' MA_NPL='" + clsAll.XMLAnTiError(row["MA_NPL"].ToString()) + "' DINH_MUC_SD='" + clsAll.XMLAnTiError(row["DM_SD"].ToString()) + "' TY_LE_HH='" + clsAll.XMLAnTiError(row["TL_HH"].ToString()) + "' /> ";
				}
				
			}

			// Closes the last group; with no rows no group was opened, so this is skipped and
			// DINH_MUC stays empty.
			if (ListHang.Tables[0].Rows.Count > 0)
			{
				s = s + "</DINH_MUC.SP>";
			}
			s = s + "</DINH_MUC>";
			s = s + "</DU_LIEU>";
			s = s + "</SXXK>";
			s = s + "</Root>";
			s = s + "</Content>";
			s = s + "</Body>";
			s = s + "</Envelope>";

			return s;
		}

		/// <summary>
		/// Subject type 1, function 2 and YEU_CAU HUY_DM; the request is identified only by SoTNDT
		/// and NamTNDT in the DU_LIEU attributes, so ListHang may be unset.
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
			s = s + "<name>"+ clsAll.XMLAnTiError(FromTo.TEN_DV) +"</name>";
			s = s + "<identity>"+FromTo.MA_DV+"</identity>";
			s = s + "</From>";
			s = s + "<To>";
			s = s + "<name>"+ clsAll.XMLAnTiError(FromTo.TEN_HQ) +"</name>";
			s = s + "<identity>"+FromTo.MA_HQ+"</identity>"; 
			s = s + "</To>";
			s = s + "<Subject>";
			s = s + "<type>1</type>";
			s = s + "<function>2</function>";
			s = s + "<reference>"+ReferenceID+"</reference>";
			s = s + "<sendApplication>ECUS_KD</sendApplication>";
			s = s + "<receiveApplication>HQ-TQDT2005</receiveApplication>";
			s = s + "</Subject>";
			s = s + "</Header>";
			s = s + "<Body>";
			s = s + "<Content>";
			s = s + "<Root xmlns:sql='urn:schemas-microsoft-com:mapping-schema' xmlns:xsi='http://www.w3.org/2001/XMLSchema-instance' xsi:noNamespaceSchemaLocation='SXXK_TKN_HUY.xsd' type='SXXK'>";
			s = s + "<SXXK PHIEN_BAN_CHINH='1.165' PHIEN_BAN_PHU='00' YEU_CAU='HUY_DM'>";
			s = s + "<THONG_TIN>";
			s = s + "<DON_VI_GUI MA_DV='"+ FromTo.MA_DV +"' TEN_DV='" + clsAll.XMLAnTiError(FromTo.TEN_DV) + "' />";
			s = s + "<HQ_NHAN MA_HQ='" + FromTo.MA_HQ + "' TEN_HQ='" + clsAll.XMLAnTiError(FromTo.TEN_HQ) + "' />";
			s = s + "</THONG_TIN>";
			s = s + "<DU_LIEU SO_TN='" + SoTNDT + "' NAM_TN='" + NamTNDT + "' />";
			s = s + "</SXXK>";
			s = s + "</Root>";
			s = s + "</Content>";
			s = s + "</Body>";
			s = s + "</Envelope>";
			
			return s;
		}
		
		/// <summary>
		/// Differs from HUY_GET_SENDXML only in Subject function 3, the schema name and YEU_CAU
		/// LAY_TT_DM; it reads the same SoTNDT and NamTNDT.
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
			s = s + "<name>"+ clsAll.XMLAnTiError(FromTo.TEN_DV) +"</name>";
			s = s + "<identity>"+FromTo.MA_DV+"</identity>";
			s = s + "</From>";
			s = s + "<To>";
			s = s + "<name>"+ clsAll.XMLAnTiError(FromTo.TEN_HQ) +"</name>";
			s = s + "<identity>"+FromTo.MA_HQ+"</identity>"; 
			s = s + "</To>";
			s = s + "<Subject>";
			s = s + "<type>1</type>";
			s = s + "<function>3</function>";
			s = s + "<reference>"+ReferenceID+"</reference>";
			s = s + "<sendApplication>ECUS_KD</sendApplication>";
			s = s + "<receiveApplication>HQ-TQDT2005</receiveApplication>";
			s = s + "</Subject>";
			s = s + "</Header>";
			s = s + "<Body>";
			s = s + "<Content>";
			s = s + "<Root xmlns:sql='urn:schemas-microsoft-com:mapping-schema' xmlns:xsi='http://www.w3.org/2001/XMLSchema-instance' xsi:noNamespaceSchemaLocation='SXXK_TKN_XNKB.xsd' type='SXXK'>";
			s = s + "<SXXK PHIEN_BAN_CHINH='1.165' PHIEN_BAN_PHU='00' YEU_CAU='LAY_TT_DM'>";
			s = s + "<THONG_TIN>";
			s = s + "<DON_VI_GUI MA_DV='"+ FromTo.MA_DV +"' TEN_DV='"+ clsAll.XMLAnTiError(FromTo.TEN_DV) +"' />";
			s = s + "<HQ_NHAN MA_HQ='" + FromTo.MA_HQ + "' TEN_HQ='"+ clsAll.XMLAnTiError(FromTo.TEN_HQ) +"' />";
			s = s + "</THONG_TIN>";
			s = s + "<DU_LIEU SO_TN='" + SoTNDT + "' NAM_TN='" + NamTNDT + "' />";
			s = s + "</SXXK>";
			s = s + "</Root>";
			s = s + "</Content>";
			s = s + "</Body>";
			s = s + "</Envelope>";
			
			return s;
		}

		/// <summary>
		/// Same LAYPH request shape as the declaration class, with type 11 and function 5, carrying
		/// ReferenceID both in the Subject and in the REFERENSE attribute.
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
			s = s + "<name>"+ clsAll.XMLAnTiError(FromTo.TEN_DV) +"</name>"; 
			s = s + "<identity>"+FromTo.MA_DV+"</identity>"; 
			s = s + "</From>"; 
			s = s + "<To>"; 
			s = s + "<name>"+ clsAll.XMLAnTiError(FromTo.TEN_HQ) +"</name>"; 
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
			s = s + "<DON_VI_GUI MA_DV='"+ FromTo.MA_DV +"' TEN_DV='"+ clsAll.XMLAnTiError(FromTo.TEN_DV) +"' />" ; 
			s = s + "<HQ_NHAN MA_HQ='"+ FromTo.MA_HQ +"' TEN_HQ='"+ clsAll.XMLAnTiError(FromTo.TEN_HQ) +"' />" ; 
			s = s + "</THONG_TIN>"; 
			s = s + "<DU_LIEU REFERENSE='"+ReferenceID+"' />"; 
			s = s + "</Root>"; 
			s = s + "</Content>"; 
			s = s + "</Body>"; 
			s = s + "</Envelope>";
			
			return s;
		}
		#endregion
	}
}
