/*
 * Checks registration keys and module activation flags for a unit code kept in Settings. Every
 * public method except LayThongTinDangKy first compares Settings.CBD with a fixed marker and
 * requests application exit when it differs. The key checks rebuild the expected key from their
 * inputs, using MD5 and a per-character sum, and compare it with the supplied key. The GetAuthen
 * methods return uppercase MD5 hashes of the unit code joined with different tags.
 * LayThongTinDangKy loads the KD, SX and GC flags from SDONVI into Settings, where CheckREG later
 * reads them.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Data.OleDb;
using VELBEVIK.Qk;

namespace VELBEVIK
{
    public class clsReg
    {

        /// <summary>
        /// Hashes STT and MADV joined by a fixed tag, uppercases the hex, and appends the MD52INT
        /// sum after the prefix, so the key depends on both inputs.
        /// </summary>
        private string MakeKEYXICMA(string STT, string MADV)
        {
            string MYKEY;
            MYKEY = clsSecurity.GetMD5(STT + "[NORLELIO.KTX]" + MADV);
            MYKEY = MYKEY.ToUpper();
            MYKEY = "NORLELIO.KTX-" + MD52INT(MYKEY).ToString();
            return MYKEY;
        }

        public Boolean CheckKEYXICMA(string STT, string MADV, string KEYXICMA)
        {
            // Application.Exit only asks the message loops to close and then returns, so it is the
            // repeated test on the next line that stops the call before the comparison.
            if (VELBEVIK.Qk.Settings.CBD != "[NORLELIO.KTX]") Application.Exit();
            if (VELBEVIK.Qk.Settings.CBD != "[NORLELIO.KTX]")  return false;
            return (KEYXICMA == MakeKEYXICMA(STT, MADV));
        }

        public Boolean CheckKEY(string INPUT, string OUTPUT)
        {
            if (VELBEVIK.Qk.Settings.CBD != "[NORLELIO.KTX]") Application.Exit();
            if (VELBEVIK.Qk.Settings.CBD != "[NORLELIO.KTX]")  return false;
            // INPUT is the key being checked and OUTPUT is the unit code. MakeKEY returns "NONE"
            // for codes of five characters or fewer, so such codes match only the literal input
            // "NONE".
            return (INPUT == MakeKEY(OUTPUT));
        }
        private string MakeKEY(string MADV)
        {
            if (MADV.Length > 5)
            {
                string MYKEY = MADV + "[NORLELIO.KTX]";
                // The bound is re-read on every pass, so after the first hash it follows the
                // length of whatever GetMD5 returns. For a six-character code, code plus tag is 20
                // characters, so the first test is 1 < 17.
                for (int i = 1; i < MYKEY.Length - 3; i++)
                {
                    MYKEY = clsSecurity.GetMD5(MYKEY);
                    MYKEY = MYKEY.ToUpper();
                }
                MYKEY = MYKEY.ToUpper();
                MYKEY = "NORLELIO.KTX-" + MD52INT(MYKEY).ToString();
                return MYKEY;
            }
            else return "NONE";
        }
        /// <summary>
        /// Each GetAuthen method joins the input with its own bracketed tag before hashing, so the
        /// same unit code yields unrelated keys for different purposes.
        /// </summary>
        public static string GetAuthenKey(string MA_DV)
        {
            
            if (VELBEVIK.Qk.Settings.CBD != "[NORLELIO.KTX]") Application.Exit();
            if (VELBEVIK.Qk.Settings.CBD != "[NORLELIO.KTX]") return "";
            MA_DV = MA_DV + "[QUICKQUICK]";
            return clsSecurity.GetMD5(MA_DV).ToUpper();
        }
        public bool CheckREG(string xTYPE)
        {
            
            if (VELBEVIK.Qk.Settings.CBD != "[NORLELIO.KTX]") Application.Exit();
            if (VELBEVIK.Qk.Settings.CBD != "[NORLELIO.KTX]") return false;
            // Only "KD", "SX" and "GC" are recognised. KD counts as active only for "1", SX and GC
            // also accept "2", and any other type returns false.
            if (xTYPE == "KD")
            {
                if (VELBEVIK.Qk.Settings.ActiveKD == "1") return true; else return false;
            }
            else if (xTYPE == "SX")
            {
                if (VELBEVIK.Qk.Settings.ActiveSX == "1" || VELBEVIK.Qk.Settings.ActiveSX == "2") return true; else return false;
            }
            else if (xTYPE == "GC")
            {
                if (VELBEVIK.Qk.Settings.ActiveGC == "1" || VELBEVIK.Qk.Settings.ActiveGC == "2") return true; else return false;
            }
            else return false;
        }
        private int MD52INT(string MDKEY)
        {
            int CONG = 0;
            // The loop stops at Length - 1, so the last character is never added; an empty or
            // one-character string sums to 0.
            for (int i = 0; i < MDKEY.Length - 1; i++)
            {
                CONG = CONG + CHAR2INT(MDKEY.Substring(i, 1));
            }
            return CONG;
        }
        protected int CHAR2INT(string MYCHAR)
        {
            // Any character outside 0-9 and uppercase A-F keeps the default of 100, so a lowercase
            // hex digit would not get its table value; the callers uppercase the hash first.
            int value = 100;
            switch (MYCHAR)
            {
                case "A": value = 19902; break;
                case "B": value = 15604; break;
                case "C": value = 17505; break;
                case "D": value = 15562; break;
                case "E": value = 18752; break;
                case "F": value = 1765712; break;
                case "0": value = 155675; break;
                case "1": value = 26767; break;
                case "2": value = 2567562; break;
                case "3": value = 15675692; break;
                case "4": value = 2567532; break;
                case "5": value = 1575682; break;
                case "6": value = 535392; break;
                case "7": value = 15354346; break;
                case "8": value = 1723427; break;
                case "9": value = 1342399; break;
            }
            return value;
        }

        //Mo khoa TRIALSX---------------------
        public static string GetAuthenKey(string MA_DV,string xTYPE,string xACTIVE)
        {
            
            if (VELBEVIK.Qk.Settings.CBD != "[NORLELIO.KTX]") Application.Exit();
            if (VELBEVIK.Qk.Settings.CBD != "[NORLELIO.KTX]") return "";
            // The type and active level are appended after the tag, so a key issued for one module
            // or level does not match another.
            MA_DV = MA_DV + "[NOWNOW]" + xTYPE + xACTIVE;
            return clsSecurity.GetMD5(MA_DV).ToUpper();
        }

        //-------------------- PHAN CHO LUONG TK --------------------------------

        public static string GetAuthenLuong(string MA_DV, string LUONGTK)
        {
           
            if (VELBEVIK.Qk.Settings.CBD != "[NORLELIO.KTX]") Application.Exit();
            if (VELBEVIK.Qk.Settings.CBD != "[NORLELIO.KTX]") return "";
            // Mixing LUONGTK into the hash ties the result to one particular value of it.
            MA_DV = MA_DV + "[MUMMUM]" + LUONGTK;
            return clsSecurity.GetMD5(MA_DV).ToUpper();
        }
        //Phan xu ly mo khoa SX, GC-----------
        public static void LayThongTinDangKy()
        {
            // The flags are reset before the lookup, so a unit with no SDONVI row ends up with
            // every module inactive and an empty stop date.
            VELBEVIK.Qk.Settings.ActiveKD = "0";
            VELBEVIK.Qk.Settings.ActiveSX = "0";
            VELBEVIK.Qk.Settings.ActiveGC = "0"; 
            VELBEVIK.Qk.Settings.ActiveKDSTOP = "";
            // Doubling apostrophes keeps the code inside the quoted SQL literal. A null fMADV
            // concatenates as empty text, so the query then looks for MA_DV=''.
            string fMADV = VELBEVIK.Qk.Settings.fMADV == null ? null : VELBEVIK.Qk.Settings.fMADV.Replace("'", "''");
            DataSet ds = clsDalOLE.GetDataSet("SELECT KD_ACTIVE,Format$(KD_ACTIVE_DATE,'dd/MM/yyyy') AS KD_ACTIVE_DATE,KD_ACTIVE_DATE_CHECKSUM,SX_ACTIVE,Format$(SX_ACTIVE_DATE,'dd/MM/yyyy') AS SX_ACTIVE_DATE,SX_ACTIVE_CHECKSUM,GC_ACTIVE,Format$(GC_ACTIVE_DATE,'dd/MM/yyyy') AS GC_ACTIVE_DATE,GC_ACTIVE_CHECKSUM,LUONG_TK FROM SDONVI WHERE MA_DV='" + fMADV + "'");
            // Only the first matching row is used.
            if (ds.Tables[0].Rows.Count > 0)
            {
                string KD_ACTIVE = ds.Tables[0].Rows[0]["KD_ACTIVE"].ToString();

                // The dd/MM/yyyy text from the query is converted with DateVN2US, so ActiveKDSTOP
                // holds that function's format rather than the day-month order that was read.
                string KD_ACTIVE_DATE = clsAll.DateVN2US(ds.Tables[0].Rows[0]["KD_ACTIVE_DATE"].ToString()); ;
                string KD_ACTIVE_DATE_CHECKSUM = ds.Tables[0].Rows[0]["KD_ACTIVE_DATE_CHECKSUM"].ToString();
                
                string SX_ACTIVE = ds.Tables[0].Rows[0]["SX_ACTIVE"].ToString(); ;

                string SX_ACTIVE_DATE = clsAll.DateVN2US(ds.Tables[0].Rows[0]["SX_ACTIVE_DATE"].ToString()); ;
                string SX_ACTIVE_DATE_CHECKSUM = ds.Tables[0].Rows[0]["SX_ACTIVE_CHECKSUM"].ToString();
               
                string GC_ACTIVE = ds.Tables[0].Rows[0]["GC_ACTIVE"].ToString();

                string GC_ACTIVE_DATE = clsAll.DateVN2US(ds.Tables[0].Rows[0]["GC_ACTIVE_DATE"].ToString()); ;
                string GC_ACTIVE_DATE_CHECKSUM = ds.Tables[0].Rows[0]["GC_ACTIVE_CHECKSUM"].ToString();
                string LUONG_TK= ds.Tables[0].Rows[0]["LUONG_TK"].ToString();
                
                VELBEVIK.Qk.Settings.ActiveKD = KD_ACTIVE;
                VELBEVIK.Qk.Settings.ActiveKDSTOP = KD_ACTIVE_DATE;
                VELBEVIK.Qk.Settings.ActiveSX = SX_ACTIVE;
                VELBEVIK.Qk.Settings.ActiveGC = GC_ACTIVE;
            }
        }
    }
}
