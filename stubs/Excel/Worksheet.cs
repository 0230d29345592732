// Stand-in for Microsoft Excel's automation interface (the Microsoft.Office.Interop.Excel primary interop
// assembly: Worksheet, _Worksheet, WorksheetClass, Pictures, Picture), over an NPOI sheet.
// Worksheet and _Worksheet are one class family here, so the code's casts between them hold.
using System;
using System.Drawing;
using System.IO;
using System.Runtime.InteropServices;
using System.Text.RegularExpressions;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using NPOI.SS.Util;

namespace Microsoft.Office.Interop.Excel
{
    public class Worksheet
    {
        internal readonly Workbook moBook;
        internal readonly ISheet moSheet;

        // "new Worksheet()" in the code only makes a placeholder that is replaced before use.
        public Worksheet()
        {
        }

        internal Worksheet(Workbook wb, ISheet sheet)
        {
            moBook = wb;
            moSheet = sheet;
        }

        internal IWorkbook Book
        {
            get { return moBook.moBook; }
        }

        internal int Index
        {
            get { return Book.GetSheetIndex(moSheet); }
        }

        public string Name
        {
            get { return moSheet.SheetName; }
            set { Book.SetSheetName(Index, value); }
        }

        public Range get_Range(object Cell1, object Cell2 = null)
        {
            int[] a = Vung(Cell1);
            int[] b = Cell2 is string ? Vung(Cell2) : a;
            return new Range(this, Math.Min(a[0], b[0]), Math.Min(a[1], b[1]), Math.Max(a[2], b[2]), Math.Max(a[3], b[3]));
        }

        public RangeIndexer Range
        {
            get { return new RangeIndexer(this); }
        }

        // A defined name of this sheet (or of the workbook, on this sheet) or an A1 reference: {row1, col1, row2, col2}.
        private int[] Vung(object cell)
        {
            string s = Convert.ToString(cell);
            int idx = Index;
            IName ten = null;
            foreach (IName n in Book.GetNames(s))
                if (n.SheetIndex == idx || (n.SheetIndex == -1 && ten == null)) ten = n;
            if (ten != null)
            {
                AreaReference ar = new AreaReference(ten.RefersToFormula, Book.SpreadsheetVersion);
                if (ar.FirstCell.SheetName != null && ar.FirstCell.SheetName != moSheet.SheetName)
                    throw new COMException("Method 'Range' of object '_Worksheet' failed");
                return new int[] { ar.FirstCell.Row, ar.FirstCell.Col, ar.LastCell.Row, ar.LastCell.Col };
            }
            // Only cell and area references such as A1 or $A$1:C3 are accepted. Whole columns or
            // rows (A:A, 1:1) and comma-separated areas, which Excel accepts, throw here.
            if (!Regex.IsMatch(s, @"^\$?[A-Za-z]{1,3}\$?[0-9]+(:\$?[A-Za-z]{1,3}\$?[0-9]+)?$"))
                throw new COMException("Method 'Range' of object '_Worksheet' failed");
            AreaReference a = new AreaReference(s.ToUpperInvariant(), Book.SpreadsheetVersion);
            return new int[] { a.FirstCell.Row, a.FirstCell.Col, a.LastCell.Row, a.LastCell.Col };
        }

        // Copies the sheet (with its own defined names) before Before or after After.
        public void Copy(object Before = null, object After = null)
        {
            int nguon = Index;
            ISheet ban = Book.CloneSheet(nguon);
            Worksheet dich = (After as Worksheet) ?? (Before as Worksheet);
            // With neither Before nor After, the copy goes to the end of this workbook, whereas
            // Excel puts it in a new workbook.
            int vitri = dich == null ? Book.NumberOfSheets - 1 : Book.GetSheetIndex(dich.moSheet) + (After is Worksheet ? 1 : 0);
            Book.SetSheetOrder(ban.SheetName, vitri);
            nguon = Index;
            foreach (IName n in new System.Collections.Generic.List<IName>(Book.GetAllNames()))
            {
                if (n.SheetIndex != nguon) continue;
                IName moi = Book.CreateName();
                moi.SheetIndex = vitri;
                moi.NameName = n.NameName;
                string f = n.RefersToFormula;
                moi.RefersToFormula = "'" + ban.SheetName.Replace("'", "''") + "'!" + f.Substring(f.LastIndexOf('!') + 1);
            }
        }

        // Removes the sheet with its own defined names, as Excel does.
        public void Delete()
        {
            int idx = Index;
            foreach (IName n in new System.Collections.Generic.List<IName>(Book.GetAllNames()))
                if (n.SheetIndex == idx) Book.RemoveName(n);
            moBook.moSheets.Remove(moSheet);
            Book.RemoveSheetAt(idx);
        }

        /// <summary>
        /// Replace is ignored in this stub, where Excel with Replace false adds the sheet to the
        /// current selection.
        /// </summary>
        public void Select(object Replace = null)
        {
            Book.SetActiveSheet(Index);
            Book.SetSelectedTab(Index);
        }

        public object Pictures(object Index = null)
        {
            return new Pictures(this);
        }

        // Points from the sheet's top-left corner to the left edge of column c / the top edge of row r.
        internal double Trai(int c)
        {
            double d = 0;
            for (int i = 0; i < c; i++) d += moSheet.GetColumnWidthInPixels(i) * 0.75;
            return d;
        }

        internal double Tren(int r)
        {
            double d = 0;
            for (int i = 0; i < r; i++)
            {
                IRow row = moSheet.GetRow(i);
                d += row != null ? row.HeightInPoints : moSheet.DefaultRowHeightInPoints;
            }
            return d;
        }
    }

    public class _Worksheet : Worksheet
    {
        public _Worksheet()
        {
        }

        internal _Worksheet(Workbook wb, ISheet sheet) : base(wb, sheet)
        {
        }
    }

    public class WorksheetClass : _Worksheet
    {
        public WorksheetClass()
        {
        }

        internal WorksheetClass(Workbook wb, ISheet sheet) : base(wb, sheet)
        {
        }
    }

    // Worksheet.Range[Cell1, Cell2], Excel's parameterized property.
    public class RangeIndexer
    {
        private readonly Worksheet moWs;

        internal RangeIndexer(Worksheet ws)
        {
            moWs = ws;
        }

        public Range this[object Cell1, object Cell2 = null]
        {
            get { return moWs.get_Range(Cell1, Cell2); }
        }
    }

    public class Pictures
    {
        private readonly Worksheet moWs;

        internal Pictures(Worksheet ws)
        {
            moWs = ws;
        }

        // Puts the image at the sheet's top-left corner in its own size, as Excel does.
        public object Insert(string Filename, object Converter = null)
        {
            byte[] png;
            double w, h;
            using (Image img = Image.FromFile(Filename))
            using (MemoryStream ms = new MemoryStream())
            {
                img.Save(ms, System.Drawing.Imaging.ImageFormat.Png);
                png = ms.ToArray();
                w = img.Width * 72.0 / (img.HorizontalResolution > 0 ? img.HorizontalResolution : 96);
                h = img.Height * 72.0 / (img.VerticalResolution > 0 ? img.VerticalResolution : 96);
            }
            int idx = moWs.Book.AddPicture(png, PictureType.PNG);
            IDrawing ve = moWs.moSheet.DrawingPatriarch ?? moWs.moSheet.CreateDrawingPatriarch();
            IPicture pic = ve.CreatePicture(moWs.Book.GetCreationHelper().CreateClientAnchor(), idx);
            return new Picture(moWs, pic, w, h);
        }
    }

    public class Picture
    {
        private readonly Worksheet moWs;
        private readonly IPicture moPic;
        private double mLeft, mTop;

        internal Picture(Worksheet ws, IPicture pic, double width, double height)
        {
            moWs = ws;
            moPic = pic;
            Width = width;
            Height = height;
            DatCho();
        }

        /// <summary>
        /// Width and Height are read-only here and keep the image's own size, where Excel lets code
        /// set them to resize the picture.
        /// </summary>
        public double Width { get; private set; }

        public double Height { get; private set; }

        public double Left
        {
            get { return mLeft; }
            set { mLeft = value; DatCho(); }
        }

        public double Top
        {
            get { return mTop; }
            set { mTop = value; DatCho(); }
        }

        // Anchors the picture to the cells under its corners (offsets: 1/1024 column, 1/256 row in .xls; EMU in .xlsx).
        private void DatCho()
        {
            IClientAnchor a = moPic.ClientAnchor;
            bool xls = moWs.Book is HSSFWorkbook;
            int c, r, d;
            Cot(mLeft, out c, out d, xls); a.Col1 = c; a.Dx1 = d;
            Cot(mLeft + Width, out c, out d, xls); a.Col2 = c; a.Dx2 = d;
            Dong(mTop, out r, out d, xls); a.Row1 = r; a.Dy1 = d;
            Dong(mTop + Height, out r, out d, xls); a.Row2 = r; a.Dy2 = d;
        }

        private void Cot(double pt, out int c, out int d, bool xls)
        {
            c = 0;
            double w;
            while (pt >= (w = moWs.moSheet.GetColumnWidthInPixels(c) * 0.75)) { pt -= w; c++; }
            d = xls ? (int)(pt / w * 1023) : (int)(pt * 12700);
        }

        private void Dong(double pt, out int r, out int d, bool xls)
        {
            r = 0;
            double h;
            while (pt >= (h = moWs.Tren(r + 1) - moWs.Tren(r))) { pt -= h; r++; }
            d = xls ? (int)(pt / h * 255) : (int)(pt * 12700);
        }
    }
}
