using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using NPOI.SS.UserModel;
using NPOI.XSSF.UserModel;
using Torvoza.Report.Export;
using Xunit;

namespace ReportExport.Tests
{
    /// <summary>A server-side report written to a workbook, read back from the xlsx file.</summary>
    public class ServerExportTests
    {
        private static DataTable Table(string name, params string[] columns)
        {
            DataTable table = new DataTable(name);
            foreach (string column in columns)
                table.Columns.Add(column);
            return table;
        }

        [Fact]
        public void AReportIsWrittenWithHeaderTitlesBodyAndTotals()
        {
            ExcelHeader header = new ExcelHeader("销售报表");
            header.Add(new Dictionary<string, string> { { "店铺", "A1" }, { "品牌", " " } });
            header.AddDate("2024-05-01", "");
            DataTable headerData = Table("Header", "Text");
            foreach (string line in header.Data)
                headerData.Rows.Add(line);

            DataTable titles = new DataTable("Title");
            titles.Columns.Add("Caption");
            foreach (string column in new[] { "RowIndex", "ColumnIndex", "RowSpan", "ColumnSpan" })
                titles.Columns.Add(column, typeof(int));
            titles.Rows.Add("货号", 0, 0, 1, 1);
            titles.Rows.Add("金额", 0, 1, 1, 1);

            DataTable body = new DataTable("Body");
            body.Columns.Add("货号");
            body.Columns.Add("金额", typeof(decimal));
            body.Columns.Add("成本", typeof(decimal));
            body.Rows.Add(" G001 ", 12.5m, 3m);
            body.Rows.Add("G002", 7m, 1m);

            DataTable scheme = Table("Scheme", "ColumnName", "DataTypeName", "NumericScale");
            scheme.Rows.Add("货号", "string", "0");
            scheme.Rows.Add("金额", "decimal", "2");
            scheme.Rows.Add("成本", "decimal", "2");

            DataTable totals = new DataTable("Total");
            totals.Columns.Add("金额", typeof(decimal));
            totals.Rows.Add(19.5m);

            ServerAspose export = new ServerAspose
            {
                FileName = "report-" + Guid.NewGuid().ToString("N") + ".xlsx",
                HeaderData = headerData,
                TitleData = titles,
                BodyData = body,
                TotalData = totals,
                SchemeData = scheme
            };
            export.ExcludeField.Add("成本");
            export.BuildExcel();

            string path = AppDomain.CurrentDomain.BaseDirectory + export.FileName;
            ISheet sheet;
            using (FileStream stream = File.OpenRead(path))
                sheet = new XSSFWorkbook(stream).GetSheetAt(0);
            File.Delete(path);

            Assert.Equal("销售报表", sheet.GetRow(0).GetCell(0).StringCellValue);
            Assert.Equal("店铺：A1", sheet.GetRow(1).GetCell(0).StringCellValue);
            Assert.Equal("日期条件：2024-05-01", sheet.GetRow(2).GetCell(0).StringCellValue);
            Assert.Equal("货号", sheet.GetRow(3).GetCell(0).StringCellValue);
            Assert.Equal("金额", sheet.GetRow(3).GetCell(1).StringCellValue);
            Assert.Equal("G001", sheet.GetRow(4).GetCell(0).StringCellValue);
            Assert.Equal(12.5, sheet.GetRow(4).GetCell(1).NumericCellValue);
            Assert.Equal("######0.00", sheet.GetRow(4).GetCell(1).CellStyle.GetDataFormatString());
            Assert.Equal(7, sheet.GetRow(5).GetCell(1).NumericCellValue);
            // The excluded column is left out of every row.
            Assert.Null(sheet.GetRow(4).GetCell(2));
            Assert.Equal("总计", sheet.GetRow(6).GetCell(0).StringCellValue);
            Assert.Equal(19.5, sheet.GetRow(6).GetCell(1).NumericCellValue);
        }

        /// <summary>A grid written by GridAspose: each cell under its own column, the closing line under the last row.</summary>
        [Fact]
        public void EachCellTakesItsColumnsValueAndTheClosingLineFollowsTheLastRow()
        {
            DataTable body = new DataTable("Body");
            body.Columns.Add("货号");
            body.Columns.Add("金额", typeof(decimal));
            body.Rows.Add("G001", 12.5m);
            body.Rows.Add("G002", 7m);
            // The grid shows 金额 before 货号, the other way round from the table.
            GridView view = new GridView();
            view.Columns.AddVisible("金额");
            view.Columns.AddVisible("货号");
            new GridControl { MainView = view, DataSource = body };

            DataTable header = new DataTable("Header");
            header.Columns.Add("Text");
            header.Rows.Add("销售报表");
            DataTable end = header.Clone();
            end.Rows.Add("制表人：SYSTEM");
            DataTable scheme = new DataTable("Scheme");
            foreach (string column in new[] { "ColumnName", "DataTypeName", "NumericScale" })
                scheme.Columns.Add(column);
            scheme.Rows.Add("货号", "string", "0");
            scheme.Rows.Add("金额", "decimal", "2");

            string path = Path.Combine(Path.GetTempPath(), "grid-" + Guid.NewGuid().ToString("N") + ".xlsx");
            new GridAspose { GridView = view, HeaderData = header, EndData = end, SchemeData = scheme }.BuildExcel(path);
            ISheet sheet;
            using (FileStream stream = File.OpenRead(path))
                sheet = new XSSFWorkbook(stream).GetSheetAt(0);
            File.Delete(path);

            Assert.Equal("金额", sheet.GetRow(1).GetCell(0).StringCellValue);
            Assert.Equal(12.5, sheet.GetRow(2).GetCell(0).NumericCellValue);
            Assert.Equal("G001", sheet.GetRow(2).GetCell(1).StringCellValue);
            Assert.Equal("G002", sheet.GetRow(3).GetCell(1).StringCellValue);
            Assert.Equal("制表人：SYSTEM", sheet.GetRow(4).GetCell(0).StringCellValue);
        }
    }
}
