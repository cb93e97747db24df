// Stand-in for the Excel automation interop (namespace Excel), which drives an installed Excel: the workbooks,
// cells and ranges that 069's carton import and export use, kept in an NPOI workbook and written with SaveCopyAs.
using System.IO;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using NPOI.SS.Util;

namespace Excel
{
    public enum XlHAlign { xlHAlignCenter = -4108, xlHAlignLeft = -4131, xlHAlignRight = -4152 }

    public enum XlVAlign { xlVAlignBottom = -4107, xlVAlignCenter = -4108, xlVAlignTop = -4160 }

    /// <summary>
    /// The running "Excel": its workbooks, and the cells and columns of the active (first) sheet.
    /// </summary>
    public class Application
    {
        public Application() { Workbooks = new Workbooks(this); }

        public Workbooks Workbooks { get; private set; }
        public string Caption { get; set; }
        public bool DisplayAlerts { get; set; }
        internal Workbook ActiveWorkbook { get; set; }
        private Worksheet ActiveSheet { get { return (Worksheet)ActiveWorkbook.Sheets[1]; } }

        /// <summary>Cells[row, column] (1-based) of the active sheet; setting one sets its value.</summary>
        public Range Cells { get { return ActiveSheet.Cells; } }
        public Range Columns { get { return ActiveSheet.Cells; } }

        public Range get_Range(object cell1, object cell2) { return ActiveSheet.get_Range(cell1, cell2); }

        public void Quit() { ActiveWorkbook = null; }
    }

    public class Workbooks
    {
        private readonly Application application;
        internal Workbooks(Application application) { this.application = application; }

        /// <summary>A new workbook of one sheet, or one opened from the file that template names.</summary>
        public Workbook Add(object template)
        {
            IWorkbook book;
            string file = template as string;
            if (file != null)
                using (FileStream stream = File.OpenRead(file)) book = WorkbookFactory.Create(stream);
            else
            {
                book = new HSSFWorkbook();
                book.CreateSheet("Sheet1");
            }
            application.ActiveWorkbook = new Workbook(book);
            return application.ActiveWorkbook;
        }
    }

    public class Workbook
    {
        internal readonly IWorkbook Book;
        internal Workbook(IWorkbook book) { Book = book; Sheets = new Sheets(this); }

        public Sheets Sheets { get; private set; }

        public void SaveCopyAs(string fileName)
        {
            using (FileStream stream = File.Create(fileName)) Book.Write(stream, true);
        }

        public void Close(object saveChanges, object fileName, object routeWorkbook) { }
    }

    public class Sheets
    {
        private readonly Workbook workbook;
        internal Sheets(Workbook workbook) { this.workbook = workbook; }

        /// <summary>The sheet at the 1-based index.</summary>
        public object this[object index] { get { return new Worksheet(workbook.Book, workbook.Book.GetSheetAt(System.Convert.ToInt32(index) - 1)); } }
    }

    public class Worksheet
    {
        internal readonly IWorkbook Book;
        internal readonly ISheet Sheet;
        internal Worksheet(IWorkbook book, ISheet sheet) { Book = book; Sheet = sheet; }

        public Range Cells { get { return new Range(this, 1, 1, int.MaxValue, int.MaxValue); } }
        public Range Rows { get { return Cells; } }

        /// <summary>The block from cell1 to cell2, each a Cells[row, column] range.</summary>
        public Range get_Range(object cell1, object cell2)
        {
            Range from = (Range)cell1, to = (Range)cell2;
            return new Range(this, from.Row, from.Column, to.Row, to.Column);
        }
    }

    /// <summary>
    /// A block of cells, 1-based and inclusive. Value2 reads the first cell and sets every cell.
    /// </summary>
    public class Range
    {
        private readonly Worksheet sheet;
        internal readonly int Row, Column, LastRow, LastColumn;

        internal Range(Worksheet sheet, int row, int column, int lastRow, int lastColumn)
        {
            this.sheet = sheet;
            Row = row; Column = column; LastRow = lastRow; LastColumn = lastColumn;
            Font = new Font(this);
            Borders = new Borders(this);
        }

        /// <summary>The cell at row, column counted from this range's first cell.</summary>
        public object this[object row, object column]
        {
            get { int r = Row + System.Convert.ToInt32(row) - 1, c = Column + System.Convert.ToInt32(column) - 1; return new Range(sheet, r, c, r, c); }
            set { ((Range)this[row, column]).Value2 = value; }
        }

        public object Value2
        {
            get
            {
                ICell cell = sheet.Sheet.GetRow(Row - 1)?.GetCell(Column - 1);
                if (cell == null) return null;
                CellType type = cell.CellType == CellType.Formula ? cell.CachedFormulaResultType : cell.CellType;
                switch (type)
                {
                    case CellType.Numeric: return cell.NumericCellValue;
                    case CellType.Boolean: return cell.BooleanCellValue;
                    case CellType.String: return cell.StringCellValue;
                    default: return null;
                }
            }
            set
            {
                foreach (ICell cell in CellsOf())
                {
                    if (value == null) cell.SetBlank();
                    else if (value is double || value is int || value is decimal || value is long || value is float) cell.SetCellValue(System.Convert.ToDouble(value));
                    else if (value is bool) cell.SetCellValue((bool)value);
                    // A leading apostrophe marks the rest as text, as Excel takes it; it is not part of the value.
                    else cell.SetCellValue(value.ToString().StartsWith("'") ? value.ToString().Substring(1) : value.ToString());
                }
            }
        }

        public Font Font { get; private set; }
        public Borders Borders { get; private set; }

        public object HorizontalAlignment
        {
            set
            {
                HorizontalAlignment a = (XlHAlign)value == XlHAlign.xlHAlignCenter ? NPOI.SS.UserModel.HorizontalAlignment.Center
                    : (XlHAlign)value == XlHAlign.xlHAlignRight ? NPOI.SS.UserModel.HorizontalAlignment.Right : NPOI.SS.UserModel.HorizontalAlignment.Left;
                Style(s => s.Alignment = a);
            }
        }

        public object VerticalAlignment
        {
            set
            {
                VerticalAlignment a = (XlVAlign)value == XlVAlign.xlVAlignCenter ? NPOI.SS.UserModel.VerticalAlignment.Center
                    : (XlVAlign)value == XlVAlign.xlVAlignTop ? NPOI.SS.UserModel.VerticalAlignment.Top : NPOI.SS.UserModel.VerticalAlignment.Bottom;
                Style(s => s.VerticalAlignment = a);
            }
        }

        public object RowHeight
        {
            set
            {
                float points = System.Convert.ToSingle(value);
                if (LastRow == int.MaxValue) sheet.Sheet.DefaultRowHeightInPoints = points;
                else for (int r = Row; r <= LastRow; r++) RowAt(r).HeightInPoints = points;
            }
        }

        /// <summary>"@" makes the cells text.</summary>
        public object NumberFormatLocal
        {
            set { short format = sheet.Book.CreateDataFormat().GetFormat(value.ToString() == "@" ? "@" : value.ToString()); Style(s => s.DataFormat = format); }
        }

        public void Merge(object across)
        {
            if (LastRow > Row || LastColumn > Column)
                sheet.Sheet.AddMergedRegion(new CellRangeAddress(Row - 1, LastRow - 1, Column - 1, LastColumn - 1));
        }

        /// <summary>Fits the width of each column that holds a value.</summary>
        public void AutoFit()
        {
            int last = 0;
            for (int r = sheet.Sheet.FirstRowNum; r <= sheet.Sheet.LastRowNum; r++)
                last = System.Math.Max(last, sheet.Sheet.GetRow(r)?.LastCellNum ?? 0);
            for (int c = 0; c < last; c++) sheet.Sheet.AutoSizeColumn(c);
        }

        internal IRow RowAt(int row)
        {
            return sheet.Sheet.GetRow(row - 1) ?? sheet.Sheet.CreateRow(row - 1);
        }

        private System.Collections.Generic.IEnumerable<ICell> CellsOf()
        {
            for (int r = Row; r <= LastRow; r++)
                for (int c = Column; c <= LastColumn; c++)
                {
                    IRow row = RowAt(r);
                    yield return row.GetCell(c - 1) ?? row.CreateCell(c - 1);
                }
        }

        /// <summary>Each cell gets a copy of its style with change made.</summary>
        internal void Style(System.Action<ICellStyle> change)
        {
            foreach (ICell cell in CellsOf())
            {
                ICellStyle style = sheet.Book.CreateCellStyle();
                style.CloneStyleFrom(cell.CellStyle);
                change(style);
                cell.CellStyle = style;
            }
        }

        internal short NearestColor(byte red, byte green, byte blue)
        {
            HSSFWorkbook book = sheet.Book as HSSFWorkbook;
            return book == null ? NPOI.HSSF.Util.HSSFColor.Black.Index : book.GetCustomPalette().FindSimilarColor(red, green, blue).Indexed;
        }

        internal IFont NewFont(ICellStyle style)
        {
            IFont font = sheet.Book.CreateFont();
            IFont old = sheet.Book.GetFontAt(style.FontIndex);
            font.FontHeightInPoints = old.FontHeightInPoints;
            font.IsBold = old.IsBold;
            font.Color = old.Color;
            return font;
        }
    }

    public class Font
    {
        private readonly Range range;
        internal Font(Range range) { this.range = range; }

        public object Size { set { Change(f => f.FontHeightInPoints = System.Convert.ToDouble(value)); } }
        public bool Bold { set { Change(f => f.IsBold = value); } }

        /// <summary>An RGB colour as Excel takes it (red in the low byte); the nearest colour of the palette.</summary>
        public object Color
        {
            set
            {
                int rgb = System.Convert.ToInt32(value);
                short index = range.NearestColor((byte)(rgb & 0xFF), (byte)((rgb >> 8) & 0xFF), (byte)((rgb >> 16) & 0xFF));
                Change(f => f.Color = index);
            }
        }

        private void Change(System.Action<IFont> change)
        {
            range.Style(s => { IFont f = range.NewFont(s); change(f); s.SetFont(f); });
        }
    }

    public class Borders
    {
        private readonly Range range;
        internal Borders(Range range) { this.range = range; }

        /// <summary>Thin borders round every cell of the range.</summary>
        public object Color
        {
            set { range.Style(s => { s.BorderTop = s.BorderBottom = s.BorderLeft = s.BorderRight = BorderStyle.Thin; }); }
        }
    }
}
