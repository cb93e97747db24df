using System.Data;
using System.Data.Common;
using System.Text;
using Microsoft.Practices.EnterpriseLibrary.Data;
using Torvoza.Core;

namespace Torvoza.Kingshop.NewDal
{
    /// <summary>
    /// 网店可用的库存点([Type] 1 为店铺/渠道, 2 为仓库)及其库存, 供自动配货取数
    /// </summary>
    public static class KS2_StockSync
    {
        /// <summary>
        /// 网店设置的库存点(KS2_Stock)放入新临时表([Type], StockID, KSCustomer_ID), 可只取 stockID 一个
        /// </summary>
        public static string GetStockIDAndKSID(Database db, DbConnection conn, StringBuilder sb, string tbKSCustomer_ID, string stockID)
        {
            sb.Length = 0;
            sb.AppendLine("SELECT DISTINCT A.[Type], A.StockID, A.KSCustomer_ID");
            return Into(db, conn, sb, "FROM KS2_Stock A", tbKSCustomer_ID, stockID);
        }

        /// <summary>
        /// 多门店网店的门店库存范围(KS2_StoreStockRange)放入新临时表([Type], StockID, KSCustomer_ID, StoreID)
        /// </summary>
        public static string GetStockIDAndKSIDForMultiStore(Database db, DbConnection conn, StringBuilder sb, string tbKSCustomer_ID, string stockID)
        {
            sb.Length = 0;
            sb.AppendLine("SELECT DISTINCT A.[Type], A.StockID, A.KSCustomer_ID, A.StoreID");
            return Into(db, conn, sb, "FROM KS2_StoreStockRange A", tbKSCustomer_ID, stockID);
        }

        /// <summary>
        /// 连锁网店的门店对应仓库(KS2_RetailChainShop, KS2_RetailChainWarehouse, KS2_WarehouseShopConfig)
        /// 放入新临时表([Type], StockID, KSCustomer_ID, StoreID)
        /// </summary>
        public static string GetStockIDAndKSIDForChain(Database db, DbConnection conn, StringBuilder sb, string tbKSCustomer_ID, string stockID)
        {
            sb.Length = 0;
            sb.AppendLine("SELECT DISTINCT A.[Type], A.StockID, A.KSCustomer_ID, A.StoreID");
            return Into(db, conn, sb,
                "FROM (SELECT D.UnitType AS [Type], D.ID AS StockID, S.KSCustomer_ID, S.ShopNo AS StoreID\n" +
                "      FROM KS2_RetailChainShop S\n" +
                "      INNER JOIN KS2_WarehouseShopConfig B ON S.ShopNo = B.MainID AND S.KSCustomer_ID = B.KSCustomer_ID\n" +
                "      INNER JOIN KS2_RetailChainWarehouse C ON B.ID = C.WarehouseID AND B.KSCustomer_ID = C.KSCustomer_ID\n" +
                "      INNER JOIN KS2_WarehouseShopConfig D ON C.WarehouseID = D.MainID AND C.KSCustomer_ID = D.KSCustomer_ID) A",
                tbKSCustomer_ID, stockID);
        }

        /// <summary>
        /// 网店的店铺库存点放入新临时表(Customer_ID)
        /// </summary>
        public static string GetStockCustomerID(Database db, DbConnection conn, StringBuilder sb, string tbKSCustomer_ID, string stockID)
        {
            return StockIDsOfType(db, conn, sb, tbKSCustomer_ID, stockID, 1, "Customer_ID");
        }

        /// <summary>
        /// 网店的仓库库存点放入新临时表(Warehouse_No)
        /// </summary>
        public static string GetStockWarehouseNo(Database db, DbConnection conn, StringBuilder sb, string tbKSCustomer_ID, string stockID)
        {
            return StockIDsOfType(db, conn, sb, tbKSCustomer_ID, stockID, 2, "Warehouse_No");
        }

        /// <summary>
        /// 店铺库存(CStock)中订单货品的每码数量(Customer_ID, Goods_No, ColorID, Long, Size, Quantity), 减去本次已配的数量
        /// </summary>
        public static DataTable GetCustomerStockTable(string tbCustomer_ID, string tbRetailOrderGoods, string tbRetailOrderID, string soringStockTable)
        {
            return GetStockTable("CStock", "Customer_ID", 1, tbCustomer_ID, tbRetailOrderGoods, soringStockTable);
        }

        /// <summary>
        /// 仓库库存(Stock)中订单货品的每码数量(Warehouse_No, Goods_No, ColorID, Long, Size, Quantity), 减去本次已配的数量
        /// </summary>
        public static DataTable GetWarehouseStockTable(string tbWarehouse_No, string tbRetailOrderGoods, string tbRetailOrderID, string soringStockTable)
        {
            return GetStockTable("Stock", "Warehouse_No", 2, tbWarehouse_No, tbRetailOrderGoods, soringStockTable);
        }

        private static string Into(Database db, DbConnection conn, StringBuilder sb, string from, string tbKSCustomer_ID, string stockID)
        {
            string tableName = DatabaseService.NewTempTableName();
            sb.AppendLine("INTO [" + tableName + "]");
            sb.AppendLine(from);
            sb.AppendLine("WHERE EXISTS(SELECT 1 FROM [" + tbKSCustomer_ID + "] CA WHERE CA.KSCustomer_ID = A.KSCustomer_ID)");
            if (!string.IsNullOrEmpty(stockID))
                sb.AppendLine("AND A.StockID = @StockID");
            using (DbCommand cmd = db.GetSqlStringCommand(sb.ToString()))
            {
                if (!string.IsNullOrEmpty(stockID))
                    db.AddInParameter(cmd, "StockID", DbType.AnsiString, stockID);
                cmd.Connection = conn;
                cmd.ExecuteNonQuery();
            }
            return tableName;
        }

        private static string StockIDsOfType(Database db, DbConnection conn, StringBuilder sb, string tbKSCustomer_ID, string stockID, int type, string column)
        {
            string stockTable = GetStockIDAndKSID(db, conn, sb, tbKSCustomer_ID, stockID);
            string tableName = DatabaseService.NewTempTableName();
            sb.Length = 0;
            sb.AppendFormat("SELECT DISTINCT A.StockID AS [{0}] INTO [{1}] FROM [{2}] A WHERE A.[Type] = @Type", column, tableName, stockTable);
            using (DbCommand cmd = db.GetSqlStringCommand(sb.ToString()))
            {
                db.AddInParameter(cmd, "Type", DbType.Int32, type);
                cmd.Connection = conn;
                cmd.ExecuteNonQuery();
            }
            return tableName;
        }

        private static DataTable GetStockTable(string stockTable, string stockField, int stockType, string tbStockID, string tbRetailOrderGoods, string soringStockTable)
        {
            int sizeCount = Tool.GetSizeCount();
            StringBuilder sizeCase = new StringBuilder("CASE G.FieldName");
            for (int i = 1; i <= sizeCount; i++)
                sizeCase.AppendFormat(" WHEN 'S{0}' THEN A.S{0}", i);
            sizeCase.Append(" ELSE 0 END");

            StringBuilder sb = new StringBuilder();
            sb.AppendFormat("SELECT A.{0}, A.Goods_No, A.ColorID, A.Long, G.Size, SUM(ISNULL({1}, 0)) AS Quantity", stockField, sizeCase).AppendLine();
            sb.AppendLine("INTO #Stock");
            sb.AppendFormat("FROM {0} A", stockTable).AppendLine();
            sb.AppendLine("INNER JOIN vGoodsSize G ON G.Goods_No = A.Goods_No");
            sb.AppendFormat("INNER JOIN [{0}] T ON T.Goods_No = A.Goods_No AND T.ColorID = A.ColorID AND T.Long = A.Long AND T.Size = G.Size", tbRetailOrderGoods).AppendLine();
            sb.AppendFormat("WHERE EXISTS(SELECT 1 FROM [{0}] CA WHERE CA.{1} = A.{1})", tbStockID, stockField).AppendLine();
            sb.AppendFormat("GROUP BY A.{0}, A.Goods_No, A.ColorID, A.Long, G.Size", stockField).AppendLine();
            if (!string.IsNullOrWhiteSpace(soringStockTable))
            {
                sb.AppendLine("UPDATE A SET A.Quantity = A.Quantity - U.Quantity FROM #Stock A");
                sb.AppendFormat("INNER JOIN (SELECT StockID, Goods_No, ColorID, Long, Size, SUM(Quantity) AS Quantity FROM [{0}] WHERE StockType = @StockType", soringStockTable).AppendLine();
                sb.AppendLine("            GROUP BY StockID, Goods_No, ColorID, Long, Size) U");
                sb.AppendFormat("ON U.StockID = A.{0} AND U.Goods_No = A.Goods_No AND U.ColorID = A.ColorID AND U.Long = A.Long AND U.Size = A.Size", stockField).AppendLine();
            }
            sb.AppendLine("SELECT * FROM #Stock WHERE Quantity > 0");
            sb.AppendLine("DROP TABLE #Stock");

            Database db = DatabaseService.NewDatabase();
            DbCommand cmd = db.GetSqlStringCommand(sb.ToString());
            db.AddInParameter(cmd, "StockType", DbType.Int32, stockType);
            return db.ExecuteDataSet(cmd).Tables[0];
        }
    }
}
