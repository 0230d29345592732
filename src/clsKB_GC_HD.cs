/*
 * Builds XML request envelopes as strings from values set on the object beforehand. A caller fills
 * MessageID, ReferenceID and FromTo, plus myHDGC for three of the builders and the four DataSets
 * for KB_GET_SENDXML, then calls one method, which returns a complete document. All four write the
 * same Header layout, with names from FromTo and the two IDs, and differ in the Subject type and
 * function codes and in the Root element under Content. KB_GET_SENDXML also emits one element per
 * row of the first table of each DataSet.
 */
using System;
using System.Data;
using System.Windows.Forms;
namespace VELBEVIK
{
    public class clsKB_GC_HD
    {
        /// <summary>
        /// Fields are protected, so a derived class can set them directly without the properties.
        /// </summary>
        protected string xMsgID;
        protected string xRefID;
        protected string xSOTN;
        protected string xNAMTN;

        /// <summary>
        /// Supplies the sender and receiver name and identity that every builder writes into the
        /// Header.
        /// </summary>
        protected clsObject.objFROMTO xFrTo;
        /// <summary>
        /// Supplies the four values (SO_HD, MA_HQ, MA_DV, NGAY_KY) that each builder except
        /// PH_GET_SENDXML writes into its body; KB_GET_SENDXML repeats them in every item element.
        /// </summary>
        protected clsObject.objHDGC xHDGC;
        /// <summary>
        /// Only Tables[0] of this and the other three DataSets is read.
        /// </summary>
        protected DataSet xListLOAISPGC;
        protected DataSet xListSPGC;
        protected DataSet xListNPLGC;
        protected DataSet xListTBGC;

        #region PROPERTIES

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
        public DataSet ListLOAISPGC
        {
            get { return xListLOAISPGC; }
            set { xListLOAISPGC = value; }
        }
        public DataSet ListSPGC
        {
            get { return xListSPGC; }
            set { xListSPGC = value; }
        }
        public DataSet ListNPLGC
        {
            get { return xListNPLGC; }
            set { xListNPLGC = value; }
        }
        public DataSet ListTBGC
        {
            get { return xListTBGC; }
            set { xListTBGC = value; }
        }
        #endregion

        /// <summary>
        /// Subject uses type 7, function 1, and Root type 'HD'. FromTo, myHDGC and all four
        /// DataSets must be non-null, and each DataSet must hold at least one table, or the call
        /// throws before returning. A table with no rows still produces its wrapper, e.g.
        /// &lt;DLOAISPGCs&gt;&lt;/DLOAISPGCs&gt;.
        /// </summary>
        public string  KB_GET_SENDXML()
        {
            string msg = string.Empty;
            // The declaration and all attributes use single quotes.
            msg += "<?xml version='1.0' ?>";
            msg += "<Envelope xmlns:xsi='http://www.w3.org/2001/XMLSchema-instance'>";
            msg += "<Header>";
            msg += "<Reference>";
            msg += "<version>1.00</version>";
            // MessageID is inserted as is, without Escape.
            msg += "<messageId>" + this.MessageID + "</messageId>";
            msg += "<VAN>VAN</VAN>";
            msg += "</Reference>";
            msg += "<From>";
            // Escape runs on the U2T result, so whatever text U2T returns is what gets its <, >,
            // &, ' and " replaced by XML entities.
            msg += "<name>" + System.Security.SecurityElement.Escape(clsAll.U2T(this.FromTo.TEN_DV)) + "</name>";
            msg += "<identity>" + this.FromTo.MA_DV + "</identity>";
            msg += "</From>";
            msg += "<To>";
            msg += "<name>" + System.Security.SecurityElement.Escape(clsAll.U2T(this.FromTo.TEN_HQ)) + "</name>";
            msg += "<identity>" + this.FromTo.MA_HQ + "</identity>";
            msg += "</To>";
            msg += "<Subject>";
            msg += "<type>7</type>";
            msg += "<function>1</function>";
            msg += "<reference>" + this.ReferenceID + "</reference>";
            msg += "<sendApplication>ECUS_KD</sendApplication>";
            msg += "<receiveApplication>HQ-TQDT2005</receiveApplication>";
            msg += "</Subject>";
            msg += "</Header>";
            msg += "<Body>";
            msg += "<Content>";
            msg += "<Root type='HD'>";
            // The contract ID goes into an attribute, delimited by the single quotes around it.
            msg += "<DHDGC ID='" + myHDGC.HD_ID + "'>";
            msg += "<So_HD>" + myHDGC.SO_HD + "</So_HD>";
            msg += "<Ma_HQHD>" + myHDGC.MA_HQ + "</Ma_HQHD>";
            msg += "<DVGC>" + myHDGC.MA_DV + "</DVGC>";
            msg += "<Ngay_Ky>" + myHDGC.NGAY_KY + "</Ngay_Ky>";
            msg += "<Ngay_HH>" + myHDGC.NGAY_HH + "</Ngay_HH>";
            msg += "<Ngay_GH>" + myHDGC.NGAY_GH + "</Ngay_GH>";
            msg += "<NuocThueGC>" + myHDGC.MA_NUOC + "</NuocThueGC>";
            msg += "<NgTe>" + myHDGC.MA_NT + "</NgTe>";
            // Both elements always carry the literal x, not a value from myHDGC.
            msg += "<CBTheoDoi>x</CBTheoDoi>";
            msg += "<CBDuyet>x</CBDuyet>";
            msg += "<DVDT>" + System.Security.SecurityElement.Escape(myHDGC.BEN_THUE) + "</DVDT>";
            msg += "<DCDT>" + System.Security.SecurityElement.Escape(myHDGC.DIA_CHI) + "</DCDT>";
            msg += "</DHDGC>";
            msg += "<DLOAISPGCs>";
            // IDs count from 1 by row position, so the third row gets ID='3'. The row must have
            // the MA_LOAISP, SL_DK and GIA_GC columns, or the indexer throws; a DBNull cell's
            // ToString gives an empty element.
            for (int i = 0; i < this.ListLOAISPGC.Tables[0].Rows.Count; i++)
            {
                DataRow row = this.ListLOAISPGC.Tables[0].Rows[i];
                msg += "<DLOAISPGC ID='" + (i + 1).ToString() + "'>";
                msg += "<So_HD>" + myHDGC.SO_HD + "</So_HD>";
                msg += "<Ma_HQHD>" + myHDGC.MA_HQ + "</Ma_HQHD>";
                msg += "<DVGC>" + myHDGC.MA_DV + "</DVGC>";
                msg += "<Ngay_Ky>" + myHDGC.NGAY_KY + "</Ngay_Ky>";
                msg += "<Ma_SPGC>" + clsAll.U2T(row["MA_LOAISP"].ToString()) + "</Ma_SPGC>";
                // Numeric cells go through ToString with the current culture, so 1.5 can be
                // written as 1,5 under a culture whose decimal separator is a comma.
                msg += "<So_Luong>" + row["SL_DK"].ToString() + "</So_Luong>";
                msg += "<Gia_GC>" + row["GIA_GC"].ToString() + "</Gia_GC>";
                msg += "</DLOAISPGC>";
            }
            msg += "</DLOAISPGCs>";
            msg += "<DSPGCs>";
            for (int i = 0; i < this.ListSPGC.Tables[0].Rows.Count; i++)
            {
                DataRow row = this.ListSPGC.Tables[0].Rows[i];
                msg += "<DSPGC ID='" + (i + 1).ToString() + "'>";
                msg += "<So_HD>" + myHDGC.SO_HD + "</So_HD>";
                msg += "<Ma_HQHD>" + myHDGC.MA_HQ + "</Ma_HQHD>";
                msg += "<DVGC>" + myHDGC.MA_DV + "</DVGC>";
                msg += "<Ngay_Ky>" + myHDGC.NGAY_KY + "</Ngay_Ky>";
                // The literal S goes before the U2T result, so each product code becomes S
                // followed by that text; the material and equipment loops use N and T the same
                // way.
                msg += "<P_Code>S" + clsAll.U2T(row["MA_SP"].ToString()) + "</P_Code>";
                msg += "<Ten_SP>" + System.Security.SecurityElement.Escape(clsAll.U2T(row["TEN_SP"].ToString())) + "</Ten_SP>";
                msg += "<HS_Code>" + row["MA_HS"].ToString() + "</HS_Code>";
                msg += "<SL_DK>" + row["SL_DK"].ToString() + "</SL_DK>";
                // SL_DC is always 0 and VB_DC always empty, whatever the row holds.
                msg += "<SL_DC>" + "0" + "</SL_DC>";
                msg += "<VB_DC />";
                msg += "<Ma_DVT>" + row["MA_DVT"].ToString() + "</Ma_DVT>";
                // Carries the row's MA_LOAISP, the same column the DLOAISPGC entries write as
                // Ma_SPGC.
                msg += "<Nhom_SP>" + clsAll.U2T(row["MA_LOAISP"].ToString()) + "</Nhom_SP>";
                msg += "</DSPGC>";
            }
            msg += "</DSPGCs>";
            msg += "<DNPLHDs>";
            for (int i = 0; i < this.ListNPLGC.Tables[0].Rows.Count; i++)
            {
                DataRow row = this.ListNPLGC.Tables[0].Rows[i];
                msg += "<DNPLHD ID='" + (i + 1).ToString() + "'>";
                msg += "<So_HD>" + myHDGC.SO_HD + "</So_HD>";
                msg += "<Ma_HQHD>" + myHDGC.MA_HQ + "</Ma_HQHD>";
                msg += "<DVGC>" + myHDGC.MA_DV + "</DVGC>";
                msg += "<Ngay_Ky>" + myHDGC.NGAY_KY + "</Ngay_Ky>";
                msg += "<P_Code>N" + clsAll.U2T(row["MA_NPL"].ToString()) + "</P_Code>";
                msg += "<Ten_NPL>" + System.Security.SecurityElement.Escape(clsAll.U2T(row["TEN_NPL"].ToString())) + "</Ten_NPL>";
                msg += "<HS_Code>" + row["MA_HS"].ToString() + "</HS_Code>";
                msg += "<SL_DK>" + row["SL_DK"].ToString() + "</SL_DK>";
                msg += "<SL_DC>" + "0" + "</SL_DC>";
                msg += "<VB_DC />";
                msg += "<Ma_DVT>" + row["MA_DVT"].ToString() + "</Ma_DVT>";
                // Index repeats the same 1-based counter used for the ID attribute.
                msg += "<Index>" + (i + 1).ToString() + "</Index>";
                msg += "</DNPLHD>";
            }
           
            msg += "</DNPLHDs>";
            msg += "<DThietBis>";
            // Equipment rows also need MA_NUOC, DON_GIA, TRI_GIA, MA_NT and TINH_TRANG; TriGia is
            // copied from the row, not computed from DonGia and SL_DK.
            for (int i = 0; i < this.ListTBGC.Tables[0].Rows.Count; i++)
            {
                DataRow row = this.ListTBGC.Tables[0].Rows[i];
                msg += "<DThietBi ID='" + (i + 1).ToString() + "'>";
                msg += "<So_HD>" + myHDGC.SO_HD + "</So_HD>";
                msg += "<Ma_HQHD>" + myHDGC.MA_HQ + "</Ma_HQHD>";
                msg += "<DVGC>" + myHDGC.MA_DV + "</DVGC>";
                msg += "<Ngay_Ky>" + myHDGC.NGAY_KY + "</Ngay_Ky>";
                msg += "<P_Code>T" + clsAll.U2T(row["MA_TB"].ToString()) + "</P_Code>";
                msg += "<Ten_TB>" + System.Security.SecurityElement.Escape(clsAll.U2T(row["TEN_TB"].ToString())) + "</Ten_TB>";
                msg += "<HS_Code>" + row["MA_HS"].ToString() + "</HS_Code>";
                msg += "<SL_DK>" + row["SL_DK"].ToString() + "</SL_DK>";
                msg += "<Ma_DVT>" + row["MA_DVT"].ToString() + "</Ma_DVT>";
                msg += "<Xuat_Xu>" + row["MA_NUOC"].ToString() + "</Xuat_Xu>";
                msg += "<DonGia>" + row["DON_GIA"].ToString() + "</DonGia>";
                msg += "<TriGia>" + row["TRI_GIA"].ToString() + "</TriGia>";
                msg += "<NGTe>" + row["MA_NT"].ToString() + "</NGTe>";
                msg += "<GhiChu>" + clsAll.U2T(row["TINH_TRANG"].ToString()) + "</GhiChu>";
                msg += "</DThietBi>";
            }
            msg += "</DThietBis>";
            // Always written as an empty element; no image data is added.
            msg += "<Images />";
            msg += "</Root>";
            msg += "</Content>";
            msg += "</Body>";
            msg += "</Envelope>";
            return msg;
        }

        /// <summary>
        /// Same Header as KB_GET_SENDXML except function 2; the body carries only the contract's
        /// four identifying values under Root type 'HKBHD', CTtype 'HD', ActionType 'RTT'. It never
        /// reads the DataSets, so they may be null here.
        /// </summary>
        public string HUY_GET_SENDXML()
        {
            string msg = string.Empty;
            msg += "<?xml version='1.0' ?>";
            msg += "<Envelope xmlns:xsi='http://www.w3.org/2001/XMLSchema-instance'>";
            msg += "<Header>";
            msg += "<Reference>";
            msg += "<version>1.00</version>";
            msg += "<messageId>" + this.MessageID + "</messageId>";
            msg += "<VAN>VAN</VAN>";
            msg += "</Reference>";
            msg += "<From>";
            msg += "<name>" + System.Security.SecurityElement.Escape(clsAll.U2T(this.FromTo.TEN_DV)) + "</name>";
            msg += "<identity>" + this.FromTo.MA_DV + "</identity>";
            msg += "</From>";
            msg += "<To>";
            msg += "<name>" + System.Security.SecurityElement.Escape(clsAll.U2T(this.FromTo.TEN_HQ)) + "</name>";
            msg += "<identity>" + this.FromTo.MA_HQ + "</identity>";
            msg += "</To>";
            msg += "<Subject>";
            msg += "<type>7</type>";
            msg += "<function>2</function>";
            msg += "<reference>" + this.ReferenceID + "</reference>";
            msg += "<sendApplication>ECUS_KD</sendApplication>";
            msg += "<receiveApplication>HQ-TQDT2005</receiveApplication>";
            msg += "</Subject>";
            msg += "</Header>";
            msg += "<Body>";
            msg += "<Content>";
            msg += "<Root type='HKBHD' CTtype='HD' ActionType='RTT'>";
            msg += "<So_HD>" + myHDGC.SO_HD + "</So_HD>";
            msg += "<Ma_HQHD>" + myHDGC.MA_HQ + "</Ma_HQHD>";
            msg += "<DVGC>" + myHDGC.MA_DV + "</DVGC>";
            msg += "<Ngay_Ky>" + myHDGC.NGAY_KY + "</Ngay_Ky>";
            msg += "</Root>";
            msg += "</Content>";
            msg += "</Body>";
            msg += "</Envelope>";
            return msg;
        }

        /// <summary>
        /// Same shape as HUY_GET_SENDXML, with function 3 and Root type 'TT'; it likewise needs
        /// only FromTo, myHDGC and the two IDs.
        /// </summary>
        public string XNKB_GET_SENDXML()
        {
            string msg = string.Empty;
            msg += "<?xml version='1.0' ?>";
            msg += "<Envelope xmlns:xsi='http://www.w3.org/2001/XMLSchema-instance'>";
            msg += "<Header>";
            msg += "<Reference>";
            msg += "<version>1.00</version>";
            msg += "<messageId>" + this.MessageID + "</messageId>";
            msg += "<VAN>VAN</VAN>";
            msg += "</Reference>";
            msg += "<From>";
            msg += "<name>" + System.Security.SecurityElement.Escape(clsAll.U2T(this.FromTo.TEN_DV)) + "</name>";
            msg += "<identity>" + this.FromTo.MA_DV + "</identity>";
            msg += "</From>";
            msg += "<To>";
            msg += "<name>" + System.Security.SecurityElement.Escape(clsAll.U2T(this.FromTo.TEN_HQ)) + "</name>";
            msg += "<identity>" + this.FromTo.MA_HQ + "</identity>";
            msg += "</To>";
            msg += "<Subject>";
            msg += "<type>7</type>";
            msg += "<function>3</function>";
            msg += "<reference>" + this.ReferenceID + "</reference>";
            msg += "<sendApplication>ECUS_KD</sendApplication>";
            msg += "<receiveApplication>HQ-TQDT2005</receiveApplication>";
            msg += "</Subject>";
            msg += "</Header>";
            msg += "<Body>";
            msg += "<Content>";
            msg += "<Root type='TT' CTtype='HD' ActionType='RTT'>";
            msg += "<So_HD>" + myHDGC.SO_HD + "</So_HD>";
            msg += "<Ma_HQHD>" + myHDGC.MA_HQ + "</Ma_HQHD>";
            msg += "<DVGC>" + myHDGC.MA_DV + "</DVGC>";
            msg += "<Ngay_Ky>" + myHDGC.NGAY_KY + "</Ngay_Ky>";
            msg += "</Root>";
            msg += "</Content>";
            msg += "</Body>";
            msg += "</Envelope>";
            return msg;
        }

        /// <summary>
        /// Subject uses type 11, function 5, and Root type 'LAYPH'. This builder reads only FromTo,
        /// MessageID and ReferenceID, so myHDGC and the DataSets may be unset.
        /// </summary>
        public string PH_GET_SENDXML()
        {
            string msg = string.Empty;
            msg += "<?xml version='1.0' ?>";
            msg += "<Envelope xmlns:xsi='http://www.w3.org/2001/XMLSchema-instance'>";
            msg += "<Header>";
            msg += "<Reference>";
            msg += "<version>1.00</version>";
            msg += "<messageId>" + this.MessageID + "</messageId>";
            msg += "<VAN>VAN</VAN>";
            msg += "</Reference>";
            msg += "<From>";
            msg += "<name>" + System.Security.SecurityElement.Escape(clsAll.U2T(this.FromTo.TEN_DV)) + "</name>";
            msg += "<identity>" + this.FromTo.MA_DV + "</identity>";
            msg += "</From>";
            msg += "<To>";
            msg += "<name>" + System.Security.SecurityElement.Escape(clsAll.U2T(this.FromTo.TEN_HQ)) + "</name>";
            msg += "<identity>" + this.FromTo.MA_HQ + "</identity>";
            msg += "</To>";
            msg += "<Subject>";
            msg += "<type>11</type>";
            msg += "<function>5</function>";
            msg += "<reference>" + this.ReferenceID + "</reference>";
            msg += "<sendApplication>ECUS_KD</sendApplication>";
            msg += "<receiveApplication>HQ-TQDT2005</receiveApplication>";
            msg += "</Subject>";
            msg += "</Header>";
            msg += "<Body>";
            msg += "<Content>";
            msg += "<Root type='LAYPH'>";
            msg += "<THONG_TIN>";
            // The C# \' escapes produce plain apostrophes as attribute delimiters; because TEN_DV
            // passes through Escape, an apostrophe in the name becomes &apos; instead of closing
            // the attribute.
            msg += "<DON_VI_GUI MA_DV=\'" + this.FromTo.MA_DV + "\' TEN_DV=\'" + System.Security.SecurityElement.Escape(clsAll.U2T(this.FromTo.TEN_DV)) + "\' />";
            msg += "<HQ_NHAN MA_HQ=\'" + this.FromTo.MA_HQ + "\' TEN_HQ=\'" + System.Security.SecurityElement.Escape(clsAll.U2T(this.FromTo.TEN_HQ)) + "\' />";
            msg += "</THONG_TIN>";
            // ReferenceID is placed, without Escape, into an attribute named REFERENSE.
            msg += "<DU_LIEU REFERENSE=\'" + this.ReferenceID + "\' />";
            msg += "</Root>";
            msg += "</Content>";
            msg += "</Body>";
            msg += "</Envelope>";
            return msg;
        }

    }
}
