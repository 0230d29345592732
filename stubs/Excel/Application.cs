// Stand-in for Microsoft Excel's automation interface (the Microsoft.Office.Interop.Excel primary interop
// assembly: Application, Workbooks, Workbook, Sheets). Excel cannot run here, so the workbooks are read and
// written with NPOI. Showing Excel (Visible = true), where the user would print, saves every open workbook to
// the file it was opened from, so the filled printout exists as a file.
using System.Collections;
using System.Collections.Generic;
using System.IO;
using NPOI.SS.UserModel;

namespace Microsoft.Office.Interop.Excel
{
    public class Application
    {
        internal readonly List<Workbook> moBooks = new List<Workbook>();
        private bool mbVisible;

        public Application()
        {
            Workbooks = new Workbooks(this);
        }

        public Workbooks Workbooks { get; private set; }

        // The sheets of the active (last opened) workbook.
        public Sheets Worksheets
        {
            get { return moBooks.Count == 0 ? null : moBooks[moBooks.Count - 1].Worksheets; }
        }

        public bool DisplayAlerts { get; set; }

        public bool Visible
        {
            get { return mbVisible; }
            set
            {
                mbVisible = value;
                if (value) foreach (Workbook wb in moBooks) wb.Luu(wb.msPath);
            }
        }

        // Excel saves its workspace here; the stand-in has none and saves the open workbooks in place.
        public void Save(object Filename)
        {
            foreach (Workbook wb in moBooks) wb.Luu(wb.msPath);
        }

        public void Quit()
        {
            moBooks.Clear();
        }
    }

    public class ApplicationClass : Application
    {
    }

    public class Workbooks
    {
        private readonly Application moApp;

        internal Workbooks(Application app)
        {
            moApp = app;
        }

        public Workbook Open(string Filename, object UpdateLinks = null, object ReadOnly = null, object Format = null,
            object Password = null, object WriteResPassword = null, object IgnoreReadOnlyRecommended = null,
            object Origin = null, object Delimiter = null, object Editable = null, object Notify = null,
            object Converter = null, object AddToMru = null, object Local = null, object CorruptLoad = null)
        {
            // .xls or .xlsx by content, whatever the name says; read whole so the file stays free to be saved over.
            IWorkbook book = WorkbookFactory.Create(new MemoryStream(File.ReadAllBytes(Filename)));
            // Excel recalculates on opening; a function NPOI lacks keeps the result saved in the file.
            try { book.GetCreationHelper().CreateFormulaEvaluator().EvaluateAll(); } catch { }
            Workbook wb = new Workbook(moApp, book, Path.GetFullPath(Filename));
            moApp.moBooks.Add(wb);
            return wb;
        }

        // A new workbook of one sheet; it lives in the temp folder, where showing Excel saves it.
        public Workbook Add(object Template = null)
        {
            IWorkbook book = new NPOI.HSSF.UserModel.HSSFWorkbook();
            book.CreateSheet("Sheet1");
            Workbook wb = new Workbook(moApp, book, Path.Combine(Path.GetTempPath(), "Book-" + System.Guid.NewGuid().ToString("N") + ".xls"));
            moApp.moBooks.Add(wb);
            return wb;
        }
    }

    public class Workbook
    {
        internal readonly Application moApp;
        internal readonly IWorkbook moBook;
        internal readonly string msPath;
        internal readonly Dictionary<ISheet, _Worksheet> moSheets = new Dictionary<ISheet, _Worksheet>();
        internal readonly Dictionary<string, ICellStyle> moStyles = new Dictionary<string, ICellStyle>();

        internal Workbook(Application app, IWorkbook book, string path)
        {
            moApp = app;
            moBook = book;
            msPath = path;
            Worksheets = new Sheets(this);
        }

        public Sheets Worksheets { get; private set; }

        public void Close(object SaveChanges = null, object Filename = null, object RouteWorkbook = null)
        {
            if (SaveChanges is bool && (bool)SaveChanges)
                Luu(Filename is string ? (string)Filename : msPath);
            moApp.moBooks.Remove(this);
        }

        internal void Luu(string path)
        {
            using (FileStream fs = File.Create(path)) moBook.Write(fs);
        }

        internal _Worksheet Sheet(ISheet sheet)
        {
            _Worksheet ws;
            if (!moSheets.TryGetValue(sheet, out ws)) moSheets[sheet] = ws = new WorksheetClass(this, sheet);
            return ws;
        }
    }

    public class Sheets : IEnumerable
    {
        private readonly Workbook moBook;

        internal Sheets(Workbook wb)
        {
            moBook = wb;
        }

        public int Count
        {
            get { return moBook.moBook.NumberOfSheets; }
        }

        // Index from 1, or a sheet name; an unknown one fails as Excel's does.
        [System.Runtime.CompilerServices.IndexerName("_Default")]
        public object this[object Index]
        {
            get { return get_Item(Index); }
        }

        public object get_Item(object Index)
        {
            ISheet sheet = Index is string
                ? moBook.moBook.GetSheet((string)Index)
                : moBook.moBook.GetSheetAt(System.Convert.ToInt32(Index) - 1);
            if (sheet == null) throw new System.Runtime.InteropServices.COMException("Subscript out of range");
            return moBook.Sheet(sheet);
        }

        public IEnumerator GetEnumerator()
        {
            List<_Worksheet> list = new List<_Worksheet>();
            for (int i = 0; i < Count; i++) list.Add(moBook.Sheet(moBook.moBook.GetSheetAt(i)));
            return list.GetEnumerator();
        }
    }
}
