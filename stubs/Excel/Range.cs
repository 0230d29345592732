// Stand-in for Microsoft Excel's automation interface (the Microsoft.Office.Interop.Excel primary interop
// assembly: Range, Borders, Border, Font and the Xl* enumerations), over the cells of an NPOI sheet.
using System;
using System.Globalization;
using NPOI.SS.UserModel;
using NPOI.SS.Util;

namespace Microsoft.Office.Interop.Excel
{
    public enum XlBordersIndex
    {
        xlEdgeLeft = 7,
        xlEdgeTop = 8,
        xlEdgeBottom = 9,
        xlEdgeRight = 10,
        xlInsideVertical = 11,
        xlInsideHorizontal = 12
    }

    public enum XlLineStyle
    {
        xlContinuous = 1,
        xlDash = -4115
    }

    public enum XlHAlign
    {
        xlHAlignCenter = -4108
    }

    public class Range
    {
        internal readonly Worksheet moWs;
        internal readonly int mR1, mC1, mR2, mC2;

        internal Range(Worksheet ws, int r1, int c1, int r2, int c2)
        {
            moWs = ws;
            mR1 = r1; mC1 = c1; mR2 = r2; mC2 = c2;
        }

        // What Excel hands back for the top-left cell: null when empty, double, string, bool, an error code;
        // Value gives dates as DateTime, Value2 as their serial number.
        public object Value
        {
            // Only the top-left cell is read, even for a multi-cell range, where Excel returns a
            // two-dimensional array of all the values.
            get { return Doc(true); }
            set { Ghi(value); }
        }

        public object Value2
        {
            get { return Doc(false); }
            set { Ghi(value); }
        }

        private object Doc(bool ngay)
        {
            IRow row = moWs.moSheet.GetRow(mR1);
            ICell cell = row == null ? null : row.GetCell(mC1);
            if (cell == null) return null;
            CellType t = cell.CellType == CellType.Formula ? cell.CachedFormulaResultType : cell.CellType;
            switch (t)
            {
                case CellType.Numeric:
                    if (ngay && DateUtil.IsCellDateFormatted(cell)) return cell.DateCellValue;
                    return cell.NumericCellValue;
                case CellType.String:
                    return cell.StringCellValue;
                case CellType.Boolean:
                    return cell.BooleanCellValue;
                case CellType.Error:
                    return -2146826288 + cell.ErrorCellValue;
            }
            return null;
        }

        // As typed into Excel: a leading apostrophe keeps the rest as text; numbers stay numbers.
        private void Ghi(object value)
        {
            // A DateTime falls outside the numeric type codes, so it is written as its ToString
            // text, and an array is written as its type name, where Excel stores a date serial
            // number or spreads the array over the cells.
            TypeCode tc = Convert.GetTypeCode(value);
            for (int r = mR1; r <= mR2; r++)
                for (int c = mC1; c <= mC2; c++)
                {
                    ICell cell = O(r, c);
                    string s = value as string;
                    if (value == null || s == "") cell.SetBlank();
                    else if (s != null) cell.SetCellValue(s.StartsWith("'") ? s.Substring(1) : s);
                    else if (value is bool) cell.SetCellValue((bool)value);
                    else if (tc >= TypeCode.SByte && tc <= TypeCode.Decimal) cell.SetCellValue(Convert.ToDouble(value));
                    else cell.SetCellValue(value.ToString());
                }
        }

        private ICell O(int r, int c)
        {
            IRow row = moWs.moSheet.GetRow(r) ?? moWs.moSheet.CreateRow(r);
            return row.GetCell(c) ?? row.CreateCell(c);
        }

        // Gives each cell of the range a style like its own with one change (kept per workbook, so styles are shared).
        internal void DoiKieu(string khoa, Func<int, int, bool> o, Action<ICellStyle> sua)
        {
            IWorkbook book = moWs.Book;
            for (int r = mR1; r <= mR2; r++)
                for (int c = mC1; c <= mC2; c++)
                {
                    if (!o(r, c)) continue;
                    ICell cell = O(r, c);
                    string k = cell.CellStyle.Index + "|" + khoa;
                    ICellStyle st;
                    if (!moWs.moBook.moStyles.TryGetValue(k, out st))
                    {
                        st = book.CreateCellStyle();
                        st.CloneStyleFrom(cell.CellStyle);
                        sua(st);
                        moWs.moBook.moStyles[k] = st;
                    }
                    cell.CellStyle = st;
                }
        }

        public object ColumnWidth
        {
            get { return moWs.moSheet.GetColumnWidth(mC1) / 256.0; }
            set
            {
                for (int c = mC1; c <= mC2; c++)
                    moWs.moSheet.SetColumnWidth(c, (int)(Convert.ToDouble(value, CultureInfo.InvariantCulture) * 256));
            }
        }

        public object RowHeight
        {
            get { return (double)(moWs.moSheet.GetRow(mR1) ?? moWs.moSheet.CreateRow(mR1)).HeightInPoints; }
            set
            {
                for (int r = mR1; r <= mR2; r++)
                    (moWs.moSheet.GetRow(r) ?? moWs.moSheet.CreateRow(r)).HeightInPoints = (float)Convert.ToDouble(value, CultureInfo.InvariantCulture);
            }
        }

        public object MergeCells
        {
            // True only when the range matches one merged region exactly, so a single cell inside
            // a merged area reads false here, where Excel reads true.
            get
            {
                foreach (CellRangeAddress v in moWs.moSheet.MergedRegions)
                    if (v.FirstRow == mR1 && v.FirstColumn == mC1 && v.LastRow == mR2 && v.LastColumn == mC2) return true;
                return false;
            }
            set
            {
                for (int i = moWs.moSheet.NumMergedRegions - 1; i >= 0; i--)
                    if (moWs.moSheet.GetMergedRegion(i).Intersects(new CellRangeAddress(mR1, mR2, mC1, mC2)))
                        moWs.moSheet.RemoveMergedRegion(i);
                if ((bool)value && (mR1 != mR2 || mC1 != mC2))
                    moWs.moSheet.AddMergedRegion(new CellRangeAddress(mR1, mR2, mC1, mC2));
            }
        }

        public Range MergeArea
        {
            get
            {
                foreach (CellRangeAddress v in moWs.moSheet.MergedRegions)
                    if (v.IsInRange(mR1, mC1)) return new Range(moWs, v.FirstRow, v.FirstColumn, v.LastRow, v.LastColumn);
                return new Range(moWs, mR1, mC1, mR1, mC1);
            }
        }

        public object HorizontalAlignment
        {
            // Any alignment other than centred reads as 1 in this stub, and setting any value
            // other than xlHAlignCenter gives General. Excel reads and keeps left, right and its
            // other alignments.
            get { return O(mR1, mC1).CellStyle.Alignment == NPOI.SS.UserModel.HorizontalAlignment.Center ? (object)XlHAlign.xlHAlignCenter : 1; }
            set
            {
                bool giua = Convert.ToInt32(value) == (int)XlHAlign.xlHAlignCenter;
                DoiKieu("can" + giua, (r, c) => true, st => st.Alignment = giua ? NPOI.SS.UserModel.HorizontalAlignment.Center : NPOI.SS.UserModel.HorizontalAlignment.General);
            }
        }

        public Font Font
        {
            get { return new Font(this); }
        }

        public Borders Borders
        {
            get { return new Borders(this); }
        }

        // Position and size in points, as Excel gives them.
        public object Left
        {
            get { return moWs.Trai(mC1); }
        }

        public object Top
        {
            get { return moWs.Tren(mR1); }
        }

        public object Width
        {
            get { return moWs.Trai(mC2 + 1) - moWs.Trai(mC1); }
        }

        public object Height
        {
            get { return moWs.Tren(mR2 + 1) - moWs.Tren(mR1); }
        }
    }

    public class Font
    {
        private readonly Range moRange;

        internal Font(Range range)
        {
            moRange = range;
        }

        public object Bold
        {
            get { return moRange.moWs.Book.GetFontAt(moRange.moWs.moSheet.GetRow(moRange.mR1)?.GetCell(moRange.mC1)?.CellStyle.FontIndex ?? 0).IsBold; }
            set
            {
                bool dam = Convert.ToBoolean(value);
                IWorkbook book = moRange.moWs.Book;
                moRange.DoiKieu("dam" + dam, (r, c) => true, st =>
                {
                    IFont cu = book.GetFontAt(st.FontIndex);
                    IFont f = book.CreateFont();
                    f.FontName = cu.FontName;
                    f.FontHeight = cu.FontHeight;
                    f.IsItalic = cu.IsItalic;
                    f.Underline = cu.Underline;
                    f.Color = cu.Color;
                    f.IsBold = dam;
                    st.SetFont(f);
                });
            }
        }
    }

    public class Borders
    {
        private readonly Range moRange;

        internal Borders(Range range)
        {
            moRange = range;
        }

        public Border this[XlBordersIndex Index]
        {
            get { return new Border(moRange, Index); }
        }
    }

    public class Border
    {
        private readonly Range moRange;
        private readonly XlBordersIndex mIndex;

        internal Border(Range range, XlBordersIndex index)
        {
            moRange = range;
            mIndex = index;
        }

        // Sets the line on the cell sides that make up this edge of the range.
        public object LineStyle
        {
            // Always null in this stub, where Excel returns the edge's line style.
            get { return null; }
            set
            {
                // Any value but xlDash draws a thin line, so xlLineStyleNone cannot remove a
                // border here as it does in Excel.
                BorderStyle bs = (XlLineStyle)Convert.ToInt32(value) == XlLineStyle.xlDash ? BorderStyle.Dashed : BorderStyle.Thin;
                Range g = moRange;
                switch (mIndex)
                {
                    case XlBordersIndex.xlEdgeLeft:
                        g.DoiKieu("L" + bs, (r, c) => c == g.mC1, st => st.BorderLeft = bs); break;
                    case XlBordersIndex.xlEdgeTop:
                        g.DoiKieu("T" + bs, (r, c) => r == g.mR1, st => st.BorderTop = bs); break;
                    case XlBordersIndex.xlEdgeBottom:
                        g.DoiKieu("B" + bs, (r, c) => r == g.mR2, st => st.BorderBottom = bs); break;
                    case XlBordersIndex.xlEdgeRight:
                        g.DoiKieu("R" + bs, (r, c) => c == g.mC2, st => st.BorderRight = bs); break;
                    case XlBordersIndex.xlInsideVertical:
                        g.DoiKieu("R" + bs, (r, c) => c < g.mC2, st => st.BorderRight = bs); break;
                    case XlBordersIndex.xlInsideHorizontal:
                        g.DoiKieu("B" + bs, (r, c) => r < g.mR2, st => st.BorderBottom = bs); break;
                }
            }
        }
    }
}
