using System.Data;
using Torvoza.Eip;
using Xunit;

namespace Client.Tests
{
    /// <summary>
    /// The bills' size captions and warehouse options, read once through the agent and kept
    /// (in SessionTests, whose tests point the agent at their own service one after another).
    /// </summary>
    public partial class SessionTests
    {
        private static DataSet Table(string name, string[] columns, params string[][] rows)
        {
            DataTable dt = new DataTable(name);
            foreach (string column in columns) dt.Columns.Add(column);
            foreach (string[] row in rows) dt.Rows.Add(row);
            DataSet ds = new DataSet();
            ds.Tables.Add(dt);
            return ds;
        }

        [Fact]
        public void ASizeClassesSizesStandAtTheirSizeFields_AndAWarehouseOptionFallsBackToItsDefault()
        {
            CacheManager.MaxSizeCount = 3;
            DataSet sizes = Table("DictSize", new[] { "Size_Class", "FieldName", "Size" },
                new[] { "C1", "S2", "L" }, new[] { "C1", "S1", "M" }, new[] { "C2", "S1", "38" });
            using (new FakeCommonService("GetTableDataEx2", sizes))
            {
                Assert.Equal(new[] { "M", "L", "" }, CacheManager.GetGoodsSizeList("C1"));
            }
            Assert.Equal(new[] { "38", "", "" }, CacheManager.GetGoodsSizeList("C2 "));

            DataSet options = Table("ChannelOptions", new[] { "ChannelID", "Name", "Data" },
                new[] { "W1", "Ware_BillScanTextMode", "2" }, new[] { "W2", "Ware_BillScanTextMode", " " });
            using (FakeCommonService service = new FakeCommonService("CommonsGetTableData", options))
            {
                Assert.Equal("2", CacheManager.GetWarehouseOption("Ware_BillScanTextMode", "W1", "1"));
                Assert.Contains("OptionType = 'Warehouse'", service.Request.Result);
            }
            Assert.Equal("1", CacheManager.GetWarehouseOption("Ware_BillScanTextMode", "W2", "1"));
            Assert.Equal("", CacheManager.GetWarehouseOptions("Ware_Other", "W1"));
        }
    }
}
