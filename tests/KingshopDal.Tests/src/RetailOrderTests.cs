using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System.Linq;
using System.Text;
using Dal.Tests;
using Torvoza.Kingshop.NewDal;
using Xunit;

namespace KingshopDal.Tests
{
    /// <summary>SQL that the online-order jobs build, recorded with no server.</summary>
    public class RetailOrderTests
    {
        private readonly RecordingProvider provider = new RecordingProvider();
        private readonly RecordingDatabase db;
        private readonly DbConnection conn;

        public RetailOrderTests()
        {
            db = new RecordingDatabase(provider);
            conn = db.CreateConnection();
        }

        [Fact]
        public void AnEncryptedPlatformIsSearchedByItsReceiverIndexes()
        {
            DataTable condition = new DataTable();
            condition.Columns.Add("ID"); condition.Columns.Add("Data");
            condition.Rows.Add("KeyWordByPhoneIndexYZ", "idx-138 ");
            condition.Rows.Add("KeyWordByTextIndexAkc", " ");
            StringBuilder sql = new StringBuilder();

            KS2_RetailOrderProcess.GetWhereSqlByEncrypt(sql, condition, 20, "YZ");
            KS2_RetailOrderProcess.GetWhereSqlByEncrypt(sql, condition, 30, "Akc");
            DbCommand cmd = db.GetSqlStringCommand(sql.ToString());
            KS2_RetailOrderProcess.SetEncryptWhereSqlParamete(db, condition, cmd, "YZ");
            KS2_RetailOrderProcess.SetEncryptWhereSqlParamete(db, condition, cmd, "Akc");

            Assert.Equal("OR (A.PlatformID = 20 AND (A.ReceiverNameStringIndex=@KeyWordByPhoneIndexYZ OR A.ReceiverMobileStringIndex=@KeyWordByPhoneIndexYZ OR A.ReceiverPhoneStringIndex=@KeyWordByPhoneIndexYZ))",
                sql.ToString().Trim());
            Assert.Single(cmd.Parameters);
            Assert.Equal("idx-138", cmd.Parameters["@KeyWordByPhoneIndexYZ"].Value);
        }

        [Fact]
        public void AStoresShopStocksComeFromItsStockSetting()
        {
            string table = KS2_StockSync.GetStockCustomerID(db, conn, new StringBuilder(), "##ks", "");

            Assert.Equal(2, provider.Executed.Count);
            Assert.Contains("FROM KS2_Stock A", provider.Executed[0].CommandText);
            Assert.Contains("FROM [##ks] CA WHERE CA.KSCustomer_ID = A.KSCustomer_ID", provider.Executed[0].CommandText);
            SqlCommand select = provider.Executed[1];
            Assert.StartsWith("SELECT DISTINCT A.StockID AS [Customer_ID] INTO [" + table + "]", select.CommandText);
            Assert.Equal(1, select.Parameters["@Type"].Value);
        }

        [Fact]
        public void AnOrderTableUpdatesTheOrdersByKey()
        {
            DataTable orders = new DataTable();
            orders.Columns.Add("RetailOrderID"); orders.Columns.Add("ExpressNo"); orders.Columns.Add("Remark");

            Tool.UpdateByDataTable(db, conn, orders, "##o", "KS2_RetailOrder", "RetailOrderID", null, false, true, "A.IsLock = 0");
            Tool.CreateClusteredIndex(db, conn, new StringBuilder(), "##o", "IX_Goods", "Goods_No, ColorID");

            string update = provider.Executed[0].CommandText;
            Assert.StartsWith("UPDATE A SET A.[ExpressNo] = ISNULL(B.[ExpressNo], A.[ExpressNo]), A.[Remark] = ISNULL(B.[Remark], A.[Remark])", update);
            Assert.Contains("FROM [KS2_RetailOrder] A INNER JOIN ##o B ON A.[RetailOrderID] = B.[RetailOrderID]", update);
            Assert.Contains("WHERE A.IsLock = 0", update);
            Assert.DoesNotContain("INSERT", update);
            Assert.Equal("CREATE CLUSTERED INDEX [IX_Goods] ON ##o ([Goods_No], [ColorID])", provider.Executed[1].CommandText);
        }

        [Fact]
        public void AMergedOrderTakesTheNextNumberOfItsLength()
        {
            provider.Scalars.Enqueue("O0000000041");
            DbTransaction trans = conn.BeginTransaction();

            Assert.Equal("O0000000042", IDHelper.GetBillNo(db, conn, trans, "O", "KS2_RetailOrder", "RetailOrderID", "", 11));
            provider.Scalars.Enqueue(null);
            Assert.Equal("O0000000001", IDHelper.GetBillNo(db, conn, trans, "O", "KS2_RetailOrder", "RetailOrderID", "", 11));
            Assert.Contains("LIKE 'O%'", provider.Executed[0].CommandText);
        }
    }
}
