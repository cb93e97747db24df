// Stand-in for Aspose.Cells (see Workbook.cs): a worksheet over an NPOI sheet.
using System;
using NPOI.SS.UserModel;

namespace Aspose.Cells
{
    public class Worksheet
    {
        internal readonly ISheet Sheet;

        internal Worksheet(Workbook workbook, ISheet sheet)
        {
            Sheet = sheet;
            Cells = new Cells(workbook, sheet);
            Pictures = new Drawing.PictureCollection(workbook, sheet);
        }

        public Cells Cells { get; }

        public string Name => Sheet.SheetName;

        public Drawing.PictureCollection Pictures { get; }

        /// <summary>Keeps the rows above <paramref name="freezedRows"/> and the columns left of <paramref name="freezedColumns"/> in view.</summary>
        public void FreezePanes(int row, int column, int freezedRows, int freezedColumns)
        {
            Sheet.CreateFreezePane(freezedColumns, freezedRows);
        }

        /// <summary>Widens the column to its longest text in the rows given; a CJK character counts twice.</summary>
        public void AutoFitColumn(int columnIndex, int firstRow, int lastRow)
        {
            int longest = 0;
            for (int r = firstRow; r <= Math.Min(lastRow, Sheet.LastRowNum); r++)
            {
                ICell cell = Sheet.GetRow(r)?.GetCell(columnIndex);
                if (cell == null || IsMergedAcrossColumns(r, columnIndex)) continue;
                string text = cell.CellType == CellType.Numeric ? cell.NumericCellValue.ToString() : cell.ToString();
                int width = 0;
                foreach (char c in text) width += c > 0x2E80 ? 2 : 1;
                longest = Math.Max(longest, width);
            }
            if (longest > 0)
                Sheet.SetColumnWidth(columnIndex, Math.Min(255, longest + 2) * 256);
        }

        private bool IsMergedAcrossColumns(int row, int column)
        {
            for (int i = 0; i < Sheet.NumMergedRegions; i++)
            {
                var region = Sheet.GetMergedRegion(i);
                if (region.IsInRange(row, column) && region.FirstColumn != region.LastColumn) return true;
            }
            return false;
        }
    }
}
