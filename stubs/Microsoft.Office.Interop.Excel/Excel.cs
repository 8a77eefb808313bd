// Stand-in for Excel's interop assembly (Microsoft.Office.Interop.Excel). Excel is a host program that
// can't be had here, so this keeps only the members the code calls and hands the work on to ClosedXML:
// Workbooks.Add/Open, Worksheets[n], UsedRange, Cells[row, column], Value2, SaveAs, Close and Quit read
// and write real .xlsx files. Old binary .xls files are read with ExcelDataReader.
using System;
using System.Collections.Generic;
using System.IO;
using ClosedXML.Excel;
using ExcelDataReader;

namespace Microsoft.Office.Interop.Excel
{
    public enum XlPlatform { xlMacintosh = 1, xlWindows = 2, xlMSDOS = 3 }

    public enum XlFileFormat { xlWorkbookNormal = -4143, xlOpenXMLWorkbook = 51 }

    public enum XlSaveAsAccessMode { xlNoChange = 1, xlShared = 2, xlExclusive = 3 }

    public class Application
    {
        public Application()
        {
            Workbooks = new Workbooks();
        }

        public Workbooks Workbooks { get; private set; }

        /// <summary>There is no Excel window here; the value is only kept.</summary>
        public bool Visible { get; set; }

        /// <summary>Closes the workbooks this application opened, without saving them.</summary>
        public void Quit()
        {
            Workbooks.CloseAll();
        }
    }

    public class ApplicationClass : Application
    {
    }

    public class Workbooks
    {
        readonly List<Workbook> open = new List<Workbook>();

        /// <summary>A new workbook with one empty sheet.</summary>
        public Workbook Add(object template)
        {
            var book = new XLWorkbook();
            book.AddWorksheet("Sheet1");
            return Track(new Workbook(book, null));
        }

        /// <summary>Opens an .xlsx/.xlsm file with ClosedXML, or reads the values of an .xls file.</summary>
        public Workbook Open(string Filename, object UpdateLinks, object ReadOnly, object Format, object Password,
            object WriteResPassword, object IgnoreReadOnlyRecommended, object Origin, object Delimiter, object Editable,
            object Notify, object Converter, object AddToMru, object Local, object CorruptLoad)
        {
            string ext = Path.GetExtension(Filename).ToLowerInvariant();
            XLWorkbook book = ext == ".xls" ? ReadXls(Filename) : new XLWorkbook(Filename);
            return Track(new Workbook(book, Filename));
        }

        Workbook Track(Workbook book)
        {
            open.Add(book);
            return book;
        }

        internal void CloseAll()
        {
            foreach (var book in open) book.Book.Dispose();
            open.Clear();
        }

        static XLWorkbook ReadXls(string fileName)
        {
            var book = new XLWorkbook();
            using (var stream = File.Open(fileName, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
            using (var reader = ExcelReaderFactory.CreateReader(stream))
            {
                do
                {
                    var sheet = book.AddWorksheet(reader.Name);
                    int r = 0;
                    while (reader.Read())
                    {
                        r++;
                        for (int c = 0; c < reader.FieldCount; c++)
                            Cell.Set(sheet.Cell(r, c + 1), reader.GetValue(c));
                    }
                } while (reader.NextResult());
            }
            if (book.Worksheets.Count == 0) book.AddWorksheet("Sheet1");
            return book;
        }
    }

    public class _Workbook
    {
        internal readonly XLWorkbook Book;
        string path;

        internal _Workbook(XLWorkbook book, string path)
        {
            Book = book;
            this.path = path;
            Worksheets = new Sheets(book);
        }

        public Sheets Worksheets { get; private set; }

        /// <summary>Writes the workbook as .xlsx; a name without an extension gets ".xlsx", as Excel adds its own.</summary>
        public void SaveAs(object Filename, object FileFormat, object Password, object WriteResPassword,
            object ReadOnlyRecommended, object CreateBackup, XlSaveAsAccessMode AccessMode, object ConflictResolution,
            object AddToMru, object TextCodepage, object TextVisualLayout, object Local)
        {
            string name = Convert.ToString(Filename);
            if (Path.GetExtension(name) == "") name += ".xlsx";
            path = name;
            Save();
        }

        /// <summary>Saves first when asked to (to Filename, or to where it was saved or opened from).</summary>
        public void Close(object SaveChanges, object Filename, object RouteWorkbook)
        {
            if (SaveChanges is bool && (bool)SaveChanges)
            {
                if (Filename is string && (string)Filename != "") path = (string)Filename;
                if (path != null) Save();
            }
        }

        void Save()
        {
            // Written through a stream, so the content is .xlsx whatever the name's extension. The
            // stream is left open: ClosedXML goes back to the last one it saved to on the next save.
            var stream = new MemoryStream();
            Book.SaveAs(stream);
            File.WriteAllBytes(path, stream.ToArray());
        }
    }

    public class Workbook : _Workbook
    {
        internal Workbook(XLWorkbook book, string path) : base(book, path) { }
    }

    public class Sheets
    {
        readonly XLWorkbook book;

        internal Sheets(XLWorkbook book)
        {
            this.book = book;
        }

        /// <summary>A sheet by its 1-based position or its name (also called as get_Item, hence the indexer's other name).</summary>
        [System.Runtime.CompilerServices.IndexerName("Sheet")]
        public object this[object index]
        {
            get { return get_Item(index); }
        }

        public object get_Item(object index)
        {
            IXLWorksheet sheet = index is string ? book.Worksheet((string)index) : book.Worksheet(Convert.ToInt32(index));
            return new Worksheet(sheet);
        }
    }

    public class _Worksheet
    {
        internal readonly IXLWorksheet Sheet;

        internal _Worksheet(IXLWorksheet sheet)
        {
            Sheet = sheet;
        }

        /// <summary>All the sheet's cells, counted from A1.</summary>
        public Range Cells
        {
            get { return new Range(Sheet, 1, 1, XLHelper.MaxRowNumber, XLHelper.MaxColumnNumber); }
        }

        /// <summary>From the first to the last cell in use; A1 alone on an empty sheet, as in Excel.</summary>
        public Range UsedRange
        {
            get
            {
                IXLRange used = Sheet.RangeUsed();
                if (used == null) return new Range(Sheet, 1, 1, 1, 1);
                return new Range(Sheet, used.FirstRow().RowNumber(), used.FirstColumn().ColumnNumber(),
                    used.LastRow().RowNumber(), used.LastColumn().ColumnNumber());
            }
        }
    }

    public class Worksheet : _Worksheet
    {
        internal Worksheet(IXLWorksheet sheet) : base(sheet) { }
    }

    public class Range
    {
        readonly IXLWorksheet sheet;
        readonly int firstRow, firstColumn, lastRow, lastColumn;
        readonly bool countColumns;

        internal Range(IXLWorksheet sheet, int firstRow, int firstColumn, int lastRow, int lastColumn, bool countColumns = false)
        {
            this.countColumns = countColumns;
            this.sheet = sheet;
            this.firstRow = firstRow;
            this.firstColumn = firstColumn;
            this.lastRow = lastRow;
            this.lastColumn = lastColumn;
        }

        /// <summary>The cell at a 1-based row and column of this range; setting it sets that cell's value.</summary>
        public object this[object RowIndex, object ColumnIndex]
        {
            get { return CellAt(RowIndex, ColumnIndex); }
            set { CellAt(RowIndex, ColumnIndex).Value2 = value is Range ? ((Range)value).Value2 : value; }
        }

        Range CellAt(object row, object column)
        {
            int r = firstRow + Convert.ToInt32(row) - 1, c = firstColumn + Convert.ToInt32(column) - 1;
            return new Range(sheet, r, c, r, c);
        }

        public Range Cells { get { return new Range(sheet, firstRow, firstColumn, lastRow, lastColumn); } }
        public Range Rows { get { return new Range(sheet, firstRow, firstColumn, lastRow, lastColumn); } }
        public Range Columns { get { return new Range(sheet, firstRow, firstColumn, lastRow, lastColumn, true); } }

        /// <summary>The number of rows, or of columns when the range came from Columns.</summary>
        public int Count { get { return countColumns ? lastColumn - firstColumn + 1 : lastRow - firstRow + 1; } }

        /// <summary>The top-left cell's raw value: null when empty, a double for numbers and dates, else text or bool.</summary>
        public dynamic Value2
        {
            get { return Cell.Get(sheet.Cell(firstRow, firstColumn)); }
            set
            {
                for (int r = firstRow; r <= lastRow; r++)
                    for (int c = firstColumn; c <= lastColumn; c++)
                        Cell.Set(sheet.Cell(r, c), (object)value);
            }
        }
    }

    static class Cell
    {
        internal static object Get(IXLCell cell)
        {
            XLCellValue v = cell.Value;
            switch (v.Type)
            {
                case XLDataType.Blank: return null;
                case XLDataType.Boolean: return v.GetBoolean();
                case XLDataType.Number: return v.GetNumber();
                case XLDataType.Text: return v.GetText();
                case XLDataType.DateTime: return v.GetDateTime().ToOADate();
                case XLDataType.TimeSpan: return v.GetTimeSpan().TotalDays;
                default: return v.ToString();
            }
        }

        internal static void Set(IXLCell cell, object value)
        {
            if (value == null || value is DBNull) cell.Value = Blank.Value;
            else if (value is bool) cell.Value = (bool)value;
            else if (value is DateTime) cell.Value = (DateTime)value;
            else if (value is string) cell.Value = (string)value;
            else if (value is IConvertible && IsNumber(value)) cell.Value = Convert.ToDouble(value);
            else cell.Value = value.ToString();
        }

        static bool IsNumber(object value)
        {
            return value is double || value is float || value is decimal || value is int || value is long
                || value is short || value is byte || value is uint || value is ulong || value is ushort || value is sbyte;
        }
    }
}
