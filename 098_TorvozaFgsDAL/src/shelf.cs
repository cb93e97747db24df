/*
 * Builds a shop's shelf listing from current stock, the latest posted transfer-in dates and the
 * Shelf table, and writes shelf status changes back to Shelf. GetData opens one DataAccess
 * connection and keeps it open. GetCStock and GetMaxTinDate fill two "##" temporary tables on that
 * connection. One batch then combines those tables into a third, and the result is returned joined
 * with Goods and vGoodsColor. The helpers must run first because the batch reads their tables.
 * UpdateData copies the caller's first DataTable into a temporary table, then inserts missing
 * Shelf rows and updates the existing ones for the shop.
 */
using System;
using System.Text;
using System.Data;
using System.Data.SqlClient;

using Torvoza.Core;
using Microsoft.Practices.EnterpriseLibrary.Data;
using Dorvitec.DB;

namespace Torvoza.Fgs.DAL
{
    public class Shelf
    {

        public static DataSet GetData(string customer_ID)
        {
            DataAccess da = new DataAccess();
            // The connection is held open across all commands of this method, because a "##" table
            // is dropped once the session that created it ends, and later statements read the
            // tables made by earlier ones.
            da.ManualConnection = true;
            da.Connection = da.NewConnection();
            da.Open();

            // Each call gets fresh names of "##" plus 32 hex digits, so concurrent calls never
            // share these global temporary tables.
            string tbShelf = "##"  + System.Guid.NewGuid().ToString().Replace("-", "");
            string tbCStock = "##" + System.Guid.NewGuid().ToString().Replace("-", "");
            string tbMaxTinDate = "##" + System.Guid.NewGuid().ToString().Replace("-", "");

            GetCStock(da, customer_ID, tbCStock);

            GetMaxTinDate(da, customer_ID, tbMaxTinDate);

            StringBuilder cmdText = new StringBuilder();
            cmdText.Length = 0;
            // First pass lists every goods and colour with positive stock. Status falls back to 0
            // when the shop has no Shelf row, and TinDate stays NULL when nothing was posted in.
            // For example, 5 in stock with no Shelf row gives Status 0.
            cmdText.AppendLine("SELECT d.SaleRange, a.Goods_No, a.ColorID ");
            cmdText.AppendLine("     , b.TinDate, a.Quantity, ISNULL(c.Status, 0) AS Status");
            cmdText.AppendLine("INTO " + tbShelf);
            cmdText.AppendFormat("FROM {0} a \n", tbCStock);
            cmdText.AppendFormat("     LEFT JOIN {0} b ON a.Goods_No = b.Goods_No AND a.ColorID = b.ColorID \n", tbMaxTinDate);
            cmdText.AppendLine("     LEFT JOIN Shelf c ON c.Goods_No = a.Goods_No AND c.ColorID = a.ColorID AND c.Customer_ID = @Customer_ID");
            // GoodsSaleInformation is matched on goods only, so one SaleRange applies to every
            // colour of a goods item.
            cmdText.AppendLine("     LEFT JOIN GoodsSaleInformation d ON d.Goods_No = a.Goods_No AND d.Customer_ID = @Customer_ID");
            cmdText.AppendLine("WHERE ISNULL(a.Quantity, 0) > 0");

            cmdText.AppendLine();
            // Second pass adds the shop's items still marked on shelf (Status 1) whose stock is now
            // zero or missing, so sold-out goods still on display are listed too.
            cmdText.AppendLine("INSERT INTO " + tbShelf);
            // SaleRange prefers GoodsSaleInformation and falls back to the value stored in Shelf.
            // Quantity here is NULL when the item has no stock row, or zero or negative otherwise.
            cmdText.AppendLine("SELECT ISNULL(d.SaleRange, a.SaleRange) AS SaleRange, a.Goods_No, a.ColorID");
            cmdText.AppendLine("     , b.TinDate, c.Quantity, a.Status");
            cmdText.AppendLine("FROM Shelf a");
            cmdText.AppendFormat("     LEFT JOIN {0} b ON a.Goods_No = b.Goods_No AND a.ColorID = b.ColorID \n", tbMaxTinDate);
            // No newline is appended here; the leading spaces of the next line keep the two joins
            // apart in the SQL text.
            cmdText.AppendFormat("     LEFT JOIN {0} c ON c.Goods_No = a.Goods_No AND c.ColorID = a.ColorID ", tbCStock);
            cmdText.AppendLine("     LEFT JOIN GoodsSaleInformation d ON d.Goods_No = a.Goods_No AND d.Customer_ID = @Customer_ID");
            cmdText.AppendLine("WHERE a.Status = 1 AND a.Customer_ID = @Customer_ID");
            cmdText.AppendLine("     AND ISNULL(c.Quantity, 0) <= 0");

            var cmd = new DataAccess.CommandStruct();
            cmd.CommandText = cmdText.ToString();
            cmd.Parameters = new IDataParameter[] 
            {
                da.AddParameter("@Customer_Id", DataAccess.DataType.Char),
            };
            cmd.Parameters[0].Value = customer_ID;
            cmd.CommandType = CommandType.Text;
            // Both the SELECT INTO and the INSERT run as one batch, so the shelf table exists
            // before the second pass writes to it.
            da.ExecuteNonQuery(cmd);

            cmdText.Length = 0;
            // Inner joins drop any row whose goods is missing from Goods or whose goods and colour
            // pair is missing from vGoodsColor. No ORDER BY is given, so row order is not fixed.
            cmdText.AppendLine("SELECT a.SaleRange, a.Goods_No, g.Goods_Name, a.ColorID, vgc.Color ");
            cmdText.AppendLine("     , a.TinDate, a.Quantity, a.Status");            
            cmdText.AppendFormat("FROM {0} a \n", tbShelf);
            cmdText.AppendLine("     INNER JOIN Goods g ON g.Goods_No = a.Goods_No");
            cmdText.AppendLine("     INNER JOIN vGoodsColor vgc ON vgc.Goods_No = a.Goods_No AND vgc.ColorID = a.ColorID");

            DataSet ds = da.ExecuteQueryDataSet(cmdText.ToString());

            da.ManualConnection = false;
            da.Close();
            return ds;
        }

        /// <summary>
        /// Returns the count that ExecuteNonQuery reports for the insert-then-update batch. The
        /// first table of ds must supply SaleRange, Goods_No, ColorID and Status columns.
        /// </summary>
        public static int UpdateData(DataSet ds, string customer_ID)
        {
            DataAccess da = new DataAccess();
            da.ManualConnection = true;
            da.Connection = da.NewConnection();
            da.Open();

            DataTable dt = ds.Tables[0];
            // The returned temporary table name is used by both statements below, on this same
            // open connection.
            string sourceDataTmpTable = da.DataTableToSqlTmpTable(string.Empty, dt);

            StringBuilder cmdText = new StringBuilder();
            cmdText.Length = 0;
            // Only goods and colour pairs with no Shelf row of this shop are inserted; a new row gets
            // today's date as UpShelfDate when Status is 1 and as DownShelfDate when Status is 2.
            cmdText.AppendLine("INSERT INTO Shelf ( Customer_ID, SaleRange, Goods_No, ColorID, [Status]");
            cmdText.AppendLine("                    , UpShelfDate, DownShelfDate )");
            cmdText.AppendLine("SELECT @Customer_ID, SaleRange, Goods_No, ColorID, [Status] ");
            // CONVERT style 120 gives yyyy-mm-dd hh:mi:ss, and VARCHAR(10) keeps only the date
            // part, so the cast back yields today at midnight.
            cmdText.AppendLine("       , CASE [Status] WHEN 1 THEN  CAST(CONVERT(VARCHAR(10), GETDATE(), 120) AS DATETIME) ELSE NULL END AS UpShelfDate");
            cmdText.AppendLine("       , CASE [Status] WHEN 2 THEN  CAST(CONVERT(VARCHAR(10), GETDATE(), 120) AS DATETIME) ELSE NULL END AS DownShelfDate");
            cmdText.AppendFormat("FROM {0} a \n", sourceDataTmpTable);
            cmdText.AppendLine("WHERE NOT EXISTS (SELECT 1 FROM Shelf WHERE Customer_ID = @Customer_ID AND Goods_No = a.Goods_No AND ColorID = a.ColorID)");

            cmdText.AppendLine();
            // The update also matches rows just inserted and sets the same values again. On every
            // matched row the dates are reset to today even when Status has not changed. Status 2
            // has no UpShelfDate branch, so it clears UpShelfDate to NULL; a Status outside 0 to 2
            // clears both dates.
            cmdText.AppendLine("UPDATE a");
            cmdText.AppendLine("SET a.SaleRange = b.SaleRange, a.[Status] = b.[Status]");
            cmdText.AppendLine("    , a.UpShelfDate = CASE b.[Status] WHEN 0 THEN NULL ");
            cmdText.AppendLine("                     WHEN 1 THEN CAST(CONVERT(VARCHAR(10), GETDATE(), 120) AS DATETIME)");
            cmdText.AppendLine("                     END");
            cmdText.AppendLine("    , a.DownShelfDate = CASE b.[Status] WHEN 0 THEN NULL ");
            cmdText.AppendLine("                     WHEN 1 THEN NULL ");
            cmdText.AppendLine("                     WHEN 2 THEN CAST(CONVERT(VARCHAR(10), GETDATE(), 120) AS DATETIME)");
            cmdText.AppendLine("                     END");
            cmdText.AppendLine("FROM Shelf a");
            cmdText.AppendFormat("     INNER JOIN {0} b ON a.Customer_ID = @Customer_ID AND a.Goods_No = b.Goods_No AND a.ColorID = b.ColorID \n", sourceDataTmpTable);

            DataAccess.CommandStruct cmd = new DataAccess.CommandStruct();
            cmd.CommandText = cmdText.ToString();
            cmd.Parameters = new IDataParameter[] 
            {
                da.AddParameter("@Customer_Id", DataAccess.DataType.Char),
            };
            cmd.Parameters[0].Value = customer_ID;
            cmd.CommandType = CommandType.Text;
            int rows = da.ExecuteNonQuery(cmd);

            da.ManualConnection = false;
            da.Close();
            return rows;
        }

        /// <summary>
        /// Writes one row per goods and colour for the shop into tbCStock. Quantity is the
        /// expression that SizeField builds over sizeCount columns of alias "a.", read from the
        /// source name that ReCalcStockByCustomer returns on the shared connection.
        /// </summary>
        private static void GetCStock(DataAccess da, string customer_ID, string tbCStock)
        {
            string CStock = Stock.ReCalcStockByCustomer(da,"", customer_ID, "", "", DateTime.MinValue, DateTime.MinValue);
            int sizeCount = Generic.GetMaxSizeCount();

            StringBuilder cmdText = new StringBuilder();
            cmdText.Length = 0;
            cmdText.AppendLine("SELECT a.Goods_No, a.ColorId");
            cmdText.AppendFormat(", {0} AS Quantity \n", SizeField.GetSizeSumField(sizeCount, "a."));
            cmdText.AppendLine("INTO " + tbCStock);
            cmdText.AppendLine("FROM " + CStock + " a");
            cmdText.AppendLine("WHERE a.Customer_Id = @Customer_Id");
            // Grouping on goods and colour merges several source rows of a pair into one Quantity.
            cmdText.AppendLine("GROUP BY a.Goods_No, a.ColorId");

            var cmd = new DataAccess.CommandStruct();
            cmd.CommandText = cmdText.ToString();
            cmd.Parameters = new IDataParameter[] 
            {
                da.AddParameter("@Customer_Id", DataAccess.DataType.Char),
            };
            cmd.Parameters[0].Value = customer_ID;
            cmd.CommandType = CommandType.Text;
            da.ExecuteNonQuery(cmd);
        }

        /// <summary>
        /// Stores, per goods and colour, the latest Tin_Date of posted transfers (Posted = 1) whose
        /// TinShop is this shop, by walking from header to goods to detail rows.
        /// </summary>
        private static void GetMaxTinDate(DataAccess da, string customer_ID, string tbMaxTinDate)
        {
            StringBuilder cmdText = new StringBuilder();
            cmdText.Length = 0;
            cmdText.AppendLine("SELECT  b.Goods_No, c.ColorID, MAX(a.Tin_Date) AS TinDate");
            cmdText.AppendLine("INTO " + tbMaxTinDate);
            cmdText.AppendLine("FROM    ShopTin a");
            cmdText.AppendLine("        INNER JOIN ShopTinGoods b ON a.ShopTinID = b.ShopTinID");
            cmdText.AppendLine("        INNER JOIN ShopTinDetail c ON b.ShopTinGoodsID = c.ShopTinGoodsID");
            cmdText.AppendLine("WHERE   a.Posted = 1");
            cmdText.AppendLine("        AND a.TinShop = @Customer_ID");
            cmdText.AppendLine("GROUP BY b.Goods_No, c.ColorID");

            var cmd = new DataAccess.CommandStruct();
            cmd.CommandText = cmdText.ToString();
            cmd.Parameters = new IDataParameter[] 
            {
                da.AddParameter("@Customer_Id", DataAccess.DataType.Char),
            };
            cmd.Parameters[0].Value = customer_ID;
            cmd.CommandType = CommandType.Text;
            da.ExecuteNonQuery(cmd);
        }
    }
}
