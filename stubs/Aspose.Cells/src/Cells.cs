// Stand-in for Aspose.Cells (see Workbook.cs): cells, merges and row heights of an NPOI sheet.
using System;
using NPOI.SS.UserModel;
using NPOI.SS.Util;

namespace Aspose.Cells
{
    public partial class Cells
    {
        private readonly Workbook workbook;
        private readonly ISheet sheet;

        internal Cells(Workbook workbook, ISheet sheet)
        {
            this.workbook = workbook;
            this.sheet = sheet;
        }

        public Cell this[int row, int column]
        {
            get
            {
                IRow sheetRow = sheet.GetRow(row) ?? sheet.CreateRow(row);
                return new Cell(workbook, sheetRow.GetCell(column) ?? sheetRow.CreateCell(column));
            }
        }

        public RowCollection Rows => new RowCollection(sheet);

        /// <summary>The index of the last column that holds a cell, -1 for an empty sheet.</summary>
        public int MaxDataColumn
        {
            get
            {
                int max = -1;
                for (int r = sheet.FirstRowNum; r <= sheet.LastRowNum; r++)
                {
                    IRow row = sheet.GetRow(r);
                    if (row != null) max = Math.Max(max, row.LastCellNum - 1);
                }
                return max;
            }
        }

        public void Merge(int firstRow, int firstColumn, int totalRows, int totalColumns)
        {
            if (totalRows * totalColumns > 1)
                sheet.AddMergedRegion(new CellRangeAddress(firstRow, firstRow + totalRows - 1, firstColumn, firstColumn + totalColumns - 1));
        }

        /// <summary>Sets the row's height in points.</summary>
        public void SetRowHeight(int row, double height)
        {
            (sheet.GetRow(row) ?? sheet.CreateRow(row)).HeightInPoints = (float)height;
        }

        public int GetColumnWidthPixel(int column) => (int)sheet.GetColumnWidthInPixels(column);
    }

    public class Cell
    {
        private readonly Workbook workbook;
        private readonly ICell cell;

        internal Cell(Workbook workbook, ICell cell)
        {
            this.workbook = workbook;
            this.cell = cell;
        }

        /// <summary>Numbers and dates keep their type; null and DBNull leave the cell blank.</summary>
        public void PutValue(object value)
        {
            switch (value)
            {
                case null:
                case DBNull _:
                    cell.SetBlank();
                    break;
                case string text:
                    cell.SetCellValue(text);
                    break;
                case bool flag:
                    cell.SetCellValue(flag);
                    break;
                case DateTime date:
                    cell.SetCellValue(date);
                    break;
                case IConvertible number when number.GetTypeCode() >= TypeCode.SByte && number.GetTypeCode() <= TypeCode.Decimal:
                    cell.SetCellValue(Convert.ToDouble(value));
                    break;
                default:
                    cell.SetCellValue(value.ToString());
                    break;
            }
        }

        /// <summary>The cell's value: text, a number, a date for a date-formatted number, a flag; null for a blank cell.</summary>
        public object Value
        {
            get
            {
                CellType type = cell.CellType == CellType.Formula ? cell.CachedFormulaResultType : cell.CellType;
                switch (type)
                {
                    case CellType.String: return cell.StringCellValue;
                    case CellType.Numeric: return DateUtil.IsCellDateFormatted(cell) ? (object)cell.DateCellValue : cell.NumericCellValue;
                    case CellType.Boolean: return cell.BooleanCellValue;
                    default: return null;
                }
            }
            set { PutValue(value); }
        }

        public void SetStyle(Style style)
        {
            cell.CellStyle = style.ToCellStyle();
        }
    }
}

namespace Aspose.Cells
{
    /// <summary>The sheet's rows: a row that holds no cell is null.</summary>
    public class RowCollection
    {
        private readonly ISheet sheet;

        internal RowCollection(ISheet sheet) { this.sheet = sheet; }

        public int Count => sheet.PhysicalNumberOfRows == 0 ? 0 : sheet.LastRowNum + 1;

        public Row this[int index] => sheet.GetRow(index) == null ? null : new Row(sheet.GetRow(index));
    }

    public class Row
    {
        private readonly IRow row;

        internal Row(IRow row) { this.row = row; }

        public int Index => row.RowNum;
    }
}
