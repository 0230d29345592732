/*
 * Shared static helpers for a Windows Forms records screen. They narrow a grid's rows by text
 * typed in a filter box and reset a block of stored settings to fixed defaults. They translate
 * short status and goods-type codes into labels, colours, view names and document codes. They also
 * run a timed progress-bar sweep and extract files from an archive embedded in the assembly's
 * resources. No state is kept between calls apart from what they write to VELBEVIK.Qk.Settings and the
 * shared temp directory.
 */
using System;
using Microsoft.VisualBasic;
namespace VELBEVIK
{
    public class clsPrivate
    {

        /// <summary>
        /// Applies a substring filter to the grid's rows, but only while the checkbox is ticked.
        /// Any failure, such as a grid whose DataSource is not a BindingSource, is swallowed, and
        /// the grid keeps its current filter.
        /// </summary>
        public static void SysTextChange(nCheckBox objCHK, nDataGridView objGRD, string fieldName, string fieldVal)
        {
            try
            {
                if (objCHK.Checked)
                {
                    System.Windows.Forms.BindingSource bs = new System.Windows.Forms.BindingSource();
                    // The grid's own BindingSource is the one filtered, so the change shows in the
                    // grid at once.
                    bs = (System.Windows.Forms.BindingSource)objGRD.DataSource;
                    // Single quotes are doubled so the value stays inside the LIKE literal. For
                    // example, fieldName "NAME" and "O'Neil" produce NAME like '%O''Neil%'. A null
                    // or empty value gives like '%%', which matches every non-null value.
                    bs.Filter = fieldName + " like '%" + (fieldVal ?? "").Replace("'", "''") + "%'";
                }
            }
            catch (Exception ex)
            {

            }
        }

        /// <summary>
        /// Overwrites the stored settings with fixed values. Most text entries become empty, and
        /// the numeric and position entries get set constants. Every entry is reassigned on each
        /// call, so the method can be called repeatedly with the same result.
        /// </summary>
        public static void ClearDefault()
        {
            VELBEVIK.Qk.Settings.fMAHQ = "";
            VELBEVIK.Qk.Settings.fTENHQ = "";
            VELBEVIK.Qk.Settings.fMADV = "";
            VELBEVIK.Qk.Settings.fTENDV = "";
            VELBEVIK.Qk.Settings.fDIACHI = "";
            VELBEVIK.Qk.Settings.fLE_LUONG = 2;
            VELBEVIK.Qk.Settings.fLE_GIA = 2;
            VELBEVIK.Qk.Settings.fLE_DM = 6;
            VELBEVIK.Qk.Settings.fLE_KHAC = 2;
            VELBEVIK.Qk.Settings.fLE_HS = 10;
            VELBEVIK.Qk.Settings.fLE_LEFT = "3.00";
            VELBEVIK.Qk.Settings.fLE_TOP = "12.75";
            VELBEVIK.Qk.Settings.fTKN_MALH = "";
            VELBEVIK.Qk.Settings.fTKN_NAMDK = "";
            VELBEVIK.Qk.Settings.fTKN_PTTT = "";
            VELBEVIK.Qk.Settings.fTKN_NGTE = "";
            VELBEVIK.Qk.Settings.fTKN_DKGH = "";
            VELBEVIK.Qk.Settings.fTKN_CK = "";
            VELBEVIK.Qk.Settings.fTKX_MALH = "";
            VELBEVIK.Qk.Settings.fTKX_NAMDK = "";
            VELBEVIK.Qk.Settings.fTKX_PTTT = "";
            VELBEVIK.Qk.Settings.fTKX_NGTE = "";
            VELBEVIK.Qk.Settings.fTKX_DKGH = "";
            VELBEVIK.Qk.Settings.fTKX_CK = "";
            VELBEVIK.Qk.Settings.fSXTKN_MALH = "";
            VELBEVIK.Qk.Settings.fSXTKN_NAMDK = "";
            VELBEVIK.Qk.Settings.fSXTKN_PTTT = "";
            VELBEVIK.Qk.Settings.fSXTKN_NGTE = "";
            VELBEVIK.Qk.Settings.fSXTKN_DKGH = "";
            VELBEVIK.Qk.Settings.fSXTKN_CK = "";
            VELBEVIK.Qk.Settings.fSXTKX_MALH = "";
            VELBEVIK.Qk.Settings.fSXTKX_NAMDK = "";
            VELBEVIK.Qk.Settings.fSXTKX_PTTT = "";
            VELBEVIK.Qk.Settings.fSXTKX_NGTE = "";
            VELBEVIK.Qk.Settings.fSXTKX_DKGH = "";
            VELBEVIK.Qk.Settings.fSXTKX_CK = "";
            VELBEVIK.Qk.Settings.fHDID = "";
            // This is the one text entry reset to a non-empty value.
            VELBEVIK.Qk.Settings.fTUYETDOI = "O";
            VELBEVIK.Qk.Settings.fGCTKN_MALH = "";
            VELBEVIK.Qk.Settings.fGCTKN_NAMDK = "";
            VELBEVIK.Qk.Settings.fGCTKN_PTTT = "";
            VELBEVIK.Qk.Settings.fGCTKN_NGTE = "";
            VELBEVIK.Qk.Settings.fGCTKN_DKGH = "";
            VELBEVIK.Qk.Settings.fGCTKN_CK = "";
            VELBEVIK.Qk.Settings.fGCTKX_MALH = "";
            VELBEVIK.Qk.Settings.fGCTKX_NAMDK = "";
            VELBEVIK.Qk.Settings.fGCTKX_PTTT = "";
            VELBEVIK.Qk.Settings.fGCTKX_NGTE = "";
            VELBEVIK.Qk.Settings.fGCTKX_DKGH = "";
            VELBEVIK.Qk.Settings.fGCTKX_CK = "";
        }

        /// <summary>
        /// Maps a status code "0" to "4" to a fixed label. A null or any other code returns the
        /// initial default label.
        /// </summary>
        public static string GetTTKB(string VAL)
        {
            string text = "Chưa Xác Định";
            string text2 = VAL;
            string result;
            // A null code skips the comparisons and falls through to the default label.
            if (text2 != null)
            {
                if (!(text2 == "0"))
                {
                    if (!(text2 == "1"))
                    {
                        if (!(text2 == "2"))
                        {
                            if (!(text2 == "3"))
                            {
                                if (!(text2 == "4"))
                                {
                                    result = text;
                                    return result;
                                }
                                text = "Hải quan từ chối";
                                result = text;
                                return result;
                            }
                            text = "Hải quan đã duyệt";
                            result = text;
                            return result;
                        }
                        text = "Đã khai báo thành công";
                        result = text;
                        return result;
                    }
                    text = "Đã Khai chưa có phản hồi";
                    result = text;
                    return result;
                }
                else
                {
                    text = "Nhập mới, Chưa khai báo";
                    result = text;
                    return result;
                }
            }
            result = text;
            return result;
        }

        /// <summary>
        /// Picks the display colour for a status code. "0" gives Green, "1" and "4" give Gray, "2"
        /// gives DarkRed, and "3" gives Red. Null or any other code keeps the Green default.
        /// </summary>
        public static System.Drawing.Color GetColor(string VAL)
        {
            System.Drawing.Color color = System.Drawing.Color.Green;
            string text = VAL;
            System.Drawing.Color result;
            if (text != null)
            {
                if (!(text == "0"))
                {
                    if (!(text == "1"))
                    {
                        if (!(text == "2"))
                        {
                            if (!(text == "3"))
                            {
                                if (!(text == "4"))
                                {
                                    result = color;
                                    return result;
                                }
                                color = System.Drawing.Color.Gray;
                                result = color;
                                return result;
                            }
                            color = System.Drawing.Color.Red;
                            result = color;
                            return result;
                        }
                        else
                        {
                            color = System.Drawing.Color.DarkRed;
                            result = color;
                            return result;
                        }
                    }
                    else
                    {
                        color = System.Drawing.Color.Gray;
                        result = color;
                        return result;
                    }
                }
                else
                {
                    result = color;
                    return result;
                }
            }
            result = color;
            return result;
        }

        /// <summary>
        /// Sweeps the bar from 0 up to MAX in blue, then hides it again. The call blocks until the
        /// sweep ends.
        /// </summary>
        public static void ProgressMe(ctrSmProgress obj, int MAX)
        {
            obj.Visible = true;
            obj.Maximum = MAX;
            obj.ProgressBarColor = System.Drawing.Color.Blue;
            // The bound is inclusive, so MAX 5 sets the values 0 to 5, which is six steps. A
            // negative MAX skips the loop, and only the visibility changes.
            for (int i = 0; i <= MAX; i++)
            {
                obj.Value = i;
                // Pumping the message queue on each step lets the bar repaint and the form stay
                // responsive during the loop.
                System.Windows.Forms.Application.DoEvents();
            }
            obj.Visible = false;
        }

        /// <summary>
        /// Unlike the two-argument form, this one leaves the bar visible after the sweep.
        /// </summary>
        public static void ProgressMe(ctrSmProgress obj, int MAX, bool isVisble)
        {
            obj.Visible = true;
            obj.Maximum = MAX;
            obj.ProgressBarColor = System.Drawing.Color.Blue;
            for (int i = 0; i <= MAX; i++)
            {
                obj.Value = i;
                System.Windows.Forms.Application.DoEvents();
            }
        }

        /// <summary>
        /// Same sweep with a caller-chosen colour; the bar stays visible afterwards.
        /// </summary>
        public static void ProgressMe(ctrSmProgress obj, int MAX, bool isVisble, System.Drawing.Color CL)
        {
            obj.Visible = true;
            obj.Maximum = MAX;
            obj.ProgressBarColor = CL;
            for (int i = 0; i <= MAX; i++)
            {
                obj.Value = i;
                System.Windows.Forms.Application.DoEvents();
            }
        }

        /// <summary>
        /// Caller-chosen colour; the bar is hidden once the sweep ends.
        /// </summary>
        public static void ProgressMe(ctrSmProgress obj, int MAX, System.Drawing.Color CL)
        {
            obj.Visible = true;
            obj.Maximum = MAX;
            obj.ProgressBarColor = CL;
            for (int i = 0; i <= MAX; i++)
            {
                obj.Value = i;
                System.Windows.Forms.Application.DoEvents();
            }
            obj.Visible = false;
        }
        /// <summary>
        /// Decides from a status string whether a record counts as editable. Null or empty means
        /// editable. A number of zero or less is editable, so "0" and "-1" give true. A positive
        /// number, such as "2", gives false.
        /// </summary>
        public static bool GetEditType(string TRANG_THAI)
        {
            if (string.IsNullOrEmpty(TRANG_THAI))
            {
                return true;
            }
            try
            {
                // Text that is not an integer, such as "abc", makes the conversion throw, and the
                // catch then returns false.
                int num = Convert.ToInt32(TRANG_THAI);
                if (num > 0)
                {
                    return false;
                }
                return true;
            }
            catch (Exception e)
            {
                return false;
            }
        }
        /// <summary>
        /// Chooses a view by goods type: "S" gives the SP view, and "N" or "P" give the NL view.
        /// Every other value, including null, gives the TB view.
        /// </summary>
        public static string GetTableName(string LOAI_HANG)
        {
            if (LOAI_HANG == "S")
            {
                return "V1_GC_DHANGMD_SP";
            }
            if (LOAI_HANG == "N" || LOAI_HANG == "P")
            {
                return "V1_GC_DHANGMD_NL";
            }
            return "V1_GC_DHANGMD_TB";
        }
        /// <summary>
        /// Builds a label from direction and goods type. For TYPE "X", only "S" and "N" get their
        /// own labels. For any other TYPE, only "P" and "N" do. Every remaining combination, such
        /// as "X" with "P", returns the MM,TB label for that branch.
        /// </summary>
        public static string GetLoaiHinh(string TYPE, string LOAI_HANG)
        {
            if (TYPE == "X")
            {
                if (LOAI_HANG == "S")
                {
                    return "Giao SPGCCT";
                }
                if (LOAI_HANG == "N")
                {
                    return "Giao NLD";
                }
                return "Giao MM,TB";
            }
            else
            {
                if (LOAI_HANG == "P")
                {
                    return "Nhận SPGCCT";
                }
                if (LOAI_HANG == "N")
                {
                    return "Nhận NLD";
                }
                return "Nhận MM,TB";
            }
        }
        /// <summary>
        /// Returns a document code using the same branching as GetLoaiHinh. For example, TYPE "N"
        /// with LOAI_HANG "P" gives "PHSPN", and TYPE "X" with "T" gives "PHTBX".
        /// </summary>
        public static string GetMACT(string TYPE, string LOAI_HANG)
        {
            if (TYPE == "X")
            {
                if (LOAI_HANG == "S")
                {
                    return "PHSPX";
                }
                if (LOAI_HANG == "N")
                {
                    return "PHPLX";
                }
                return "PHTBX";
            }
            else
            {
                if (LOAI_HANG == "P")
                {
                    return "PHSPN";
                }
                if (LOAI_HANG == "N")
                {
                    return "PHPLN";
                }
                return "PHTBN";
            }
        }
        /// <summary>
        /// Maps document codes to a type code. "PHSPX", "PHPLX" and "PHTBX" all give "XCT01". Any
        /// other value, including null and the N-ending codes, gives "NCT01".
        /// </summary>
        public static string GetMALH(string xTYPE)
        {
            string text = "NCT01";
            string text2 = xTYPE;
            string result;
            if (text2 != null)
            {
                if (!(text2 == "PHSPX"))
                {
                    if (!(text2 == "PHPLX"))
                    {
                        if (!(text2 == "PHTBX"))
                        {
                            result = text;
                            return result;
                        }
                    }
                    else
                    {
                        text = "XCT01";
                        result = text;
                        return result;
                    }
                }
                // Reached when the code is "PHSPX" or "PHTBX", since both fall out of the nested
                // checks to this point.
                text = "XCT01";
                result = text;
                return result;
            }
            result = text;
            return result;
        }
        /// <summary>
        /// Reverses GetMACT to a goods type. Both "PHPLX" and "PHPLN" give "N", and a null or
        /// unknown code also gives "N". The round trip is therefore lossy, and "N" cannot be told
        /// apart from the fallback.
        /// </summary>
        public static string GetLOAIHANGCT(string xTYPE)
        {
            string text = "N";
            switch (xTYPE)
            {
                case "PHSPX":
                    text = "S";
                    break;
                case "PHPLX":
                    text = "N";
                    break;
                case "PHTBX":
                    text = "T";
                    break;
                case "PHSPN":
                    text = "P";
                    break;
                case "PHPLN":
                    text = "N";
                    break;
                case "PHTBN":
                    text = "T";
                    break;
            }
            return text;
        }

        /// <summary>
        /// Unpacks the embedded archive into the temp directory and opens the named file with its
        /// associated program. Any failure along the way is reported through the global error
        /// display rather than thrown.
        /// </summary>
        public static void SoTayNghiepVu(string xFILENAME)
        {
            try
            {
                if (!System.IO.Directory.Exists(VELBEVIK.Qk.Settings.TEMP_DIR))
                {
                    System.IO.Directory.CreateDirectory(VELBEVIK.Qk.Settings.TEMP_DIR);
                }
                string extractor = clsAll.GetExtractor();
                string text = System.IO.Path.Combine(VELBEVIK.Qk.Settings.TEMP_DIR, "Lib.rar");
                string text2 = System.IO.Path.Combine(VELBEVIK.Qk.Settings.TEMP_DIR, xFILENAME);
                try
                {
                    // A failed write, for example because the file is held open, is ignored. The
                    // extractor then runs on whatever file already sits at that path.
                    System.IO.File.WriteAllBytes(text, Properties.Resources.Lib);
                }
                catch
                {
                }
                // Builds the extractor command, which takes the archive path and the target
                // directory, each quoted so spaces survive.
                string command = string.Format("{0} e -ep \"{1}\" \"{2}\" /o+", extractor, text, VELBEVIK.Qk.Settings.TEMP_DIR);
                // Runs the extractor in a hidden window and waits up to 100000 milliseconds, so
                // the file should exist before it is opened.
                Interaction.Shell(command, AppWinStyle.Hide, true, 100000);
                // Starting a document path opens it with the program the system associates with
                // its extension. A missing file throws, which the outer catch then reports.
                System.Diagnostics.Process.Start(text2);
            }
            catch (Exception ex)
            {
                clsAll.ShowGlobalError("clsPrivate", ex);
            }
        }
        /// <summary>
        /// Unpacks the same embedded archive, then moves one extracted file to the caller's path.
        /// </summary>
        public static void ExtractXLS(string xXLSNAME, string xTEMPTNAME)
        {
            try
            {
                if (!System.IO.Directory.Exists(VELBEVIK.Qk.Settings.TEMP_DIR))
                {
                    System.IO.Directory.CreateDirectory(VELBEVIK.Qk.Settings.TEMP_DIR);
                }
                string extractor = clsAll.GetExtractor();
                string text = System.IO.Path.Combine(VELBEVIK.Qk.Settings.TEMP_DIR, "Lib.rar");
                try
                {
                    System.IO.File.WriteAllBytes(text, Properties.Resources.Lib);
                }
                catch
                {
                }
                string command = string.Format("{0} e -ep \"{1}\" \"{2}\" /o+", extractor, text, VELBEVIK.Qk.Settings.TEMP_DIR);
                Interaction.Shell(command, AppWinStyle.Hide, true, 100000);
                // The move fails if xTEMPTNAME already exists or the extracted name is absent.
                // That exception goes to the error display, and the extracted copy stays in the
                // temp directory.
                System.IO.File.Move(System.IO.Path.Combine(VELBEVIK.Qk.Settings.TEMP_DIR, xXLSNAME), xTEMPTNAME);
            }
            catch (Exception ex)
            {
                clsAll.ShowGlobalError("clsPrivate", ex);
            }
        }
    }
}
