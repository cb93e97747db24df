using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using Xunit;

namespace Members.Tests
{
    /// <summary>
    /// 005's message form, which sends messages to members' mobile numbers.
    /// </summary>
    public class MessageSendTests
    {
        /// <summary>
        /// The numbers imported from an Excel sheet are those of its first column below the heading, a blank row between
        /// them skipped; the chosen file is left as it was.
        /// </summary>
        [Fact]
        public void ExcelImport_TakesTheNumbersAroundABlankRow_AndLeavesTheFileAsItWas()
        {
            string file = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".xls");
            NPOI.HSSF.UserModel.HSSFWorkbook book = new NPOI.HSSF.UserModel.HSSFWorkbook();
            NPOI.SS.UserModel.ISheet sheet = book.CreateSheet("Sheet1");
            sheet.CreateRow(0).CreateCell(0).SetCellValue("MobileTel");
            sheet.CreateRow(1).CreateCell(0).SetCellValue("13800000001");
            sheet.CreateRow(3).CreateCell(0).SetCellValue("13800000002");
            using (FileStream fs = File.Create(file)) book.Write(fs);
            byte[] before = File.ReadAllBytes(file);
            try
            {
                using (Torvoza.Eip.FormMessageSend form = new Torvoza.Eip.FormMessageSend())
                {
                    DataTable numbers = new DataTable("MobileTel");
                    numbers.Columns.Add("MobileTel", typeof(string));
                    typeof(Torvoza.Eip.FormMessageSend).GetMethod("GetMobileTelFromExcelFile", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, new object[] { numbers, file });

                    Assert.Equal(new[] { "13800000001", "13800000002" }, numbers.Rows.Cast<DataRow>().Select(r => r["MobileTel"]));
                    Assert.Equal(before, File.ReadAllBytes(file));
                }
            }
            finally { File.Delete(file); }
        }
    }
}
