// Build-time generator (not part of the program): writes the print templates described in Templates.txt
// with NPOI and packs them, with the handbook texts (STNV_*) beside it, into the ZIP that VELBEVIK embeds
// as its Lib archive. Usage: LibGen <folder of Templates.txt> <archive to write>
using System;
using System.IO;
using System.IO.Compression;
using System.Linq;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using NPOI.SS.Util;

internal static class LibGen
{
    private static int Main(string[] args)
    {
        string src = args[0];
        Directory.CreateDirectory(Path.GetDirectoryName(Path.GetFullPath(args[1])));
        using (ZipArchive zip = ZipFile.Open(args[1], ZipArchiveMode.Create))
        {
            HSSFWorkbook wb = null;
            string file = null;
            ISheet sheet = null;
            int row = 0;
            foreach (string raw in File.ReadAllLines(Path.Combine(src, "Templates.txt")).Concat(new[] { "END.XLS" }))
            {
                string line = raw.Trim();
                if (line.Length == 0 || line.StartsWith("#")) continue;
                string head = line.Split(' ')[0], text = line.Substring(head.Length).Trim();
                if (head.EndsWith(".XLS"))
                {
                    if (wb != null) using (Stream s = zip.CreateEntry(file).Open()) wb.Write(s);
                    wb = new HSSFWorkbook();
                    file = head;
                }
                else if (head.StartsWith("["))
                {
                    sheet = wb.CreateSheet(head.Trim('[', ']'));
                    row = 0;
                }
                else if (head.StartsWith("@"))
                {
                    row = Math.Max(row, sheet.LastRowNum + 1);
                    O(sheet, row, 0).SetCellValue(text);
                    Ten(wb, sheet, head.Substring(1), row, 1);
                    sheet.SetColumnWidth(0, 34 * 256);
                    sheet.SetColumnWidth(1, 40 * 256);
                    row++;
                }
                else if (head.StartsWith("*"))
                {
                    // *N or *N:X, then NAME:label pairs; the labels may hold spaces up to the next NAME:.
                    string[] nx = head.Substring(1).Split(':');
                    int n = int.Parse(nx[0]);
                    string[] cols = System.Text.RegularExpressions.Regex.Split(text, @"\s+(?=[A-Z0-9_]+:)");
                    row = Math.Max(row, sheet.LastRowNum + 2);
                    for (int c = 0; c < cols.Length; c++)
                    {
                        string[] p = cols[c].Split(new[] { ':' }, 2);
                        O(sheet, row, c).SetCellValue(p[1]);
                        for (int i = 1; i <= n; i++) Ten(wb, sheet, p[0] + (nx.Length > 1 ? nx[1] : "") + i, row + i, c);
                    }
                    row += n + 2;
                }
                else
                {
                    CellReference cr = new CellReference(head);
                    O(sheet, cr.Row, cr.Col).SetCellValue(text);
                }
            }
            foreach (string f in Directory.GetFiles(src, "STNV_*"))
                zip.CreateEntryFromFile(f, Path.GetFileName(f));
        }
        return 0;
    }

    private static ICell O(ISheet sheet, int r, int c)
    {
        IRow row = sheet.GetRow(r) ?? sheet.CreateRow(r);
        return row.GetCell(c) ?? row.CreateCell(c);
    }

    // A name local to the sheet, on one cell.
    private static void Ten(IWorkbook wb, ISheet sheet, string name, int r, int c)
    {
        IName n = wb.CreateName();
        n.SheetIndex = wb.GetSheetIndex(sheet);
        n.NameName = name;
        n.RefersToFormula = "'" + sheet.SheetName + "'!" + new CellReference(r, c, true, true).FormatAsString();
    }
}
