using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System.Linq;
using Xunit;

namespace Dal.Tests
{
    /// <summary>Commands that the jobs send on the caller's connection, recorded with no server.</summary>
    public class CommandTests
    {
        private readonly RecordingProvider provider = new RecordingProvider();
        private readonly RecordingDatabase db;
        private readonly DbConnection conn;

        public CommandTests()
        {
            db = new RecordingDatabase(provider);
            conn = db.CreateConnection();
        }

        private static object Param(SqlCommand command, string name) => command.Parameters[name].Value;

        [Fact]
        public void DictionaryChangesQueueOneCentralTaskPerChangedRow()
        {
            DataTable brands = new DataTable("DictBrand");
            brands.Columns.Add("Brand");
            brands.Rows.Add("KEEP");
            brands.Rows.Add("OLD");
            brands.Rows.Add("GONE");
            brands.AcceptChanges();
            brands.Rows[1]["Brand"] = "OLD";
            brands.Rows[2].Delete();
            brands.Rows.Add("NEW");
            List<int> removeRow = new List<int>();

            bool added = Torvoza.Central.Task.AddTask(db, conn, null, brands, "brand", "Brand", false, ref removeRow);

            Assert.True(added);
            var tasks = provider.Executed.Select(c => new { Type = Param(c, "@Task_Type"), Id = Param(c, "@Target_ID"), Target = Param(c, "@Target_Type") }).ToList();
            Assert.Equal(new object[] { "Update", "Delete", "Add" }, tasks.Select(t => t.Type));
            Assert.Equal(new object[] { "OLD", "GONE", "NEW" }, tasks.Select(t => t.Id));
            Assert.All(tasks, t => Assert.Equal("brand", t.Target));
            Assert.Equal(new[] { 2 }, removeRow);
        }

        [Fact]
        public void AQueuedTargetIsNotQueuedTwice()
        {
            DataTable colors = new DataTable();
            colors.Columns.Add("ColorID");
            colors.Rows.Add("01");
            provider.Scalars.Enqueue(1);
            List<int> removeRow = new List<int>();

            Assert.False(Torvoza.Central.Task.AddTask(db, conn, null, colors, "color", "ColorID", true, ref removeRow));
            Assert.Single(provider.Executed);
            Assert.StartsWith("SELECT COUNT(1) FROM Task", provider.Executed[0].CommandText);
        }

        [Fact]
        public void CustomerConditionFollowsTheUsersCustomerRights()
        {
            DataSet condition = new DataSet();
            DataTable find = condition.Tables.Add("Condition");
            find.Columns.Add("ID"); find.Columns.Add("Data");

            // No customer chosen and no user: the query is not filtered.
            Assert.Equal(string.Empty, Torvoza.Eip.DAL.Controls.Customer.GetCustomerTable(db, conn, condition, false));
            Assert.Empty(provider.Executed);

            // A user with the "全部" right sees every customer.
            find.Rows.Add("__UserNo", "U01");
            provider.Scalars.Enqueue(1);
            Assert.Equal(string.Empty, Torvoza.Eip.DAL.Controls.Customer.GetCustomerTable(db, conn, condition, false));

            // Any other user gets the customers of his edit rights.
            provider.Executed.Clear();
            provider.Scalars.Enqueue(0);
            string table = Torvoza.Eip.DAL.Controls.Customer.GetCustomerTable(db, conn, condition, true);

            Assert.StartsWith("#", table);
            Assert.Equal("U01", Param(provider.Executed[0], "@UserNo"));
            Assert.Equal("全部", Param(provider.Executed[0], "@All"));
            Assert.Contains("[RightCustEdit]", provider.Executed[0].CommandText);
            SqlCommand select = provider.Executed[1];
            Assert.Contains("INTO " + table + " FROM [Customer] A", select.CommandText);
            Assert.Contains("FROM [RightCustEdit] R WHERE R.UserNo = @UserNo AND R.[Customer_ID] = A.[Customer_ID]", select.CommandText);
            Assert.Equal("U01", Param(select, "@UserNo"));
        }

        [Fact]
        public void SizeRowsArePivotedIntoSizeColumns()
        {
            DataTable pivotValues = new DataTable();
            pivotValues.Columns.Add("Size");
            pivotValues.Rows.Add("S1");
            pivotValues.Rows.Add("S2");
            DataTable schema = new DataTable();
            foreach (string column in new[] { "No", "Goods_no", "ColorID", "Long", "Size", "Tmp" })
                schema.Columns.Add(column);
            provider.Tables.Enqueue(pivotValues);
            provider.Tables.Enqueue(schema);

            string table = Torvoza.Common.Dal.Commons.VerticalTohorizontal(db, conn, "#rows", "Size",
                new Dictionary<string, string> { { "", "Tmp" } }, null, new List<string> { "NO", "TMP" }, false, false, "1", "min");

            SqlCommand pivot = provider.Executed.Last();
            Assert.StartsWith("SELECT [Goods_no], [ColorID], [Long], min(CASE WHEN [Size] = @P0 THEN @Cell END) AS [S1], min(CASE WHEN [Size] = @P1 THEN @Cell END) AS [S2]", pivot.CommandText);
            Assert.Contains("INTO " + table + " FROM #rows", pivot.CommandText);
            Assert.EndsWith("GROUP BY [Goods_no], [ColorID], [Long]", pivot.CommandText);
            Assert.Equal("S1", Param(pivot, "@P0"));
            Assert.Equal("S2", Param(pivot, "@P1"));
            Assert.Equal("1", Param(pivot, "@Cell"));
        }

        [Fact]
        public void ALogEntryAndItsChangedValuesAreWrittenUnderOneId()
        {
            DataTable log = new DataTable("LogData");
            foreach (string column in new[] { "PcID", "Module", "Action", "BillNo", "UserNo" })
                log.Columns.Add(column);
            log.Columns.Add("LogTypeID", typeof(int));
            DataRow row = log.Rows.Add("PC1", "Goods", "保存", "G001", "U01", 3);
            provider.Scalars.Enqueue(42);

            Torvoza.Common.Dal.Log.WriteLogDetail(row, null, db, conn, "U01", "#detail");

            Assert.Equal(2, provider.Executed.Count);
            Assert.Equal("G001", Param(provider.Executed[0], "@BillNo"));
            Assert.Equal(3, Param(provider.Executed[0], "@LogTypeID"));
            Assert.Equal(System.DBNull.Value, Param(provider.Executed[0], "@IP"));
            Assert.Contains("FROM [#detail]", provider.Executed[1].CommandText);
            Assert.Equal(42, Param(provider.Executed[1], "@ID"));
        }

        [Fact]
        public void ABillsScannedLabelsAreReplacedAndReadBack()
        {
            Torvoza.Fgs.DAL.GoodsLabel.SaveGoodsLabelForBill(db, conn, null, "销售单", "CK001", new DataTable(), true, "Check");
            string detail = Torvoza.Fgs.DAL.GoodsLabel.GetBillGoodsLabelDetail(db, conn, null,
                Torvoza.Fgs.DAL.GoodsLabel.GetGoodsLabelBillName(Torvoza.Fgs.DAL.GoodsLabel.GoodsLabelBill.销售单), "CK001");

            Assert.Equal(2, provider.Executed.Count);
            Assert.StartsWith("DELETE FROM GoodsLabelBill", provider.Executed[0].CommandText);
            Assert.Equal("CK001", Param(provider.Executed[0], "@AccBillNo"));
            Assert.Contains("INTO " + detail, provider.Executed[1].CommandText);
            Assert.Equal("销售单", Param(provider.Executed[1], "@AccBillType"));
        }

        [Fact]
        public void ALastPriceWithoutACustomerComesFromThePriceScheme()
        {
            DataTable prices = new DataTable();
            foreach (string column in new[] { "QiPrice", "PuPrice", "BuPrice", "MaiPrice" })
                prices.Columns.Add(column, typeof(decimal));
            prices.Rows.Add(100m, 90m, 80m, 70m);
            provider.Scalars.Enqueue(3);    // the goods' posted deliveries, to any customer
            provider.Tables.Enqueue(prices);

            decimal price = Torvoza.Fgs.DAL.Generic.GetLastDeliveryPrice(db, conn, null, "", "G001", "铺货");

            Assert.Equal(90m, price);
            Assert.Equal("p_GetPriceByBatch", provider.Executed.Last().CommandText);
        }
    }
}
