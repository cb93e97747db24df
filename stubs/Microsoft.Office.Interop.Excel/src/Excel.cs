// Stand-in for Microsoft.Office.Interop.Excel (Excel's COM automation): the members that the
// suite calls, reading and writing the workbook file through NPOI instead of a running Excel.
using System.IO;
using NPOI.SS.UserModel;

namespace Microsoft.Office.Interop.Excel
{
    public interface _Application
    {
        bool DisplayAlerts { get; set; }
        Workbooks Workbooks { get; }
        void Quit();
    }

    public interface Application : _Application { }

    public class ApplicationClass : Application
    {
        public bool DisplayAlerts { get; set; } = true;
        public Workbooks Workbooks { get; } = new Workbooks();
        public void Quit() { }
    }

    public class Workbooks
    {
        /// <summary>
        /// A workbook with the sheets of the file given as template.
        /// </summary>
        public Workbook Add(object template)
        {
            using (FileStream stream = File.OpenRead((string)template))
                return new WorkbookClass(WorkbookFactory.Create(stream));
        }
    }

    public interface _Workbook
    {
        Sheets Worksheets { get; }
        void SaveCopyAs(object filename);
        void Close(object saveChanges, object filename, object routeWorkbook);
    }

    public interface Workbook : _Workbook { }

    public class WorkbookClass : Workbook
    {
        private readonly IWorkbook _Book;

        internal WorkbookClass(IWorkbook book)
        {
            _Book = book;
            Worksheets = new Sheets(book);
        }

        public Sheets Worksheets { get; }

        public void SaveCopyAs(object filename)
        {
            using (MemoryStream buffer = new MemoryStream())
            {
                _Book.Write(buffer, true);
                File.WriteAllBytes((string)filename, buffer.ToArray());
            }
        }

        public void Close(object saveChanges, object filename, object routeWorkbook) { _Book.Close(); }
    }

    public class Sheets
    {
        private readonly IWorkbook _Book;

        internal Sheets(IWorkbook book) { _Book = book; }

        /// <summary>
        /// The sheet by its number, from 1.
        /// </summary>
        public object this[object index] { get { return new Worksheet(_Book.GetSheetAt((int)index - 1)); } }
    }

    public class Worksheet
    {
        private readonly ISheet _Sheet;

        internal Worksheet(ISheet sheet) { _Sheet = sheet; }

        /// <summary>
        /// From the first row to the last row that has cells.
        /// </summary>
        public Range UsedRange { get { return new Range(_Sheet, 1, 1, _Sheet.LastRowNum + 1); } }

        public CellsRange Cells { get { return new CellsRange(_Sheet); } }
    }

    public class CellsRange
    {
        private readonly ISheet _Sheet;

        internal CellsRange(ISheet sheet) { _Sheet = sheet; }

        public object this[object row, object column] { get { return new Range(_Sheet, (int)row, (int)column, 1); } }
    }

    public class Range
    {
        private readonly ISheet _Sheet;
        private readonly int _Row, _Column;

        internal Range(ISheet sheet, int row, int column, int count)
        {
            _Sheet = sheet; _Row = row; _Column = column; Count = count;
        }

        public int Count { get; }

        public Range Rows { get { return this; } }

        /// <summary>
        /// The cell's value: a number, text or bool; null for an empty cell.
        /// </summary>
        public object Value2
        {
            get
            {
                ICell cell = _Sheet.GetRow(_Row - 1)?.GetCell(_Column - 1);
                if (cell == null) return null;
                CellType type = cell.CellType == CellType.Formula ? cell.CachedFormulaResultType : cell.CellType;
                switch (type)
                {
                    case CellType.Numeric: return cell.NumericCellValue;
                    case CellType.Boolean: return cell.BooleanCellValue;
                    case CellType.Blank: return null;
                    default: return cell.StringCellValue;
                }
            }
            set
            {
                IRow row = _Sheet.GetRow(_Row - 1) ?? _Sheet.CreateRow(_Row - 1);
                ICell cell = row.GetCell(_Column - 1) ?? row.CreateCell(_Column - 1);
                if (value is double || value is int || value is decimal) cell.SetCellValue(System.Convert.ToDouble(value));
                else cell.SetCellValue(value == null ? null : value.ToString());
            }
        }
    }
}
