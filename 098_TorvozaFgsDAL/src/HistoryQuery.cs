/*
 * Lists each active customer, warehouse, supplier or VIP with the latest date found in its
 * matching history table, chosen by a type word in the caller's condition DataSet. FindCount and
 * FindByPageIndex each open a connection and ask GetFindSQL for the SQL text and a command created
 * from it. They then wrap that text in an outer query and assign the result back to the command.
 * GetFindSQL passes the work to one of eight builders, and the paged form adds a RowNumber column
 * that FindByPageIndex filters on and then removes from the result.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Data.OleDb;
using System.Data;
using Torvoza.Core;
using System.Data.Common;
using Microsoft.Practices.EnterpriseLibrary.Data;

namespace Torvoza.Fgs.DAL
{
    /// <summary>
    /// Holds no state: every method is static, and each public call opens and closes its own
    /// connection.
    /// </summary>
    public class HistoryQuery
    {
        /// <summary>
        /// 取得查询条件下的记录数
        /// </summary>
        /// <param name="dsFindCondition"></param>
        /// <returns></returns>
        public static int FindCount(DataSet dsFindCondition)
        {
            Database db = DatabaseService.NewDatabase();
            DbCommand comm = null;
            // The using block closes the connection after the query, including when execution
            // throws.
            using (DbConnection conn = db.CreateConnection())
            {
                conn.Open();
                // The inner query is built without RowNumber, because a count only needs the row
                // set; SQL Server requires the alias A on a derived table.
                string strSQL = "SELECT COUNT(1) FROM ("
                    + GetFindSQL(dsFindCondition, db, ref comm,conn, false)
                    + ") A";
                // GetFindSQL created comm from the inner text alone, so the wrapped text must
                // replace it before the command runs.
                comm.CommandText = strSQL;
                comm.Connection = conn;
                // COUNT returns an int in SQL Server, so the unboxing cast to Int32 matches the
                // scalar's type.
                return (Int32)db.ExecuteScalar(comm);
            }
        }
        /// <summary>
        /// 按页数进行查询
        /// </summary>
        /// <param name="dsFindCondition"></param>
        /// <param name="pageIndex"></param>
        /// <param name="pageSize"></param>
        /// <returns></returns>
        public static DataSet FindByPageIndex(DataSet dsFindCondition, Int32 pageIndex, Int32 pageSize)
        {
            Database db = DatabaseService.NewDatabase();
            DbCommand comm = null;
            string strSQL = "";
            using (DbConnection conn = db.CreateConnection())
            {
                conn.Open();
                // Page 0 returns the whole list without paging: there is no RowNumber column and
                // no outer filter, so the page parameters added below are never referenced by the
                // SQL.
                if (pageIndex == 0)
                    strSQL = GetFindSQL(dsFindCondition, db, ref comm, conn);
                else
                {
                    StringBuilder sb = new StringBuilder();
                    sb.AppendLine("SELECT *");
                    sb.AppendLine("FROM (");
                    sb.AppendLine("      " + GetFindSQL(dsFindCondition, db, ref comm, conn, true));
                    sb.AppendLine("     ) A");
                    // RowNumber starts at 1 and pages are 1-based, so the lower bound is exclusive
                    // and the upper bound inclusive.
                    sb.AppendLine("WHERE RowNumber > @PageBegin AND RowNumber <= @PageEnd");
                    strSQL = sb.ToString();
                }
                comm.CommandText = strSQL;
                comm.Connection = conn;
                // Example: pageIndex 3 and pageSize 20 give PageBegin 40 and PageEnd 60, so rows
                // 41 through 60 are returned.
                db.AddInParameter(comm, "PageBegin", DbType.Int32, pageSize * (pageIndex - 1));
                db.AddInParameter(comm, "PageEnd", DbType.Int32, pageSize * pageIndex);
                DataSet reultDS = db.ExecuteDataSet(comm);
                // The result table is renamed so callers find it as HistoryData whatever the
                // history type.
                reultDS.Tables[0].TableName = "HistoryData";
                // Only paged queries carry RowNumber; removing it gives paged results the same
                // columns as the page 0 result.
                if (reultDS.Tables[0].Columns.Contains("RowNumber"))
                    reultDS.Tables[0].Columns.Remove("RowNumber");
                return reultDS;
            }
        }
        /// <summary>
        /// 获得查询脚本。
        /// 为了配合本地的自动链表，需要将comm返回给调用者使用
        /// </summary>
        /// <param name="dsFindCondition"></param>
        /// <param name="db"></param>
        /// <param name="comm"></param>
        /// <returns></returns>
        private static string GetFindSQL(DataSet dsFindCondition, Database db, ref DbCommand comm, DbConnection conn, bool isPage = false)
        {
            // Only the first table, and the Data column of its first row, are read; a table with
            // no rows would fail on Rows[0].
            DataTable dtFindCondition = dsFindCondition.Tables[0];
            string strSQL = string.Empty;
            if (dtFindCondition != null)
            {
                string strType = ConvertService.ConvertToString(dtFindCondition.Rows[0]["Data"]).Trim();
                // The trimmed value must match one of these case-sensitive words exactly; any
                // other value leaves strSQL empty.
                switch (strType)
                {
                    case "CStock":
                        strSQL = GetCStockSql(isPage);
                        break;
                    case "CStockForWay":
                        strSQL = GetCStockForWaySql(isPage);
                        break;
                    case "Stock":
                        strSQL = GetStockSql(isPage);
                        break;
                    case "StockForWay":
                        strSQL = GetStockForWaySql(isPage);
                        break;
                    case "Receivable":
                        strSQL = GetReceivableSql(isPage);
                        break;
                    case "Payable":
                        strSQL = GetPayableSql(isPage);
                        break;
                    case "VipIntegralHis":
                        strSQL = GetVipIntegralHisSql(isPage);
                        break;
                    case "VipAmountHis":
                        strSQL = GetVipAmountHisSql(isPage);
                        break;
                    default:
                        break;
                }
            }
            // The command is created even when strSQL is empty; callers overwrite its CommandText
            // with their wrapped query, so only the command object itself is reused.
            comm = db.GetSqlStringCommand(strSQL);
            return strSQL;
        }

        /// <summary>
        /// Lists customers that are not shut out, each with its latest HCStock date; the LEFT JOIN
        /// keeps customers that have no history and gives them a null LastSaveDate. When paging,
        /// rows are numbered by that date and then by customer id so that ties get a fixed order.
        /// SQL Server sorts nulls first in ascending order, so customers that were never saved come
        /// first.
        /// </summary>
        private static string GetCStockSql(bool isPage)
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("SELECT A.Customer_Id, A.Abbrev, B.StockDate AS LastSaveDate");
            if (isPage)
                sb.AppendLine("       , ROW_NUMBER() OVER (ORDER BY B.StockDate, A.Customer_Id) AS RowNumber");
            sb.AppendLine("FROM Customer A");
            sb.AppendLine("LEFT JOIN (");
            sb.AppendLine("     SELECT Customer_Id, MAX(StockDate) AS StockDate FROM HCStock");
            sb.AppendLine("     GROUP BY Customer_Id");
            sb.AppendLine(") B ON A.Customer_Id = B.Customer_Id");
            // A null ShutOut counts as 0, so only rows with a nonzero flag are excluded.
            sb.AppendLine("WHERE ISNULL(ShutOut,0) = 0");
            return sb.ToString();
        }
        /// <summary>
        /// Same shape as GetCStockSql, but the latest date comes from HCStockForWay.
        /// </summary>
        private static string GetCStockForWaySql(bool isPage)
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("SELECT A.Customer_Id, A.Abbrev, B.StockDate AS LastSaveDate");
            if (isPage)
                sb.AppendLine("       , ROW_NUMBER() OVER (ORDER BY B.StockDate, A.Customer_Id) AS RowNumber");
            sb.AppendLine("FROM Customer A");
            sb.AppendLine("LEFT JOIN (");
            sb.AppendLine("SELECT Customer_Id, MAX(StockDate) AS StockDate FROM HCStockForWay");
            sb.AppendLine("GROUP BY Customer_Id");
            sb.AppendLine(") B ON A.Customer_Id = B.Customer_Id");
            sb.AppendLine("WHERE ISNULL(ShutOut,0) = 0");
            return sb.ToString();
        }
        /// <summary>
        /// Warehouse version: takes the latest HStock date for each warehouse number and, when
        /// paging, numbers rows by that date and then by warehouse number.
        /// </summary>
        private static string GetStockSql(bool isPage)
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("SELECT A.Warehouse_No, A.Warehouse_Na, B.StockDate AS LastSaveDate");
            if (isPage)
                sb.AppendLine("       , ROW_NUMBER() OVER (ORDER BY B.StockDate, A.Warehouse_No) AS RowNumber");
            sb.AppendLine("FROM Warehouse A");
            sb.AppendLine("LEFT JOIN (");
            sb.AppendLine("SELECT Warehouse_No, MAX(StockDate) AS StockDate FROM HStock");
            sb.AppendLine("GROUP BY Warehouse_No");
            sb.AppendLine(") B ON A.Warehouse_No = B.Warehouse_No");
            sb.AppendLine("WHERE ISNULL(ShutOut,0) = 0");
            return sb.ToString();
        }
        /// <summary>
        /// Same as GetStockSql, but the dates come from HStockForWay.
        /// </summary>
        private static string GetStockForWaySql(bool isPage)
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("SELECT A.Warehouse_No, A.Warehouse_Na, B.StockDate AS LastSaveDate");
            if (isPage)
                sb.AppendLine("       , ROW_NUMBER() OVER (ORDER BY B.StockDate, A.Warehouse_No) AS RowNumber");
            sb.AppendLine("FROM Warehouse A");
            sb.AppendLine("LEFT JOIN (");
            sb.AppendLine("SELECT Warehouse_No, MAX(StockDate) AS StockDate FROM HStockForWay");
            sb.AppendLine("GROUP BY Warehouse_No");
            sb.AppendLine(") B ON A.Warehouse_No = B.Warehouse_No");
            sb.AppendLine("WHERE ISNULL(ShutOut,0) = 0");
            return sb.ToString();
        }
        /// <summary>
        /// Customers with their latest HReceivable SaveDate; when paging, rows are ordered by that
        /// date and then by customer id.
        /// </summary>
        private static string GetReceivableSql(bool isPage)
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("SELECT A.Customer_Id, A.Abbrev, B.SaveDate AS LastSaveDate");
            if (isPage)
                sb.AppendLine("       , ROW_NUMBER() OVER (ORDER BY B.SaveDate, A.Customer_Id) AS RowNumber");
            sb.AppendLine("FROM Customer A");
            sb.AppendLine("LEFT JOIN (");
            sb.AppendLine("SELECT Customer_Id, MAX(SaveDate) AS SaveDate FROM HReceivable");
            sb.AppendLine("GROUP BY Customer_Id");
            sb.AppendLine(") B ON A.Customer_Id = B.Customer_Id");
            sb.AppendLine("WHERE ISNULL(ShutOut,0) = 0");
            return sb.ToString();
        }
        /// <summary>
        /// Suppliers with their latest HPayable SaveDate; when paging, rows are ordered by that
        /// date and then by supplier number.
        /// </summary>
        private static string GetPayableSql(bool isPage)
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("SELECT A.Supply_No, A.Supply_Abv, B.SaveDate AS LastSaveDate");
            if (isPage)
                sb.AppendLine("       , ROW_NUMBER() OVER (ORDER BY B.SaveDate, A.Supply_No) AS RowNumber");
            sb.AppendLine("FROM Supply A");
            sb.AppendLine("LEFT JOIN (");
            sb.AppendLine("SELECT Supply_No, MAX(SaveDate) AS SaveDate FROM HPayable");
            sb.AppendLine("GROUP BY Supply_No");
            sb.AppendLine(") B ON A.Supply_No = B.Supply_No");
            sb.AppendLine("WHERE ISNULL(ShutOut,0) = 0");
            return sb.ToString();
        }
        /// <summary>
        /// VIP records with their latest VipIntegralHis SaveDate; unlike the customer, warehouse
        /// and supplier builders, it applies no ShutOut filter.
        /// </summary>
        private static string GetVipIntegralHisSql(bool isPage)
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("SELECT A.VIP, A.Name, B.SaveDate AS LastSaveDate");
            if (isPage)
                sb.AppendLine("       , ROW_NUMBER() OVER (ORDER BY B.SaveDate, A.VIP) AS RowNumber");
            sb.AppendLine("FROM CustomerVIP A");
            sb.AppendLine("LEFT JOIN (");
            sb.AppendLine("SELECT VIP, MAX(SaveDate) AS SaveDate FROM VipIntegralHis");
            sb.AppendLine("GROUP BY VIP");
            sb.AppendLine(") B ON A.VIP = B.VIP");
            // WHERE 1 = 1 keeps a WHERE clause in place but filters nothing, so every CustomerVIP
            // row is listed.
            sb.AppendLine("WHERE 1 = 1");
            return sb.ToString();
        }
        /// <summary>
        /// Same as GetVipIntegralHisSql, but the dates come from VipAmountHis.
        /// </summary>
        private static string GetVipAmountHisSql(bool isPage)
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("SELECT A.VIP, A.Name, B.SaveDate AS LastSaveDate");
            if (isPage)
                sb.AppendLine("       , ROW_NUMBER() OVER (ORDER BY B.SaveDate, A.VIP) AS RowNumber");
            sb.AppendLine("FROM CustomerVIP A");
            sb.AppendLine("LEFT JOIN (");
            sb.AppendLine("SELECT VIP, MAX(SaveDate) AS SaveDate FROM VipAmountHis");
            sb.AppendLine("GROUP BY VIP");
            sb.AppendLine(") B ON A.VIP = B.VIP");
            sb.AppendLine("WHERE 1 = 1");
            return sb.ToString();
        }
    }
}
