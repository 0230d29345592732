/*
 * Writes object data and barcode images into named cells of an Excel worksheet through COM
 * interop. SetValue is the shared step: it looks up a range by name and writes the value as text.
 * The Export2Excel overloads read each readable public property of an object, or of a slice of
 * list items, build a cell name from the property name and pass the value to SetValue. SetBarcode
 * draws a barcode into a temporary bitmap file and places it centred over a cell's merged area.
 * Each method returns false on failure instead of throwing.
 */
using System;
using System.Collections.Generic;
using Excel = Microsoft.Office.Interop.Excel;
using System.Reflection;
using System.IO;
using VELBEVIK.Qk;
using System.Drawing;

namespace VELBEVIK
{
    public class clsExelHelper
    {
        public static bool SetBarcode(Excel.Worksheet objWSheet, string cellName, string objData)
        {
            try
            {
                Excel.Range rng = objWSheet.get_Range(cellName, cellName);
                // Clears whatever value the cell held before the picture is placed over it.
                rng.Value2 = string.Empty;

                object miss = System.Reflection.Missing.Value;                
                byte[] bar = clsBarCode.GetCode(objData, 22, false, string.Empty);

                // Pictures.Insert takes a file path, so the bitmap is saved to one fixed file name
                // in the temp directory, and each call overwrites the previous file.
                string tmpPath = Path.Combine(Settings.TEMP_DIR, "Print-Tmp.bmp");
                using (MemoryStream ms = new MemoryStream(bar))
                using (Bitmap bmp = new Bitmap(ms))
                {
                    bmp.Save(tmpPath);
                }

                Excel.Picture pic = (Excel.Picture)((Excel.Pictures)objWSheet.Pictures(miss)).
                                                    Insert(tmpPath, miss);

                // Centres the picture on the merged area; for example, left 100, merged width 200
                // and picture width 80 give 100 + 100 - 40 = 160.
                pic.Left = Convert.ToDouble(rng.Left) + Convert.ToDouble(rng.MergeArea.Width) / 2 - pic.Width / 2;
                pic.Top = Convert.ToDouble(rng.Top) + Convert.ToDouble(rng.MergeArea.Height) / 2 - pic.Height / 2;
                return true;
            }
            catch { }
            return false;
        }

        public static bool SetValue(Excel.Worksheet objWSheet, string cellName, object objData)
        {
            try
            {
                Excel.Range rng = objWSheet.get_Range(cellName, cellName);
                // Null values, or values whose text is empty, leave the cell as it was, and the
                // method still returns true.
                if (objData != null && !string.IsNullOrEmpty(objData.ToString()))
                {
                    rng.Value2 = string.Format("{0}", objData);
                }
                return true;
            }
            catch { }
            return false;
        }

        public static bool Export2Excel<T>(Excel.Worksheet objWSheet, T data)
        {
            try
            {                
                // The runtime type is used, so properties declared on a derived type are included.
                PropertyInfo[] _PropApp = data.GetType().GetProperties(BindingFlags.IgnoreCase | BindingFlags.Instance | BindingFlags.Public);
                foreach (PropertyInfo prop in _PropApp)
                {
                    if (prop.CanRead)
                    {
                        try
                        {
                            // The cell name is the property name itself. An exception from reading
                            // one property is swallowed, so the remaining properties still export.
                            clsExelHelper.SetValue(objWSheet, prop.Name, prop.GetValue(data, null));
                        }catch{}
                    }
                }

                return true;
            }
            catch (Exception ex)
            {
                MessageBoxHelper.Show( Settings.ctrmsg15 + ex.Message, "clsExelHelper.Export2Excel", ex.StackTrace);
            }   
            return false;
        }

        public static bool Export2Excel<T>(Excel.Worksheet objWSheet, List<T> list, int fromIndex, int toIndex)
        {
            // An empty suffix makes the cell names the property name followed directly by the row
            // number.
            return Export2Excel<T>(objWSheet, list, fromIndex, toIndex, string.Empty);
        }

        public static bool Export2Excel<T>(Excel.Worksheet objWSheet, List<T> list, int fromIndex, int toIndex, string subFix)
        {
            try
            {
                if (list != null && list.Count > 0)
                {
                    object obj = list[0];

                    // The properties come from the first item's runtime type and are reused for
                    // every item in the slice.
                    PropertyInfo[] _PropApp = obj.GetType().GetProperties(BindingFlags.IgnoreCase | BindingFlags.Instance | BindingFlags.Public);
                    for (int index = fromIndex; index < toIndex; index++)
                    {
                        // toIndex is exclusive, and a range that runs past the list end stops
                        // early.
                        if (index >= list.Count) break;

                        obj = list[index];
                        foreach (PropertyInfo prop in _PropApp)
                        {
                            if (prop.CanRead)
                            {
                                try
                                {
                                    // The name is the property, then subFix, then a 1-based row
                                    // within the slice; for example, Price with suffix "_", index
                                    // 12 and fromIndex 10 gives "Price_3".
                                    string cellName = string.Format("{0}{2}{1}", prop.Name, index - fromIndex + 1, subFix);
                                    clsExelHelper.SetValue(objWSheet, cellName, prop.GetValue(obj, null));
                                }
                                catch { }
                            }
                        }
                    }
                }
                return true;
            }
            catch (Exception ex)
            {
                MessageBoxHelper.Show(Settings.ctrmsg15 + ex.Message, "clsExelHelper.Export2Excel", ex.StackTrace);
            }
            return false;
        }
    }
}
