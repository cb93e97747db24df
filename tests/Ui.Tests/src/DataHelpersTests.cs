using System.Data;
using Torvoza.Common;
using Xunit;

namespace Ui.Tests
{
    /// <summary>The table and text helpers of Torvoza.Common.GenericCommon.</summary>
    public class DataHelpersTests
    {
        private static DataTable Customers()
        {
            DataTable dt = new DataTable();
            dt.Columns.Add("ID", typeof(string));
            dt.Columns.Add("Name", typeof(string));
            dt.Columns.Add("Shop", typeof(string));
            dt.Columns.Add("Amount", typeof(decimal));
            dt.Rows.Add("C1", "O'Neil", "A1", 10m);
            dt.Rows.Add("C2", "Smith", "A1", 5m);
            dt.Rows.Add("C3", "Lee", "B2", 0m);
            return dt;
        }

        [Fact]
        public void LookupsFindValuesThatHoldAQuote()
        {
            DataTable dt = Customers();

            Assert.Equal("C1", GenericCommon.GetDataRowByDataTableSelect(dt, "Name = 'O'Neil'")["ID"]);
            Assert.Equal("Smith", GenericCommon.GetValueFromDataTableByKey(dt, "Name", new object[] { "ID", "Shop" }, new object[] { "C2", "A1" }));
            Assert.Null(GenericCommon.GetDataRowArrayByDataTableSelect(dt, "Shop = 'Z9'"));
        }

        [Fact]
        public void GroupByTableSumsEachGroupIntoItsFirstRow()
        {
            DataTable grouped = GenericCommon.GroupByTable(Customers(), new[] { "Shop" }, new[] { "Amount" }, new[] { "Shop", "Amount" });

            Assert.Equal(2, grouped.Rows.Count);
            Assert.Equal(15m, grouped.Select("Shop = 'A1'")[0]["Amount"]);
            Assert.Equal(0m, grouped.Select("Shop = 'B2'")[0]["Amount"]);
        }

        [Fact]
        public void ZerosBecomeNullAndJoinedValuesSkipBlanksAndRepeats()
        {
            DataTable dt = Customers();
            dt.Rows.Add("C4", " ", "A1", 2m);

            GenericCommon.DataTableClearZeroToNull(dt);

            Assert.Equal(System.DBNull.Value, dt.Rows[2]["Amount"]);
            Assert.Equal(10m, dt.Rows[0]["Amount"]);
            Assert.Equal("A1;B2", GenericCommon.StringConnecter(dt, "Shop", ";"));
            Assert.Equal("O'Neil,Smith,Lee", GenericCommon.StringConnecter(dt, "Name", ","));
        }

        [Fact]
        public void TextHelpersConvertFullWidthSplitIdsAndRoundAwayFromZero()
        {
            Assert.Equal("A1,B", GenericCommon.ConvertSBCCaseToDBCCase("Ａ１，\u3000Ｂ"));
            Assert.Equal("A01", GenericCommon.SplitID(" A01 = Widget", "="));
            Assert.Equal(2.35m, GenericCommon.ForamtDecimal(2.345m, 2));
            Assert.True(GenericCommon.IsItemExistStringsBySeparator("A,B", "B", ","));
            Assert.False(GenericCommon.IsItemExistStringsBySeparator("A, B", "B", ","));
        }
    }
}
