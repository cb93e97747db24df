// Stand-in for Aspose.Cells (see Workbook.cs): a range of an NPOI sheet read into a DataTable.
using System;
using System.Data;
using NPOI.SS.UserModel;

namespace Aspose.Cells
{
    public partial class Cells
    {
        /// <summary>The index of the last column that holds a cell, -1 for an empty sheet.</summary>
        public int MaxColumn => MaxDataColumn;

        /// <summary>The index of the last row that holds a cell, -1 for an empty sheet.</summary>
        public int MaxDataRow => Rows.Count - 1;

        /// <summary>The range's values; with exportColumnName its first row gives the columns' names.</summary>
        public DataTable ExportDataTable(int firstRow, int firstColumn, int totalRows, int totalColumns, bool exportColumnName)
        {
            return Export(firstRow, firstColumn, totalRows, totalColumns, exportColumnName, false);
        }

        /// <summary>As ExportDataTable, each value as the text that the cell shows.</summary>
        public DataTable ExportDataTableAsString(int firstRow, int firstColumn, int totalRows, int totalColumns, bool exportColumnName)
        {
            return Export(firstRow, firstColumn, totalRows, totalColumns, exportColumnName, true);
        }

        private DataTable Export(int firstRow, int firstColumn, int totalRows, int totalColumns, bool exportColumnName, bool asString)
        {
            DataTable table = new DataTable();
            DataFormatter formatter = new DataFormatter();
            for (int c = 0; c < totalColumns; c++)
            {
                string name = exportColumnName ? formatter.FormatCellValue(sheet.GetRow(firstRow)?.GetCell(firstColumn + c)) : "";
                table.Columns.Add(name.Length == 0 || table.Columns.Contains(name) ? "Column" + (c + 1) : name, asString ? typeof(string) : typeof(object));
            }
            for (int r = firstRow + (exportColumnName ? 1 : 0); r < firstRow + totalRows; r++)
            {
                IRow row = sheet.GetRow(r);
                DataRow dataRow = table.NewRow();
                for (int c = 0; c < totalColumns; c++)
                {
                    ICell cell = row?.GetCell(firstColumn + c);
                    if (cell == null || cell.CellType == CellType.Blank) continue;
                    if (asString) dataRow[c] = formatter.FormatCellValue(cell);
                    else if (cell.CellType == CellType.Numeric) dataRow[c] = DateUtil.IsCellDateFormatted(cell) ? (object)cell.DateCellValue : cell.NumericCellValue;
                    else if (cell.CellType == CellType.Boolean) dataRow[c] = cell.BooleanCellValue;
                    else dataRow[c] = formatter.FormatCellValue(cell);
                }
                table.Rows.Add(dataRow);
            }
            return table;
        }
    }
}
