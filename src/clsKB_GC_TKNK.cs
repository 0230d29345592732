/*
 * Builds the XML text of four kinds of messages sent to a customs receiving application: a goods
 * declaration with its item lines, a cancellation, a confirmation and a request for a response.
 * The caller sets the public properties first, and each builder method then reads them and
 * concatenates a string without validating anything. String properties left null come out as empty
 * element text, while a null FromTo, myTKMD or ListHangTKMD throws a NullReferenceException when
 * it is dereferenced. All four builders share one envelope and header layout and differ only in
 * the Subject type and function codes and in the Body Root element.
 */
using System;
using System.Data; 
using System.Security;

namespace VELBEVIK
{
    /// <summary>
    /// Builders only read the fields and build a new string on each call, so one instance can
    /// produce several messages in turn once its properties are set.
    /// </summary>
    public class clsKB_GC_TKNK
    {
        /*
         Trong đó:
         + MessageID: 
          a, Nếu là khai báo ở định dạng thông điệp Thông báo hủy tờ khai ( function 2 ) thì không phản hồi.
          B, Nếu là khai báo tờ khai: Phản hồi là số hệ thống tờ khai ( mẫu số 15 ).
         + ReferenceID: Nếu là khai báo hủy tờ khai thì phải lấy từ giá trị này từ pending message (phản hồi gần nhất)
        nếu là khai báo tờ khai thì là 1 giá trị được tạo ra duy nhất. - và giá trị của thẻ function = 2 .
         
        -Các thẻ từ SoTNDT, NamTNDT áp dụng trong trường hợp hủy tờ khai đã khai 
        + SoTNDT: Số tiếp nhận hồ sơ hải quan điện tử. 
        + NamTNDT: Năm tiếp nhận hồ sơ hải quan điện tử.
        */
        //Cac thuoc tinh duoc su dung khai
        protected string xMsgID, xRefID,
        xSOTN, xNAMTN;
        /// <summary>
        /// Sender and receiver data, read by every builder for the From and To header blocks and
        /// read again by PH_GET_SENDXML for attributes inside the body.
        /// </summary>
        protected clsObject.objFROMTO xFrTo; //Du lieu Tu va Den
        protected clsObject.objTKMDGC xTKMD;// TKMD
        /// <summary>
        /// Only Tables[0] is read. Each of its rows becomes one hangTK element, and its row count
        /// is sent as SoHang.
        /// </summary>
        protected DataSet xListHangTKMD;
        //So tham chieu
        public string MessageID
        {
            get { return xMsgID; }
            set { xMsgID = value; }
        }//Gia tri duoc truyen vao neu la Huy to khai
        public string ReferenceID
        {
            get { return xRefID; }
            set { xRefID = value; }
        }
        /// <summary>
        /// Read only by HUY_GET_SENDXML and XNKB_GET_SENDXML, together with NamTNDT.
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
        
        //Thong tin to khai
        public clsObject.objTKMDGC myTKMD
        {
            get { return xTKMD; }
            set { xTKMD = value; }
        }
        //Thong tin cac hang co trong to khai
        public DataSet ListHangTKMD
        {
            get { return xListHangTKMD; }
            set { xListHangTKMD = value; }
        }

        /// <summary>
        /// Declaration message with Subject type 0, function 1 and Root type TKN, and the only
        /// builder that reads myTKMD and ListHangTKMD. Both must be set beforehand, and the first
        /// table needs the columns MA_HS, MA_HANG, TEN_HANG, NUOC_XX, MA_DVT, LUONG, DGIA_KB and
        /// TRIGIA_KB, or the row indexer throws.
        /// </summary>
        public string KB_GET_SENDXML()
        {
            string strKBSendXML = string.Empty;

            strKBSendXML += "<?xml version='1.0' ?>";
            strKBSendXML += "<Envelope xmlns:xsi='http://www.w3.org/2001/XMLSchema-instance'>";
            strKBSendXML += "<Header>";
            strKBSendXML += "<Reference>";
            strKBSendXML += "<version>1.00</version>";
            // MessageID, ReferenceID and the identity codes are appended without escaping, so they
            // must already be free of XML special characters. The names go through clsAll.U2T and
            // are then escaped.
            strKBSendXML += "<messageId>" + this.MessageID + "</messageId>";
            strKBSendXML += "<VAN>VAN</VAN>";
            strKBSendXML += "</Reference>";
            strKBSendXML += "<From>";
            strKBSendXML += "<name>" + SecurityElement.Escape(clsAll.U2T(this.FromTo.TEN_DV)) + "</name>";
            strKBSendXML += "<identity>" + this.FromTo.MA_DV + "</identity>";
            strKBSendXML += "</From>";
            strKBSendXML += "<To>";
            strKBSendXML += "<name>" + SecurityElement.Escape(clsAll.U2T(this.FromTo.TEN_HQ)) + "</name>";
            strKBSendXML += "<identity>" + this.FromTo.MA_HQ + "</identity>";
            strKBSendXML += "</To>";
            strKBSendXML += "<Subject>";
            // This type and function pair is what tells the four messages apart: 0/1 here, 1/2 for
            // cancellation, 1/3 for confirmation and 11/5 for the response request.
            strKBSendXML += "<type>0</type>";
            strKBSendXML += "<function>1</function>";
            strKBSendXML += "<reference>" + this.ReferenceID + "</reference>";
            strKBSendXML += "<sendApplication>ECUS_KD</sendApplication>";
            strKBSendXML += "<receiveApplication>HQ-TQDT2005</receiveApplication>";
            strKBSendXML += "</Subject>";
            strKBSendXML += "</Header>";
            strKBSendXML += "<Body>";
            strKBSendXML += "<Content>";
            strKBSendXML += "<Root type='TKN'>";
            //Thong tin to khai
            strKBSendXML += "<tokhai>";
            strKBSendXML += "<SoTK>" + myTKMD.TK_ID + "</SoTK>";
            strKBSendXML += "<Ma_LH>" + myTKMD.MA_LH + "</Ma_LH>";
            strKBSendXML += "<MA_HQ>" + myTKMD.MA_HQ + "</MA_HQ>";
            // The registration year comes from the local clock when the method runs, not from
            // myTKMD, so a message built on the first day of a year carries that new year.
            strKBSendXML += "<NamDK>" + DateTime.Today.Year + "</NamDK>";

            // Ngay_DK, NgayKH, GiayTo, Ngay_KB, User_DK, DDiem_KH, PThuc_KH, PLuong and ChuHang
            // are written empty on every call, whatever myTKMD holds.
            strKBSendXML += "<Ngay_DK />";
            strKBSendXML += "<Ma_DV>" + myTKMD.MA_DV + "</Ma_DV>";

            // Free-text fields pass through SecurityElement.Escape, which replaces <, >, &, the
            // double quote and the apostrophe with entities. For example, "A & B" becomes "A &amp;
            // B". Code, number and date fields are appended through their ToString form as they
            // are.
            strKBSendXML += "<Ma_DVUT>" + SecurityElement.Escape(myTKMD.MA_DVUT) + "</Ma_DVUT>";
            strKBSendXML += "<DV_TD>" + SecurityElement.Escape(myTKMD.DV_DT) + "</DV_TD>";
            strKBSendXML += "<Ma_PTVT>" + myTKMD.MA_PTVT + "</Ma_PTVT>";
            strKBSendXML += "<Ten_PTVT>" + SecurityElement.Escape(myTKMD.TEN_PTVT) + "</Ten_PTVT>";
            strKBSendXML += "<NgayKH></NgayKH>";
            strKBSendXML += "<NgayDen>" + myTKMD.NGAYDEN + "</NgayDen>";
            strKBSendXML += "<Van_Don>" + SecurityElement.Escape(myTKMD.VAN_DON) + "</Van_Don>";
            strKBSendXML += "<Ma_CK>" + myTKMD.MA_CK + "</Ma_CK>";
            strKBSendXML += "<CangNN>" + SecurityElement.Escape(myTKMD.CANGNN) + "</CangNN>";//Cang Xep Hang
            strKBSendXML += "<So_GP>" + SecurityElement.Escape(myTKMD.SO_GP) + "</So_GP>";
            strKBSendXML += "<Ngay_GP>" + myTKMD.NGAY_GP + "</Ngay_GP>";
            strKBSendXML += "<Ngay_HHGP>" + myTKMD.NGAY_HHGP + "</Ngay_HHGP>";
            strKBSendXML += "<So_HD>" + SecurityElement.Escape(myTKMD.SO_HD) + "</So_HD>";
            strKBSendXML += "<TyGia_USD>" + myTKMD.TYGIA_VND + "</TyGia_USD>";
            strKBSendXML += "<Ngay_HD>" + myTKMD.NGAY_HD + "</Ngay_HD>";
            strKBSendXML += "<Ngay_HHHD>" + myTKMD.NGAY_HHHD + "</Ngay_HHHD>";
            strKBSendXML += "<Nuoc_XK>" + myTKMD.NUOC_XK + "</Nuoc_XK>";
            strKBSendXML += "<Nuoc_NK>" + myTKMD.NUOC_NK + "</Nuoc_NK>";
            strKBSendXML += "<MA_GH>" + myTKMD.MA_GH + "</MA_GH>";
            // This must match the number of hangTK elements, and it does because the loop below
            // walks the same table. The expression throws if ListHangTKMD is null or holds no
            // table.
            strKBSendXML += "<SoHang>" + this.ListHangTKMD.Tables[0].Rows.Count + "</SoHang>";
            strKBSendXML += "<Ma_PTTT>" + myTKMD.MA_PTTT + "</Ma_PTTT>";
            strKBSendXML += "<Ma_NT>" + myTKMD.MA_NT + "</Ma_NT>";
            strKBSendXML += "<TyGia_VND>" + myTKMD.TYGIA_VND + "</TyGia_VND>";
            strKBSendXML += "<GiayTo></GiayTo>";
            strKBSendXML += "<TenCH>" + SecurityElement.Escape(myTKMD.TENCH) + "</TenCH>";//Ten Chu Hang
            strKBSendXML += "<Ngay_KB />";
            strKBSendXML += "<User_DK />";
            strKBSendXML += "<DDiem_KH />";
            strKBSendXML += "<PThuc_KH />";
            strKBSendXML += "<So_Kien>" + myTKMD.SO_KIEN + "</So_Kien>";
            strKBSendXML += "<So_Container>" + myTKMD.SO_CONTAINER + "</So_Container>";
            strKBSendXML += "<PLuong />";
            // Thue is fixed at 0, independent of the declaration data.
            strKBSendXML += "<Thue>0</Thue>";
            strKBSendXML += "<So_HDTM>" + SecurityElement.Escape(myTKMD.SO_HDTM) + "</So_HDTM>";
            strKBSendXML += "<Ngay_HDTM>" + myTKMD.NGAY_HDTM + "</Ngay_HDTM>";//HD Thuong Mai
            strKBSendXML += "<So_PLTK>0" + myTKMD.SO_PLTK + "</So_PLTK>";
            strKBSendXML += "<Ngay_VanDon>" + myTKMD.NGAY_VANDON + "</Ngay_VanDon>";
            strKBSendXML += "<ChuHang></ChuHang>";
            //Them nhung tag phu
            strKBSendXML += "<TrangLuong>" + myTKMD.TR_LUONG + "</TrangLuong>";
            strKBSendXML += "<SoContainer40>" + myTKMD.SO_CONTAINER40 + "</SoContainer40>";
            strKBSendXML += "<CTKT>" + SecurityElement.Escape(myTKMD.CHUNG_TU) + "</CTKT>";//Cac Chung Tu Kem
            strKBSendXML += "</tokhai>";
            //Thong Tin Hang Hoa
            strKBSendXML += "<hangTKs>";
            // Rows are written in table order. With zero rows, hangTKs is written with no children
            // and SoHang is 0.
            for (int i = 0; i < this.ListHangTKMD.Tables[0].Rows.Count; i++)
            {
                DataRow row = ListHangTKMD.Tables[0].Rows[i];
                strKBSendXML += "<hangTK>";
                strKBSendXML += "<HangDetails />";
                // ToString on a DBNull cell gives an empty string, so a missing cell value
                // produces an empty element rather than an error.
                strKBSendXML += "<MaHS>" + SecurityElement.Escape(row["MA_HS"].ToString()) + "</MaHS>";
                // The item code is the declaration's LOAI_HANG followed by the row's MA_HANG after
                // clsAll.U2T. The joined text is escaped once as a whole.
                strKBSendXML += "<Ma_Hang>" + SecurityElement.Escape(this.myTKMD.LOAI_HANG + clsAll.U2T(row["MA_HANG"].ToString())) + "</Ma_Hang>";
                strKBSendXML += "<Ten_Hang>" + SecurityElement.Escape(clsAll.U2T(row["TEN_HANG"].ToString())) + "</Ten_Hang>";
                strKBSendXML += "<Nuoc_XX>" + SecurityElement.Escape(row["NUOC_XX"].ToString()) + "</Nuoc_XX>";
                strKBSendXML += "<Ma_DVT>" + SecurityElement.Escape(row["MA_DVT"].ToString()) + "</Ma_DVT>";
                strKBSendXML += "<Luong>" + SecurityElement.Escape(row["LUONG"].ToString()) + "</Luong>";
                strKBSendXML += "<DGia_KB>" + SecurityElement.Escape(row["DGIA_KB"].ToString()) + "</DGia_KB>";
                strKBSendXML += "<TriGia_KB>" + SecurityElement.Escape(row["TRIGIA_KB"].ToString()) + "</TriGia_KB>";
                // Every tax and converted-value field of an item is written as 0, whatever the row
                // contains.
                strKBSendXML += "<TGTTVND>0</TGTTVND>";
                strKBSendXML += "<TGKBVND>0</TGKBVND>";
                strKBSendXML += "<MienThue>0</MienThue>";
                strKBSendXML += "<TS_XNK>0</TS_XNK>";
                strKBSendXML += "<Thue_XNK>0</Thue_XNK>";
                strKBSendXML += "<TS_VAT>0</TS_VAT>";
                strKBSendXML += "<Thue_VAT>0</Thue_VAT>";
                strKBSendXML += "<TyLe_ThuKhac>0</TyLe_ThuKhac>";
                strKBSendXML += "<TriGia_ThuKhac>0</TriGia_ThuKhac>";
                // Index is one-based, so the third row (i = 2) is sent as Index 3.
                strKBSendXML += "<Index>" + (i + 1) + "</Index>";
                strKBSendXML += "</hangTK>";
            }
            strKBSendXML += "</hangTKs>";
            strKBSendXML += "<Images />";
            strKBSendXML += "</Root>"; //Bo phan Root
            strKBSendXML += "</Content>";
            strKBSendXML += "</Body>";
            strKBSendXML += "</Envelope>";

            // Returns the whole document as one string. Nothing is sent or stored here.
            return strKBSendXML;
        }
        //Gui huy To khai
        public string HUY_GET_SENDXML()
        {
            string strKBHUYSendXML = string.Empty;

            strKBHUYSendXML += "<?xml version='1.0' ?>";
            strKBHUYSendXML += "<Envelope xmlns:xsi='http://www.w3.org/2001/XMLSchema-instance'>";
            strKBHUYSendXML += "<Header>";
            strKBHUYSendXML += "<Reference>";
            strKBHUYSendXML += "<version>1.00</version>";
            strKBHUYSendXML += "<messageId>" + this.MessageID + "</messageId>";
            strKBHUYSendXML += "<VAN>VAN</VAN>";
            strKBHUYSendXML += "</Reference>";
            strKBHUYSendXML += "<From>";
            strKBHUYSendXML += "<name>" + SecurityElement.Escape(clsAll.U2T(this.FromTo.TEN_DV)) + "</name>";
            strKBHUYSendXML += "<identity>" + this.FromTo.MA_DV + "</identity>";
            strKBHUYSendXML += "</From>";
            strKBHUYSendXML += "<To>";
            strKBHUYSendXML += "<name>" + SecurityElement.Escape(clsAll.U2T(this.FromTo.TEN_HQ)) + "</name>";
            strKBHUYSendXML += "<identity>" + this.FromTo.MA_HQ + "</identity>";
            strKBHUYSendXML += "</To>";
            strKBHUYSendXML += "<Subject>";
            strKBHUYSendXML += "<type>1</type>";
            strKBHUYSendXML += "<function>2</function>";
            strKBHUYSendXML += "<reference>" + this.ReferenceID + "</reference>";
            strKBHUYSendXML += "<sendApplication>ECUS_KD</sendApplication>";
            strKBHUYSendXML += "<receiveApplication>HQ-TQDT2005</receiveApplication>";
            strKBHUYSendXML += "</Subject>";
            strKBHUYSendXML += "</Header>";
            strKBHUYSendXML += "<Body>";
            strKBHUYSendXML += "<Content>";
            strKBHUYSendXML += "<Root type='HKBTK'>";
            // SoTNDT fills both SoTKHQTC and SOTN, so the two elements always carry the same
            // value.
            strKBHUYSendXML += "<SoTKHQTC>" + this.SoTNDT + "</SoTKHQTC>";
            strKBHUYSendXML += "<SOTN>" + this.SoTNDT + "</SOTN>";
            strKBHUYSendXML += "<NAMTN>" + this.NamTNDT + "</NAMTN>";
            strKBHUYSendXML += "</Root>"; //Bo phan Root
            strKBHUYSendXML += "</Content>";
            strKBHUYSendXML += "</Body>";
            strKBHUYSendXML += "</Envelope>";

            return strKBHUYSendXML;
        }
        //Gui Xac Nhan Khai Bao
        public string XNKB_GET_SENDXML()
        {
            string strXNKBSendXML = string.Empty;

            strXNKBSendXML += "<?xml version='1.0' ?>";
            strXNKBSendXML += "<Envelope xmlns:xsi='http://www.w3.org/2001/XMLSchema-instance'>";
            strXNKBSendXML += "<Header>";
            strXNKBSendXML += "<Reference>";
            strXNKBSendXML += "<version>1.00</version>";
            strXNKBSendXML += "<messageId>" + this.MessageID + "</messageId>";
            strXNKBSendXML += "<VAN>VAN</VAN>";
            strXNKBSendXML += "</Reference>";
            strXNKBSendXML += "<From>";
            strXNKBSendXML += "<name>" + SecurityElement.Escape(clsAll.U2T(this.FromTo.TEN_DV)) + "</name>";
            strXNKBSendXML += "<identity>" + this.FromTo.MA_DV + "</identity>";
            strXNKBSendXML += "</From>";
            strXNKBSendXML += "<To>";
            strXNKBSendXML += "<name>" + SecurityElement.Escape(clsAll.U2T(this.FromTo.TEN_HQ)) + "</name>";
            strXNKBSendXML += "<identity>" + this.FromTo.MA_HQ + "</identity>";
            strXNKBSendXML += "</To>";
            strXNKBSendXML += "<Subject>";
            strXNKBSendXML += "<type>1</type>";
            strXNKBSendXML += "<function>3</function>";
            strXNKBSendXML += "<reference>" + this.ReferenceID + "</reference>";
            strXNKBSendXML += "<sendApplication>ECUS_KD</sendApplication>";
            strXNKBSendXML += "<receiveApplication>HQ-TQDT2005</receiveApplication>";
            strXNKBSendXML += "</Subject>";
            strXNKBSendXML += "</Header>";
            strXNKBSendXML += "<Body>";
            strXNKBSendXML += "<Content>";
            strXNKBSendXML += "<Root type='TT' CTtype='TK' ActionType='RTT'>";
            strXNKBSendXML += "<SoTKHQTC>" + this.SoTNDT + "</SoTKHQTC>";
            strXNKBSendXML += "<SOTN>" + this.SoTNDT + "</SOTN>";
            strXNKBSendXML += "<NAMTN>" + this.NamTNDT + "</NAMTN>";
            strXNKBSendXML += "</Root>"; //Bo phan Root
            strXNKBSendXML += "</Content>";
            strXNKBSendXML += "</Body>";
            strXNKBSendXML += "</Envelope>";

            return strXNKBSendXML;
        }
        //Hoi Thong Tin Phan Hoi
        public string PH_GET_SENDXML()
        {
            string strPHSendXML = string.Empty;

            strPHSendXML += "<?xml version='1.0' ?>";
            strPHSendXML += "<Envelope xmlns:xsi='http://www.w3.org/2001/XMLSchema-instance'>";
            strPHSendXML += "<Header>";
            strPHSendXML += "<Reference>";
            strPHSendXML += "<version>1.00</version>";
            strPHSendXML += "<messageId>" + this.MessageID + "</messageId>";
            strPHSendXML += "<VAN>VAN</VAN>";
            strPHSendXML += "</Reference>";
            strPHSendXML += "<From>";
            strPHSendXML += "<name>" + SecurityElement.Escape(clsAll.U2T(this.FromTo.TEN_DV)) + "</name>";
            strPHSendXML += "<identity>" + this.FromTo.MA_DV + "</identity>";
            strPHSendXML += "</From>";
            strPHSendXML += "<To>";
            strPHSendXML += "<name>" + SecurityElement.Escape(clsAll.U2T(this.FromTo.TEN_HQ)) + "</name>";
            strPHSendXML += "<identity>" + this.FromTo.MA_HQ + "</identity>";
            strPHSendXML += "</To>";
            strPHSendXML += "<Subject>";
            strPHSendXML += "<type>11</type>";
            strPHSendXML += "<function>5</function>";
            strPHSendXML += "<reference>" + this.ReferenceID + "</reference>";
            strPHSendXML += "<sendApplication>ECUS_KD</sendApplication>";
            strPHSendXML += "<receiveApplication>HQ-TQDT2005</receiveApplication>";
            strPHSendXML += "</Subject>";
            strPHSendXML += "</Header>";
            strPHSendXML += "<Body>";
            strPHSendXML += "<Content>";
            strPHSendXML += "<Root type='LAYPH'>";
            
            //Khai Bao Nguoi Gui
            strPHSendXML += "<THONG_TIN>";
            // These attribute values are delimited by apostrophes. Escape turns an apostrophe in a
            // name into &apos;, but MA_DV and MA_HQ are inserted raw, so they must not contain
            // one.
            strPHSendXML += "<DON_VI_GUI MA_DV='" + this.FromTo.MA_DV +"' TEN_DV='"+ SecurityElement.Escape(clsAll.U2T(this.FromTo.TEN_DV))+"' />";
            strPHSendXML += "<HQ_NHAN MA_HQ='" + this.FromTo.MA_HQ + "' TEN_HQ='" + SecurityElement.Escape(clsAll.U2T(this.FromTo.TEN_HQ)) + "' />";
            strPHSendXML += "</THONG_TIN>";
            // The attribute value is ReferenceID as given, unescaped, so it must not contain an
            // apostrophe, which would end the attribute early.
            strPHSendXML += "<DU_LIEU REFERENSE='" + this.ReferenceID + "' />";

            strPHSendXML += "</Root>"; //Bo phan Root
            strPHSendXML += "</Content>";
            strPHSendXML += "</Body>";
            strPHSendXML += "</Envelope>";

            return strPHSendXML;
        }
    }
}
