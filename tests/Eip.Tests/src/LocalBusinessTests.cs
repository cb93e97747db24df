using System;
using System.Data;
using System.IO;
using Microsoft.Data.Sqlite;
using Regent.LocalBusiness;
using Xunit;

namespace Eip.Tests
{
    /// <summary>
    /// The local database of the offline modes: a scanned barcode file resolved against local goods and stock, a till's checks kept for upload.
    /// </summary>
    public class LocalBusinessTests : IDisposable
    {
        private readonly string file = Path.Combine(Path.GetTempPath(), "eip-" + Guid.NewGuid().ToString("N") + ".rg");

        public LocalBusinessTests()
        {
            File.WriteAllBytes(file, new byte[0]);   // like the shipped empty client_bak.rg
            Common.DataBaseName = file;
            new DictSizeBusiness().GetMaxSizeCount(); // first open lays out the tables
            Execute("INSERT INTO Goods (Goods_No, Goods_Name, Size_Class, UnitPrice, ShutOut) VALUES ('G1', 'Shirt', 'C1', 99, 0);" +
                    "INSERT INTO GoodsColor VALUES ('G1', '01', 'Red');" +
                    "INSERT INTO DictSize VALUES ('C1', 'S1', 'M'), ('C1', 'S2', 'L');" +
                    "INSERT INTO GoodsBarcode VALUES ('B-M', 'G1', '01', '', 'M'), ('B-L', 'G1', '01', '', 'L'), ('B-X', 'G1', '02', '', 'M');" +
                    "INSERT INTO CStock VALUES ('A1', 'G1', '01', '', 'S1', 5), ('A1', 'G1', '01', '', 'S2', 1);");
        }

        public void Dispose()
        {
            SqliteConnection.ClearAllPools();
            File.Delete(file);
        }

        private void Execute(string sql)
        {
            using (var connection = new SqliteConnection("Data Source=" + file))
            {
                connection.Open();
                using (var command = new SqliteCommand(sql, connection)) command.ExecuteNonQuery();
            }
        }

        private static DataSet Scans(params object[] barcodeQuantity)
        {
            var table = new DataTable();
            table.Columns.Add("编号");
            table.Columns.Add("条形码");
            table.Columns.Add("数量");
            for (int i = 0; i < barcodeQuantity.Length; i += 2) table.Rows.Add("A1", barcodeQuantity[i], barcodeQuantity[i + 1]);
            var ds = new DataSet();
            ds.Tables.Add(table);
            return ds;
        }

        private static DataRow Row(DataSet ds, string barcode)
        {
            return ds.Tables[0].Select("Barcode = '" + barcode + "'")[0];
        }

        [Fact]
        public void ScannedBarcodesAreSummedAndResolvedToGoodsColourAndSize()
        {
            DataSet ds = new GoodsBusiness().GetGoodsInfoByBarcode("SYSTEM", "A1", Scans("B-M", "2", "B-M", "1"), false);

            DataRow row = Row(ds, "B-M");
            Assert.Equal(1, ds.Tables[0].Rows.Count);
            Assert.Equal(3m, row["Counts"]);
            Assert.Equal("G1", row["Goods_No"]);
            Assert.Equal("Red", row["Color"]);
            Assert.Equal("S1", row["FieldName"]);
            Assert.Equal(0, row["Status"]);
        }

        [Fact]
        public void UnknownBarcodesColoursAndShortShopStockGetTheirStatus()
        {
            DataSet ds = new GoodsBusiness().GetGoodsInfoByBarcode("SYSTEM", "A1", Scans("B-M", "5", "B-L", "2", "NONE", "1", "B-X", "1"), true);

            Assert.Equal(0, Row(ds, "B-M")["Status"]);
            Assert.Equal(-3, Row(ds, "B-L")["Status"]);
            Assert.Equal(1m, Row(ds, "B-L")["StockQuantity"]);
            Assert.Equal(-1, Row(ds, "NONE")["Status"]);
            Assert.Equal(-5, Row(ds, "B-X")["Status"]);
        }

        [Fact]
        public void ShopOptionsAndGoodsSizesReadTheLocalTables()
        {
            Execute("INSERT INTO ChannelOptions VALUES ('Customer', 'A1', 'Cust_AllowMinusStock', '1'), ('Warehouse', 'A1', 'Cust_AllowMinusStock', '0');");

            Assert.Equal("1", ChannelOptions.GetCustomerValue("A1", "Cust_AllowMinusStock"));
            Assert.Equal("", ChannelOptions.GetCustomerValue("A2", "Cust_AllowMinusStock"));
            DataTable sizes = new GoodsBusiness().GetGoodsSize("G1");
            Assert.Equal(new[] { "M", "L" }, new[] { sizes.Rows[0]["Size"], sizes.Rows[1]["Size"] });
            Assert.Equal(2, new DictSizeBusiness().GetMaxSizeCount());
        }

        [Fact]
        public void ACheckKeptOfflineIsReadAsStoredWhateverTheOtherChecksHold()
        {
            CheckBusiness store = new CheckBusiness();
            decimal[][] sales = { new[] { 1m, 99m }, new[] { 1m, 129m }, new[] { 0.9m, 116.1m } };
            for (int i = 0; i < sales.Length; i++)
            {
                DataTable detail = store.GetCheckDetail("");
                DataRow line = detail.NewRow();
                line["CheckID"] = "C" + i;
                line["Discount"] = sales[i][0];
                line["RetailPriceUP"] = line["Amount"] = sales[i][1];
                detail.Rows.Add(line);
                var check = new DataSet();
                check.Tables.Add(detail);
                store.WriteCheck("C" + i, check);
            }

            DataRow read = store.GetCheckDetail("C2").Rows[0];
            Assert.Equal(new object[] { 0.9m, 116.1m, 116.1m }, new[] { read["Discount"], read["RetailPriceUP"], read["Amount"] });
        }
    }
}
