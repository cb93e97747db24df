using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Text;
using Microsoft.Practices.EnterpriseLibrary.Data;
using Microsoft.Practices.EnterpriseLibrary.Data.Sql;
using Torvoza.Core;
using Xunit;

namespace Core.Tests
{
    public class CoreTests
    {
        [Fact]
        public void CreateDatabaseTable_WritesSqlServerColumnsAndPrimaryKey()
        {
            DataTable table = new DataTable(" Goods ");
            DataColumn id = table.Columns.Add("GoodsID", typeof(string));
            id.MaxLength = 20;
            id.AllowDBNull = false;
            table.Columns.Add("Name", typeof(string)).MaxLength = 5000;
            table.Columns.Add("Qty", typeof(int));
            table.PrimaryKey = new[] { id };

            using (DbExecute db = new DbExecute("Data Source=127.0.0.1;Initial Catalog=none;Integrated Security=true"))
            {
                string sql = db.CreateDatabaseTable(table);
                Assert.StartsWith("CREATE TABLE Goods", sql);
                Assert.Contains("nvarchar(20) NOT NULL DEFAULT NULL", sql);
                Assert.Contains("nvarchar(max)  DEFAULT NULL", sql);
                Assert.Contains(" int DEFAULT NULL", sql);
                Assert.Contains(",PRIMARY KEY (GoodsID", sql);
                Assert.Equal(string.Empty, db.CreateDatabaseTable(new DataTable("Empty")));
            }
        }

        [Fact]
        public void CreateDatabaseTable_KeepsFractionsAndDates()
        {
            DataTable table = new DataTable("Sale");
            table.Columns.Add("Rate", typeof(double));
            table.Columns.Add("Amount", typeof(decimal));
            table.Columns.Add("SaleDate", typeof(DateTime));

            using (DbExecute db = new DbExecute("Data Source=127.0.0.1;Initial Catalog=none;Integrated Security=true"))
            {
                string sql = db.CreateDatabaseTable(table);
                Assert.Contains(" float DEFAULT NULL", sql);
                Assert.Contains("decimal(38,10) DEFAULT NULL", sql);
                Assert.Contains("datetime2 DEFAULT NULL", sql);
            }
        }

        [Fact]
        public void MD5Encoding_GivesTwoHexDigitsForEveryByte()
        {
            // MD5("abc") starts with the byte 0x90, a multiple of 16.
            Assert.Equal("900150983cd24fb0d6963f7d28e17f72", CommonService.MD5Encoding("abc", Encoding.UTF8));
        }

        [Fact]
        public void List2String_InBrackets_KeepsTheFirstElementWhole()
        {
            List<string> list = new List<string> { "A1", "B2" };
            Assert.Equal("(A1B2)", CommonService.List2String(list, true));
            Assert.Equal("(A1,B2)", CommonService.List2String(list, ",", true));
        }

        [Fact]
        public void EncryptedConfigValue_DecryptsBack_AndPlainValueStaysAsIs()
        {
            string connection = "server=.;database=shop;uid=sa";
            string encrypted = CommonService.Encrypt(connection);
            Assert.NotEqual(connection, encrypted);
            Assert.Equal(connection, CommonService.Decrypt(encrypted));
            Assert.Equal("plain value", CommonService.Decrypt("plain value"));
        }

        [Fact]
        public void GetServerUrl_PutsTheProxysServiceUnderTheChosenServer()
        {
            Assert.Equal("http://127.0.0.1:8080/ws/RegentCommon.asmx",
                CommonService.GetServerUrl("http://example.invalid/Service/RegentCommon.asmx", "http://127.0.0.1:8080/ws"));
            Assert.Equal("http://example.invalid/Service/RegentCommon.asmx",
                CommonService.GetServerUrl("http://example.invalid/Service/RegentCommon.asmx", ""));
        }

        [Fact]
        public void ConvertToDecimal_CapsAtPrecisionAndRounds_AndBadInputGivesZero()
        {
            Assert.Equal(999m, ConvertService.ConvertToDecimal(12345.678m, 5, 2));
            Assert.Equal(-999m, ConvertService.ConvertToDecimal(-12345.678m, 5, 2));
            Assert.Equal(12.35m, ConvertService.ConvertToDecimal("12.347", 5, 2));
            Assert.Equal(0m, ConvertService.ConvertToDecimal("abc", 5, 2));
        }

        [Fact]
        public void ConvertToInt_KeepsValueInsideItsBounds()
        {
            Assert.Equal(10, ConvertService.ConvertToInt("25", 1, 10));
            Assert.Equal(1, ConvertService.ConvertToInt("-3", 1, 10));
            Assert.Equal(0, ConvertService.ConvertToInt("x"));
        }

        [Fact]
        public void ConvertToSqlType_GivesAColumnThatHoldsEveryValueOfTheType()
        {
            Assert.Equal("TINYINT", ConvertService.ConvertToSqlType(typeof(byte)));
            Assert.Equal("SMALLINT", ConvertService.ConvertToSqlType(typeof(sbyte)));
        }

        [Fact]
        public void ConvertDbType_GivesATimeSpanATypeItsParameterTakes()
        {
            Database db = new SqlDatabase("Data Source=.;Initial Catalog=Shop");
            DbCommand command = db.GetSqlStringCommand("SELECT @Time");
            db.AddInParameter(command, "Time", ConvertService.ConvertDbType(typeof(TimeSpan)), TimeSpan.FromMinutes(90));
            Assert.Equal(TimeSpan.FromMinutes(90), command.Parameters["@Time"].Value);
        }
    }
}
