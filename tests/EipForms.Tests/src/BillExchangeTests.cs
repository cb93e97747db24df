using System;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using Torvoza.Eip.BillExchange;
using Xunit;

namespace EipForms.Tests
{
    /// <summary>
    /// 047: the import reads a date column from a sheet cell, telling date-formatted numbers from plain ones.
    /// </summary>
    public class BillExchangeTests
    {
        [Fact]
        public void DateCellsReadAsDatesAndPlainNumbersAsWholeNumbers()
        {
            IWorkbook workbook = new HSSFWorkbook();
            IRow row = workbook.CreateSheet("Sheet1").CreateRow(0);
            ICellStyle dateStyle = workbook.CreateCellStyle();
            dateStyle.DataFormat = workbook.CreateDataFormat().GetFormat("yyyy-MM-dd");
            ICell date = row.CreateCell(0);
            date.SetCellValue(new DateTime(2024, 5, 6));
            date.CellStyle = dateStyle;
            row.CreateCell(1).SetCellValue(12);
            row.CreateCell(2).SetCellValue(12.5);

            Assert.Equal(new DateTime(2024, 5, 6).ToString(), ImportHelper.getCellValueByDateTime(date));
            Assert.Equal("12", ImportHelper.getCellValueByDateTime(row.GetCell(1)));
            Assert.Equal("", ImportHelper.getCellValueByDateTime(row.GetCell(2)));
        }
    }
}
