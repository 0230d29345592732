/*
 * Builds the XML envelopes this program sends as plain strings, one per message kind. All four
 * builders write the same header from MessageID, FromTo and ReferenceID and differ in Subject type
 * and function and in the body. KB_GET_SENDXML renders the whole appendix from myHDGC, myPKHD and
 * both DataSets, grouping detail rows by their MA_PK code. HUY_GET_SENDXML and XNKB_GET_SENDXML
 * send only contract and appendix identifiers with an ActionType, and PH_GET_SENDXML sends the
 * reference alone. Callers must fill the properties a builder reads before calling it, because
 * nothing is checked.
 */
using System;
using System.Data;
using System.Security;
using System.Windows.Forms;


namespace VELBEVIK
{
   /// <summary>
   /// Properties are plain pass-throughs to the protected fields, so a derived class sees the same
   /// values the builders read.
   /// </summary>
   public class clsKB_GC_PK
    {
        protected string xMsgID;
        protected string xRefID;
        protected string xSOTN;
        protected string xNAMTN;

        /// <summary>
        /// Every builder reads FromTo, both for the header parties and, in PH_GET_SENDXML, for
        /// attributes too.
        /// </summary>
        protected clsObject.objFROMTO xFrTo;
        protected clsObject.objHDGC xHDGC;
        protected clsObject.objPKHD xPKHD;
        /// <summary>
        /// Only KB_GET_SENDXML reads these, and only the first table of each; each DataSet must
        /// hold at least one table or indexing Tables[0] throws.
        /// </summary>
        protected DataSet xListPKHDNOIDUNG;
        protected DataSet xListPKHDNOIDUNG_CHITIET;

        public string MessageID
        {
            get { return xMsgID; }
            set { xMsgID =value; }
        }

        public string ReferenceID
        {
            get { return xRefID; }
            set { xRefID = value; }
        }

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

        public clsObject.objHDGC myHDGC
        {
            get { return xHDGC; }
            set { xHDGC = value; }
        }

        public clsObject.objPKHD myPKHD
        {
            get { return xPKHD; }
            set { xPKHD = value; }
        }

        public DataSet ListPKHDNOIDUNG
        {
            get{ return xListPKHDNOIDUNG;}
            set { xListPKHDNOIDUNG = value; }
        }

        public DataSet ListPKHDNOIDUNG_CHITIET
        {
            get { return xListPKHDNOIDUNG_CHITIET; }
            set { xListPKHDNOIDUNG_CHITIET = value; }
        }

        /// <summary>
        /// Every value inserted into the XML passes through here. Convert.ToString turns null into
        /// an empty string, so an unset MessageID gives &lt;messageId&gt;&lt;/messageId&gt;. Escape
        /// then replaces &amp;, &lt;, &gt;, " and ', e.g. A&amp;B's becomes A&amp;amp;B&amp;apos;s.
        /// </summary>
        private static string Xml(object value)
        {
            return SecurityElement.Escape(Convert.ToString(value));
        }

        /// <summary>
        /// Renders the full appendix message: contract and appendix header, the NoiDungs list from
        /// ListPKHDNOIDUNG, then every detail row, then per-code lists built from
        /// ListPKHDNOIDUNG_CHITIET. Needs FromTo, myHDGC, myPKHD and both DataSets set.
        /// </summary>
        public string KB_GET_SENDXML()
        {

            // The string grows by concatenation in document order. Each open tag is closed later
            // in this method, so a new element needs its closing line placed to match.
            string rSoTN = string.Empty;
            rSoTN += "<?xml version='1.0' ?>";
            rSoTN += "<Envelope xmlns:xsi='http://www.w3.org/2001/XMLSchema-instance'>";
            rSoTN += "<Header>";
                rSoTN += "<Reference>";
                    rSoTN += "<version>1.00</version>";
                    // A null MessageID comes out as an empty element, not an error.
                    rSoTN += "<messageId>" + Xml(MessageID) + "</messageId>";
                    rSoTN += "<VAN>VAN</VAN>";
                rSoTN += "</Reference>";
                rSoTN += "<From>";
                    // Names go through clsAll.U2T before escaping, so U2T's output is escaped too;
                    // identities skip U2T.
                    rSoTN += "<name>" + Xml(clsAll.U2T(FromTo.TEN_DV)) + "</name>";
                    rSoTN += "<identity>" + Xml(FromTo.MA_DV) + "</identity>";
                rSoTN += "</From>";
                rSoTN += "<To>";
                    rSoTN += "<name>" + Xml(clsAll.U2T(FromTo.TEN_HQ)) + "</name>";
                    rSoTN += "<identity>" + Xml(FromTo.MA_HQ) + "</identity>";
                rSoTN += "</To>";
                rSoTN += "<Subject>";
                    // Subject type 8 is shared with HUY_GET_SENDXML and XNKB_GET_SENDXML, which
                    // use functions 2 and 3; PH_GET_SENDXML uses type 11, function 5.
                    rSoTN += "<type>8</type>";
                    rSoTN += "<function>1</function>";
                    rSoTN += "<reference>" + Xml(ReferenceID) + "</reference>";
                    rSoTN += "<sendApplication>ECUS_KD</sendApplication>";
                    rSoTN += "<receiveApplication>HQ-TQDT2005</receiveApplication>";
                rSoTN += "</Subject>";
            rSoTN += "</Header>";
            rSoTN += "<Body>";
            rSoTN += "<Content>";
            //Đặt lại theo XML khai báo điện tử
            //ma loai hinh
            rSoTN += "<Root type='PK'>";
            rSoTN += "<PhuKien>";
                rSoTN += "<So_HD>" + Xml(myHDGC.SO_HD) + "</So_HD>";
                rSoTN += "<Ma_HQHD>" + Xml(myHDGC.MA_HQ) + "</Ma_HQHD>";
                rSoTN += "<DVGC>" + Xml(myHDGC.MA_DV) + "</DVGC>";
                // Convert.ToString formats whatever NGAY_KY holds; for a DateTime that follows the
                // current culture.
                rSoTN += "<Ngay_Ky>" + Xml(myHDGC.NGAY_KY) + "</Ngay_Ky>";
                rSoTN += "<So_PK>" + Xml(myPKHD.SO_PK)  + "</So_PK>";
                rSoTN += "<Ngay_PK>" + Xml(myPKHD.NGAY_PK) + "</Ngay_PK>";
                // These two elements are always written empty in this message.
                rSoTN += "<So_TN></So_TN>";
                rSoTN += "<Ngay_TN></Ngay_TN>";
                //Bổ sung theo HD khai hải quan điện tử
                rSoTN +="<Nguoi_Duyet>"+Xml(myPKHD.NGUOI_DUYET)+"</Nguoi_Duyet>";
                rSoTN += "<VBCP>" + Xml(myPKHD.VB_CHOPHEP) + "</VBCP>";
                rSoTN +="<GhiChu>"+ Xml(myPKHD.GHI_CHU)+"</GhiChu>";
            rSoTN += "</PhuKien>";
            //Noi dung phu kien
            rSoTN+="<NoiDungs>";
            // An empty first table still yields the wrapper pair <NoiDungs></NoiDungs>. A missing
            // column such as TEN_LPK makes the row indexer throw ArgumentException.
            for (int i = 0; i < xListPKHDNOIDUNG.Tables[0].Rows.Count; i++)
            {
                DataRow dtb = xListPKHDNOIDUNG.Tables[0].Rows[i];
                rSoTN += "<NoiDung>";
                rSoTN += "<Ma_PK>" + Xml(dtb["MA_LPK"].ToString()) + "</Ma_PK>";                
                rSoTN += "<Noi_Dung>" + Xml(clsAll.U2T(dtb["TEN_LPK"].ToString())) + "</Noi_Dung>";
                rSoTN += "<NewInfo>" + Xml(dtb["NGAY_SAUGH"].ToString()) + "</NewInfo>";
                rSoTN += "<OldInfo>" + Xml(dtb["NGAY_TRUOCGH"].ToString()) + "</OldInfo>";
                rSoTN += "</NoiDung>";
            }
            rSoTN += "</NoiDungs>";
            
            //Danh Sach phu kien hop dong chi tiet
            rSoTN += "<DHangPKHDs>";
            // Every detail row is written here, whatever its MA_PK. The code lists below then
            // repeat matching rows, e.g. codes S13, N01 and X99 give three DHangPKHD entries, one
            // DSPGC, one DNPLHD, and X99 appears only here.
            for (int i = 0; i < xListPKHDNOIDUNG_CHITIET.Tables[0].Rows.Count; i++)
            {
                DataRow dtb = xListPKHDNOIDUNG_CHITIET.Tables[0].Rows[i];
                rSoTN += "<DHangPKHD>";
                    rSoTN += "<So_PK>" + Xml(clsAll.U2T(dtb["SO_PK"].ToString())) + "</So_PK>";
                    rSoTN += "<Ma_PK>" + Xml(dtb["MA_PK"].ToString()) + "</Ma_PK>";
                    rSoTN += "<P_Code>" + Xml(clsAll.U2T(dtb["P_CODE"].ToString())) + "</P_Code>";
                    rSoTN += "<HS_Code>" + Xml(dtb["HS_CODE"].ToString()) + "</HS_Code>";
                    rSoTN += "<Ten_SP>" + Xml(clsAll.U2T(dtb["TEN_SP"].ToString())) + "</Ten_SP>";
                    rSoTN += "<So_Luong>" + Xml(dtb["SO_LUONG"].ToString()) + "</So_Luong>";
                    rSoTN += "<Ma_DVT>" + Xml(dtb["MA_DVT"].ToString()) + "</Ma_DVT>";
                    rSoTN += "<Ma_SP>" + Xml(clsAll.U2T(dtb["MA_SP"].ToString())) + "</Ma_SP>";
                    rSoTN += "<Xuat_Xu>" + Xml(dtb["XUAT_XU"].ToString()) + "</Xuat_Xu>";
                    // Prices and totals are copied as text, not computed; numeric cells format by
                    // the current culture, so 1.5 can become 1,5.
                    rSoTN += "<DonGia>" + Xml(dtb["DON_GIA"].ToString()) + "</DonGia>";
                    rSoTN += "<OldInfo>" + Xml(clsAll.U2T(dtb["OLDINFO"].ToString())) + "</OldInfo>";
                    rSoTN += "<TinhTrang>" + Xml(clsAll.U2T(dtb["TINHTRANG"].ToString())) + "</TinhTrang>";
                    rSoTN += "<TriGia>" + Xml(dtb["TRIGIA"].ToString()) + "</TriGia>";
                rSoTN += "</DHangPKHD>";
            }
            rSoTN += "</DHangPKHDs>";
            //Loai san pham gia cong theo yeu cau cua TCTT
            rSoTN += "<DLOAISPSGCs>";
            // The detail table is rescanned once per code group, so each list keeps table order
            // within its code.
            for (int i = 0; i < xListPKHDNOIDUNG_CHITIET.Tables[0].Rows.Count; i++)
            {
                DataRow dtb = xListPKHDNOIDUNG_CHITIET.Tables[0].Rows[i];
                // The match is exact and case-sensitive: s15 or a padded S15 is skipped, and a
                // DBNull code becomes an empty string that matches no group.
                if (dtb["MA_PK"].ToString() == "S15")
                {
                    rSoTN += "<DLOAISPSGC insert='yes'>";
                    rSoTN += "<Ma_SPGC>" + Xml(clsAll.U2T(dtb["P_CODE"].ToString())) + "</Ma_SPGC>";
                    rSoTN += "<So_Luong>" + Xml(dtb["SO_LUONG"].ToString()) + "</So_Luong>";
                    rSoTN += "<Gia_GC>" + Xml(dtb["DON_GIA"].ToString()) + "</Gia_GC>";
                    rSoTN += "</DLOAISPSGC>";
                }
            }
            rSoTN += "</DLOAISPSGCs>";
            //San pham gia cong du kien
            rSoTN += "<DSPGCs>";
            for (int i = 0; i < xListPKHDNOIDUNG_CHITIET.Tables[0].Rows.Count; i++)
            {
                DataRow dtb = xListPKHDNOIDUNG_CHITIET.Tables[0].Rows[i];
                // Within DSPGCs, all S13 rows come first, then S06 and S10 rows, then S09 rows,
                // whatever their order in the table.
                if (dtb["MA_PK"].ToString() == "S13")
                {
                    rSoTN += "<DSPGC insert='yes'>";
                    rSoTN += "<Ma_PK>" + Xml(dtb["MA_PK"].ToString()) + "</Ma_PK>";
                    rSoTN += "<P_Code>" + Xml(clsAll.U2T(dtb["P_CODE"].ToString())) + "</P_Code>";
                    rSoTN += "<Ten_SP>" + Xml(clsAll.U2T(dtb["TEN_SP"].ToString())) + "</Ten_SP>";
                    rSoTN += "<HS_Code>" + Xml(dtb["HS_CODE"].ToString()) + "</HS_Code>";
                    rSoTN += "<SL_DK>" + Xml(dtb["SO_LUONG"].ToString()) + "</SL_DK>";
                    // Every DSPGC entry carries SL_DC fixed at 0 and an empty VB_DC.
                    rSoTN += "<SL_DC>0</SL_DC>";
                    rSoTN += "<VB_DC />";
                    rSoTN += "<Ma_DVT>" + Xml(dtb["MA_DVT"].ToString()) + "</Ma_DVT>";
                    // MA_LOAISP is read only inside this branch, so the column is needed only when
                    // some row has code S13.
                    rSoTN += "<Nhom_SP>" + Xml(dtb["MA_LOAISP"].ToString()) + "</Nhom_SP>";
                    rSoTN += "</DSPGC>";
                }
            }
            for (int i = 0; i < xListPKHDNOIDUNG_CHITIET.Tables[0].Rows.Count; i++)
            {
                DataRow dtb = xListPKHDNOIDUNG_CHITIET.Tables[0].Rows[i];
                // S06 and S10 rows share one loop, so they interleave in table order, marked
                // insert='no'.
                if (dtb["MA_PK"].ToString() == "S06" || dtb["MA_PK"].ToString() == "S10")
                {
                    
                    rSoTN += "<DSPGC insert='no'>";

                    rSoTN += "<Ma_PK>" + Xml(dtb["MA_PK"].ToString()) + "</Ma_PK>";
                    rSoTN += "<P_Code>" + Xml(clsAll.U2T(dtb["P_CODE"].ToString())) + "</P_Code>";
                    rSoTN += "<Ten_SP>" + Xml(clsAll.U2T(dtb["TEN_SP"].ToString())) + "</Ten_SP>";
                    rSoTN += "<HS_Code>" + Xml(dtb["HS_CODE"].ToString()) + "</HS_Code>";
                    rSoTN += "<SL_DK>" + Xml(dtb["SO_LUONG"].ToString()) + "</SL_DK>";
                    rSoTN += "<SL_DC>0</SL_DC>";
                    rSoTN += "<VB_DC />";
                    rSoTN += "<Ma_DVT>" + Xml(dtb["MA_DVT"].ToString()) + "</Ma_DVT>";
                    rSoTN += "<Nhom_SP />";
                    // Old entries take their earlier code from MA_SP, while P_Code holds the
                    // current one.
                    rSoTN += "<P_CodeOld>" + Xml(clsAll.U2T(dtb["MA_SP"].ToString())) + "</P_CodeOld>";
                    rSoTN += "</DSPGC>";
                }
            }
            for (int i = 0; i < xListPKHDNOIDUNG_CHITIET.Tables[0].Rows.Count; i++)
            {
                DataRow dtb = xListPKHDNOIDUNG_CHITIET.Tables[0].Rows[i];
                if (dtb["MA_PK"].ToString() == "S09")
                {
                    // S09 rows take the same shape as the 'no' entries above but are marked
                    // insert='x'.
                    rSoTN += "<DSPGC insert='x'>";

                    rSoTN += "<Ma_PK>" + Xml(dtb["MA_PK"].ToString()) + "</Ma_PK>";
                    rSoTN += "<P_Code>" + Xml(clsAll.U2T(dtb["P_CODE"].ToString())) + "</P_Code>";
                    rSoTN += "<Ten_SP>" + Xml(clsAll.U2T(dtb["TEN_SP"].ToString())) + "</Ten_SP>";
                    rSoTN += "<HS_Code>" + Xml(dtb["HS_CODE"].ToString()) + "</HS_Code>";
                    rSoTN += "<SL_DK>" + Xml(dtb["SO_LUONG"].ToString()) + "</SL_DK>";
                    rSoTN += "<SL_DC>0</SL_DC>";
                    rSoTN += "<VB_DC />";
                    rSoTN += "<Ma_DVT>" + Xml(dtb["MA_DVT"].ToString()) + "</Ma_DVT>";
                    rSoTN += "<Nhom_SP />";
                    rSoTN += "<P_CodeOld>" + Xml(clsAll.U2T(dtb["MA_SP"].ToString())) + "</P_CodeOld>";
                    rSoTN += "</DSPGC>";
                }
            }
            rSoTN += "</DSPGCs>";
            //Nguyen phu lieu dua vao hop dong
            rSoTN += "<DNPLHDs>";
            //Bo sung
            for (int i = 0; i < xListPKHDNOIDUNG_CHITIET.Tables[0].Rows.Count; i++)
            {
                DataRow dtb = xListPKHDNOIDUNG_CHITIET.Tables[0].Rows[i];
                // N01 entries carry no DonGia element, unlike the N05, N06 and N11 entries below,
                // which write it as 0.
                if (dtb["MA_PK"].ToString() == "N01")
                {
                    rSoTN += "<DNPLHD insert='yes'>";
                    rSoTN += "<Ma_PK>" + Xml(dtb["MA_PK"].ToString()) + "</Ma_PK>";
                    rSoTN += "<P_Code>" + Xml(clsAll.U2T(dtb["P_CODE"].ToString())) + "</P_Code>";
                    rSoTN += "<HS_Code>" + Xml(dtb["HS_CODE"].ToString()) + "</HS_Code>";
                    rSoTN += "<Ten_NPL>" + Xml(clsAll.U2T(dtb["TEN_SP"].ToString())) + "</Ten_NPL>";
                    rSoTN += "<Ma_DVT>" + Xml(dtb["MA_DVT"].ToString()) + "</Ma_DVT>";
                    rSoTN += "<SL_DK>" + Xml(dtb["SO_LUONG"].ToString()) + "</SL_DK>";
                    rSoTN += "<SL_DC>0</SL_DC>";
                    rSoTN += "<VB_DC />";
                    rSoTN += "<Mua_VN>0</Mua_VN>";
                    rSoTN += "</DNPLHD>";
                }
            }
            for (int i = 0; i < xListPKHDNOIDUNG_CHITIET.Tables[0].Rows.Count; i++)
            {
                DataRow dtb = xListPKHDNOIDUNG_CHITIET.Tables[0].Rows[i];
                // N05 rows follow all N01 rows in DNPLHDs and are marked insert='x'.
                if (dtb["MA_PK"].ToString() == "N05")
                {
                    rSoTN += "<DNPLHD insert='x'>";
                    rSoTN += "<Ma_PK>" + Xml(dtb["MA_PK"].ToString()) + "</Ma_PK>";
                    rSoTN += "<P_Code>" + Xml(clsAll.U2T(dtb["P_CODE"].ToString())) + "</P_Code>";
                    rSoTN += "<HS_Code>" + Xml(dtb["HS_CODE"].ToString()) + "</HS_Code>";
                    rSoTN += "<Ten_NPL>" + Xml(clsAll.U2T(dtb["TEN_SP"].ToString())) + "</Ten_NPL>";
                    rSoTN += "<Ma_DVT>" + Xml(dtb["MA_DVT"].ToString()) + "</Ma_DVT>";
                    rSoTN += "<SL_DK>" + Xml(dtb["SO_LUONG"].ToString()) + "</SL_DK>";
                    rSoTN += "<SL_DC>0</SL_DC>";
                    rSoTN += "<VB_DC />";
                    rSoTN += "<Mua_VN>0</Mua_VN>";
                    rSoTN += "<DonGia>0</DonGia>";
                    
                    rSoTN += "</DNPLHD>";
                }
            }
            //Huy
            for (int i = 0; i < xListPKHDNOIDUNG_CHITIET.Tables[0].Rows.Count; i++)
            {
                DataRow dtb = xListPKHDNOIDUNG_CHITIET.Tables[0].Rows[i];
                // N11 and N06 rows close the list, interleaved in table order, with insert='no'.
                if (dtb["MA_PK"].ToString() == "N11" || dtb["MA_PK"].ToString() == "N06")
                {
                    rSoTN += "<DNPLHD insert='no'>";
                    rSoTN += "<Ma_PK>" + Xml(dtb["MA_PK"].ToString()) + "</Ma_PK>";
                    rSoTN += "<P_Code>" + Xml(clsAll.U2T(dtb["P_CODE"].ToString())) + "</P_Code>";
                    rSoTN += "<HS_Code>" + Xml(dtb["HS_CODE"].ToString()) + "</HS_Code>";
                    rSoTN += "<Ten_NPL>" + Xml(clsAll.U2T(dtb["TEN_SP"].ToString())) + "</Ten_NPL>";
                    rSoTN += "<Ma_DVT>" + Xml(dtb["MA_DVT"].ToString()) + "</Ma_DVT>";
                    rSoTN += "<SL_DK>" + Xml(dtb["SO_LUONG"].ToString()) + "</SL_DK>";
                    rSoTN += "<SL_DC>0</SL_DC>";
                    rSoTN += "<VB_DC />";
                    rSoTN += "<Mua_VN>0</Mua_VN>";
                    rSoTN += "<DonGia>0</DonGia>";
                    rSoTN += "</DNPLHD>";
                }
            }
            rSoTN += "</DNPLHDs>";
            //Dinh danh thiet bi
            rSoTN += "<DThietBis>";
            //bo sung
            for (int i = 0; i < xListPKHDNOIDUNG_CHITIET.Tables[0].Rows.Count; i++)
            {
                DataRow dtb = xListPKHDNOIDUNG_CHITIET.Tables[0].Rows[i];
                // T07 entries take GhiChu from the TINHTRANG column; MA_NT is read only for T07
                // and T01 rows.
                if (dtb["MA_PK"].ToString() == "T07")
                {
                    rSoTN += "<DThietBi insert='yes'>";
                    rSoTN += "<Ma_PK>" + Xml(dtb["MA_PK"].ToString()) + "</Ma_PK>";
                    rSoTN += "<P_Code>" + Xml(clsAll.U2T(dtb["P_CODE"].ToString())) + "</P_Code>";
                    rSoTN += "<HS_Code>" + Xml(dtb["HS_CODE"].ToString()) + "</HS_Code>";
                    rSoTN += "<Ten_TB>" + Xml(clsAll.U2T(dtb["TEN_SP"].ToString())) + "</Ten_TB>";
                    rSoTN += "<SL_DK>" + Xml(dtb["SO_LUONG"].ToString()) + "</SL_DK>";
                    rSoTN += "<Ma_DVT>" + Xml(dtb["MA_DVT"].ToString()) + "</Ma_DVT>";
                    rSoTN += "<Xuat_Xu>" + Xml(dtb["XUAT_XU"].ToString()) + "</Xuat_Xu>";
                    rSoTN += "<DonGia>" + Xml(dtb["DON_GIA"].ToString()) + "</DonGia>";
                    rSoTN += "<TriGia>" + Xml(dtb["TRIGIA"].ToString()) + "</TriGia>";
                    rSoTN += "<NGTe>" + Xml(dtb["MA_NT"].ToString()) + "</NGTe>";
                    rSoTN += "<GhiChu>" + Xml(clsAll.U2T(dtb["TINHTRANG"].ToString())) + "</GhiChu>";
                    rSoTN += "</DThietBi>";
                }
            }
            for (int i = 0; i < xListPKHDNOIDUNG_CHITIET.Tables[0].Rows.Count; i++)
            {
                DataRow dtb = xListPKHDNOIDUNG_CHITIET.Tables[0].Rows[i];
                // T01 entries match the T07 shape but always send an empty GhiChu.
                if (dtb["MA_PK"].ToString() == "T01")
                {
                    rSoTN += "<DThietBi insert='x'>";
                    rSoTN += "<Ma_PK>" + Xml(dtb["MA_PK"].ToString()) + "</Ma_PK>";
                    rSoTN += "<P_Code>" + Xml(clsAll.U2T(dtb["P_CODE"].ToString())) + "</P_Code>";
                    rSoTN += "<HS_Code>" + Xml(dtb["HS_CODE"].ToString()) + "</HS_Code>";
                    rSoTN += "<Ten_TB>" + Xml(clsAll.U2T(dtb["TEN_SP"].ToString())) + "</Ten_TB>";
                    rSoTN += "<SL_DK>" + Xml(dtb["SO_LUONG"].ToString()) + "</SL_DK>";
                    rSoTN += "<Ma_DVT>" + Xml(dtb["MA_DVT"].ToString()) + "</Ma_DVT>";
                    rSoTN += "<Xuat_Xu>" + Xml(dtb["XUAT_XU"].ToString()) + "</Xuat_Xu>";
                    rSoTN += "<DonGia>" + Xml(dtb["DON_GIA"].ToString()) + "</DonGia>";
                    rSoTN += "<TriGia>" + Xml(dtb["TRIGIA"].ToString()) + "</TriGia>";
                    rSoTN += "<NGTe>" + Xml(dtb["MA_NT"].ToString()) + "</NGTe>";
                    rSoTN += "<GhiChu></GhiChu>";
                    rSoTN += "</DThietBi>";
                }
            }

            // The closing tags run in reverse of their opening order, from DThietBis out to
            // Envelope.
            rSoTN += "</DThietBis>";
            rSoTN += "</Root>";
            rSoTN += "</Content>";
            rSoTN += "</Body>";
            rSoTN += "</Envelope>";
            return rSoTN;
        }

        /// <summary>
        /// Sends function 2 with ActionType HKB and only the contract and appendix identifiers. It
        /// reads FromTo, myHDGC and myPKHD but neither DataSet, so those may stay null.
        /// </summary>
        public string HUY_GET_SENDXML()
        {
            string rSoTN = string.Empty;
            rSoTN += "<?xml version='1.0' ?>";
            rSoTN += "<Envelope xmlns:xsi='http://www.w3.org/2001/XMLSchema-instance'>";
            rSoTN += "<Header>";
                rSoTN += "<Reference>";
                    rSoTN += "<version>1.00</version>";
                    rSoTN += "<messageId>" + Xml(MessageID) + "</messageId>";
                    rSoTN += "<VAN>VAN</VAN>";
                rSoTN += "</Reference>";

                rSoTN += "<From>";
                    rSoTN += "<name>" + Xml(clsAll.U2T(FromTo.TEN_DV)) + "</name>";
                    rSoTN += "<identity>" + Xml(FromTo.MA_DV) + "</identity>";
                rSoTN += "</From>";

                rSoTN += "<To>";
                    rSoTN += "<name>" + Xml(clsAll.U2T(FromTo.TEN_HQ)) + "</name>";
                    rSoTN += "<identity>" + Xml(FromTo.MA_HQ) + "</identity>";
                rSoTN += "</To>";

                rSoTN += "<Subject>";
                    rSoTN += "<type>8</type>";
                    rSoTN += "<function>2</function>";
                    rSoTN += "<reference>" + Xml(ReferenceID) + "</reference>";
                    rSoTN += "<sendApplication>ECUS_KD</sendApplication>";
                    rSoTN += "<receiveApplication>HQ-TQDT2005</receiveApplication>";
                rSoTN += "</Subject>";
            rSoTN += "</Header>";                   
            rSoTN += "<Body>";
                rSoTN += "<Content>";
                    // Here the identifiers sit directly under Root, with no PhuKien wrapper as in
                    // KB_GET_SENDXML.
                    rSoTN += "<Root type='TT' CTtype='PK' ActionType='HKB'>";
                    rSoTN += "<So_HD>" + Xml(myHDGC.SO_HD) + "</So_HD>";
                    rSoTN += "<Ma_HQHD>" + Xml(myHDGC.MA_HQ) + "</Ma_HQHD>";
                    rSoTN += "<DVGC>" + Xml(myHDGC.MA_DV) + "</DVGC>";
                    rSoTN += "<Ngay_Ky>" + Xml(myHDGC.NGAY_KY) + "</Ngay_Ky>";
                    rSoTN += "<So_PK>" + Xml(myPKHD.SO_PK) + "</So_PK>";
                    rSoTN += "<Ngay_PK>" + Xml(myPKHD.NGAY_PK) + "</Ngay_PK>";
                    rSoTN += "</Root>";
                rSoTN += "</Content>";
            rSoTN += "</Body>";
            rSoTN += "</Envelope>";
            return rSoTN;
        }

        /// <summary>
        /// Identical to HUY_GET_SENDXML except for function 3 and ActionType RTT; it reads the same
        /// properties and no DataSet.
        /// </summary>
        public string XNKB_GET_SENDXML()
        {

            string rSoTN = string.Empty;
            rSoTN += "<?xml version='1.0' ?>";
            rSoTN += "<Envelope xmlns:xsi='http://www.w3.org/2001/XMLSchema-instance'>";
            rSoTN += "<Header>";
                rSoTN += "<Reference>";
                    rSoTN += "<version>1.00</version>";
                    rSoTN += "<messageId>" + Xml(MessageID) + "</messageId>";
                    rSoTN += "<VAN>VAN</VAN>";
                rSoTN += "</Reference>";

                rSoTN += "<From>";
                    rSoTN += "<name>" + Xml(clsAll.U2T(FromTo.TEN_DV)) + "</name>";
                    rSoTN += "<identity>" + Xml(FromTo.MA_DV) + "</identity>";
                rSoTN += "</From>";

                rSoTN += "<To>";
                    rSoTN += "<name>" + Xml(clsAll.U2T(FromTo.TEN_HQ)) + "</name>";
                    rSoTN += "<identity>" + Xml(FromTo.MA_HQ) + "</identity>";
                rSoTN += "</To>";

                rSoTN += "<Subject>";
                    rSoTN += "<type>8</type>";
                    rSoTN += "<function>3</function>";
                    rSoTN += "<reference>" + Xml(ReferenceID) + "</reference>";
                    rSoTN += "<sendApplication>ECUS_KD</sendApplication>";
                    rSoTN += "<receiveApplication>HQ-TQDT2005</receiveApplication>";
                rSoTN += "</Subject>";
            rSoTN += "</Header>";
            rSoTN += "<Body>";
                rSoTN += "<Content>";
                    rSoTN += "<Root type='TT' CTtype='PK' ActionType='RTT'>";
                    rSoTN += "<So_HD>" + Xml(myHDGC.SO_HD) + "</So_HD>";
                    rSoTN += "<Ma_HQHD>" + Xml(myHDGC.MA_HQ) + "</Ma_HQHD>";
                    rSoTN += "<DVGC>" + Xml(myHDGC.MA_DV) + "</DVGC>";
                    rSoTN += "<Ngay_Ky>" + Xml(myHDGC.NGAY_KY) + "</Ngay_Ky>";
                    rSoTN += "<So_PK>" + Xml(myPKHD.SO_PK) + "</So_PK>";
                    rSoTN += "<Ngay_PK>" + Xml(myPKHD.NGAY_PK) + "</Ngay_PK>";
                    rSoTN += "</Root>";
                rSoTN += "</Content>";
            rSoTN += "</Body>";
            rSoTN += "</Envelope>";
            return rSoTN;
        }

        /// <summary>
        /// Sends type 11, function 5, with no contract or appendix data, so only MessageID,
        /// ReferenceID and FromTo must be set.
        /// </summary>
        public string PH_GET_SENDXML()
        {

            string rSoTN = string.Empty;
            rSoTN += "<?xml version='1.0' ?>";
            rSoTN += "<Envelope xmlns:xsi='http://www.w3.org/2001/XMLSchema-instance'>";
            rSoTN += "<Header>";
                rSoTN += "<Reference>";
                    rSoTN += "<version>1.00</version>";
                    rSoTN += "<messageId>" + Xml(MessageID) + "</messageId>";
                    rSoTN += "<VAN>VAN</VAN>";
                rSoTN += "</Reference>";

                rSoTN += "<From>";
                    rSoTN += "<name>" + Xml(clsAll.U2T(FromTo.TEN_DV)) + "</name>";
                    rSoTN += "<identity>" + Xml(FromTo.MA_DV) + "</identity>";
                rSoTN += "</From>";

                rSoTN += "<To>";
                    rSoTN += "<name>" + Xml(clsAll.U2T(FromTo.TEN_HQ)) + "</name>";
                    rSoTN += "<identity>" + Xml(FromTo.MA_HQ) + "</identity>";
                rSoTN += "</To>";

                rSoTN += "<Subject>";
                    rSoTN += "<type>11</type>";
                    rSoTN += "<function>5</function>";
                    rSoTN += "<reference>" + Xml(ReferenceID) + "</reference>";
                    rSoTN += "<sendApplication>ECUS_KD</sendApplication>";
                    rSoTN += "<receiveApplication>HQ-TQDT2005</receiveApplication>";
                rSoTN += "</Subject>";
            rSoTN += "</Header>";
            rSoTN += "<Body>";
                rSoTN += "<Content>";
                    rSoTN += "<Root type='LAYPH'>";
                        rSoTN += "<THONG_TIN>";
                            // Attribute values are single-quoted, and Escape turns an apostrophe
                            // into &apos;, so a name like A'B cannot end the attribute early.
                            rSoTN += "<DON_VI_GUI MA_DV='" + Xml(FromTo.MA_DV) + "' TEN_DV='" + Xml(clsAll.U2T(FromTo.TEN_DV)) + "' />";
                            rSoTN += "<HQ_NHAN MA_HQ='" + Xml(FromTo.MA_HQ) + "' TEN_HQ='" + Xml(clsAll.U2T(FromTo.TEN_HQ)) + "' />";
                        rSoTN += "</THONG_TIN>";
                        // ReferenceID appears twice, in the Subject reference and in this
                        // attribute.
                        rSoTN += "<DU_LIEU REFERENSE='" + Xml(ReferenceID) + "' />";
                    rSoTN += "</Root>";
                rSoTN += "</Content>";
            rSoTN += "</Body>";
            rSoTN += "</Envelope>";
            return rSoTN;
        }
    }
}
