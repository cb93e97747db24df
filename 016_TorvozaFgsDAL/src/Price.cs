/*
 * Looks up goods prices for customers, suppliers, warehouses and shop transfers, mostly by running
 * a stored procedure that fills a table whose name is generated here and then reading that table.
 * Methods that open their own connection run the procedure and the read of its output on that one
 * connection and return a DataSet. Methods that take a Database, connection or transaction return
 * only the output table name, and the caller reads it on the same connection. Several lookups
 * price what they can first (lowest or latest delivery, balance price), then send the remaining
 * goods to the wholesale procedure p_GetPriceByBatch. Tag price columns are picked from a
 * customer's price-type setting, and a plugin found on disk may replace the shop-transfer
 * calculation.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Web;
using System.Text;
using System.IO;

using Microsoft.Practices.EnterpriseLibrary.Data;

using Regent.DB;
using Regent.Commons;

using PluginManager;

using Torvoza.Core;

namespace Torvoza.Fgs.DAL
{
    /// <summary>
    /// Price 的摘要说明。
    /// </summary>
    public class Price
    {
        /// <summary>
        /// 获取指定客户的商品零售价
        /// </summary>
        /// <param name="customer_id"></param>
        /// <param name="goods_No"></param>
        /// <param name="date"></param>
        /// <returns></returns>
        public static DataSet GetCustomerGoodsRetailPrice(string customer_id, string goods_No, string date)
        {
            DataSet ds = null;

            // A new Database object and connection are made for each call. The connection is
            // opened explicitly so the procedure and the SELECT of its output table run on the
            // same open connection.
            Database db = DatabaseService.NewDatabase();
            using (DbConnection conn = db.CreateConnection())
            {
                conn.Open();

                // The generated name is passed in as the DataTable parameter. The procedure writes
                // its rows into the table of that name, and the code then reads it back by the
                // same name.
                string dataTable = DatabaseService.NewTempTableName();

                DbCommand dbCommand = db.GetStoredProcCommand("p_GetCustomerGoodsRetailPrice");
                db.AddInParameter(dbCommand, "Customer_ID", DbType.AnsiString, customer_id);
                db.AddInParameter(dbCommand, "Goods_No", DbType.AnsiString, goods_No);
                db.AddInParameter(dbCommand, "Date", DbType.AnsiString, date);
                db.AddInParameter(dbCommand, "DataTable", DbType.AnsiString, dataTable);

                dbCommand.Connection = conn;
                // Only the procedure's side effect is wanted here. The prices are not returned by
                // this call; they land in the table named by dataTable.
                dbCommand.ExecuteNonQuery();

                // The table name is wrapped in square brackets so it is used as one identifier in
                // the SELECT.
                string sql = string.Format("SELECT * FROM [{0}]", dataTable);
                dbCommand = db.GetSqlStringCommand(sql);
                dbCommand.Connection = conn;
                ds = db.ExecuteDataSet(dbCommand);

            }

            return ds;
        }

        /// <summary>
        /// 如果是零售价格物料,则要调用此功能
        /// </summary>
        /// <param name="customer_ID">客户</param>
        /// <param name="goodsTable">物料表</param>
        /// <returns></returns>
        public static string GetPriceTableByRetail(string customer_ID, string goodsTable, DataAccess da)
        {
            // Unlike the Database-based overloads, this one names its output table through
            // Generic.GetTempTableName. It runs everything through the caller's DataAccess, so it
            // shares whatever connection and state that object holds.
            string dataTable = Generic.GetTempTableName();

            // The three parameters go in a fixed order: customer, input goods table name, and
            // output table name. All three are StrongChar.
            IDataParameter[] para = new IDataParameter[3];
            para[0] = da.AddParameter("@Customer_ID", DataAccess.DataType.StrongChar);
            para[0].Value = customer_ID;
            para[1] = da.AddParameter("@GoodsTable", DataAccess.DataType.StrongChar);
            para[1].Value = goodsTable;
            para[2] = da.AddParameter("@DataTable", DataAccess.DataType.StrongChar);
            para[2].Value = dataTable;

            DataAccess.CommandStruct cs = new DataAccess.CommandStruct();
            cs.CommandType = CommandType.StoredProcedure;
            cs.CommandText = "p_GetPriceByRetail";
            cs.Parameters = para;

            // Nothing is read back here. The caller must query the returned table through the same
            // DataAccess to see the retail prices.
            da.ExecuteNonQuery(cs);

            return dataTable;
        }

        public static string GetPriceTableByRetail(Database db, DbTransaction trans, string customer_ID, string goodsTable)
        {
            // Takes its connection from the transaction, so trans must not be null here, or the
            // dereference of trans.Connection throws.
            return GetPriceTableByRetail(db, trans.Connection, trans, customer_ID, goodsTable);
        }

        public static string GetPriceTableByRetail(Database db, DbConnection conn, DbTransaction trans, string customer_ID, string goodsTable)
        {
            // Both conn and trans are optional in this overload. Each is attached to the command
            // only when it is supplied.
            string dataTable = DatabaseService.NewTempTableName();

            DbCommand dbCommand = db.GetStoredProcCommand("p_GetPriceByRetail");
            if (conn != null) dbCommand.Connection = conn;
            if (trans != null) dbCommand.Transaction = trans;
            db.AddInParameter(dbCommand, "Customer_ID", DbType.AnsiString, customer_ID);
            db.AddInParameter(dbCommand, "GoodsTable", DbType.AnsiString, goodsTable);
            db.AddInParameter(dbCommand, "DataTable", DbType.AnsiString, dataTable);
            // With a connection, the command runs directly on it, which must already be open.
            // Without one, db.ExecuteNonQuery runs it on a connection the Database object manages,
            // so a caller that wants to read the returned table afterwards should pass its own
            // connection.
            if (conn != null) dbCommand.ExecuteNonQuery(); else db.ExecuteNonQuery(dbCommand);

            return dataTable;
        }



        /// <summary>
        /// 如果是批发价格物料,则要调用此功能
        /// </summary>
        /// <param name="customer_ID">客户</param>
        /// <param name="goodsTable">物料表</param>
        /// <returns></returns>
        public static string GetPriceTableByBatch(string customer_ID, string goodsTable, DataAccess da)
        {
            // This is the wholesale counterpart of the DataAccess-based retail overload. It has
            // the same parameter layout and returns the output table name, but calls
            // p_GetPriceByBatch.
            string dataTable = Generic.GetTempTableName();

            IDataParameter[] para = new IDataParameter[3];
            para[0] = da.AddParameter("@Customer_ID", DataAccess.DataType.StrongChar);
            para[0].Value = customer_ID;
            para[1] = da.AddParameter("@GoodsTable", DataAccess.DataType.StrongChar);
            para[1].Value = goodsTable;
            para[2] = da.AddParameter("@DataTable", DataAccess.DataType.StrongChar);
            para[2].Value = dataTable;

            DataAccess.CommandStruct cs = new DataAccess.CommandStruct();
            cs.CommandType = CommandType.StoredProcedure;
            cs.CommandText = "p_GetPriceByBatch";
            cs.Parameters = para;

            // The wholesale prices are written into dataTable by the procedure. The caller reads
            // them through the same DataAccess.
            da.ExecuteNonQuery(cs);

            return dataTable;
        }

        /// <summary>
        /// 如果是批发价格物料,则要调用此功能
        /// </summary>
        /// <param name="customer_ID">客户</param>
        /// <param name="goodsTable">物料表</param>
        /// <param name="trans">事务</param>
        /// <returns></returns>
        public static string GetPriceTableByBatch(Database db, DbTransaction trans, string customer_ID, string goodsTable)
        {
            // The command is bound to the transaction and to the transaction's connection, so
            // trans must not be null and its connection must be open.
            string dataTable = DatabaseService.NewTempTableName();

            DbCommand dbCommand = db.GetStoredProcCommand("p_GetPriceByBatch");
            dbCommand.Connection = trans.Connection;
            dbCommand.Transaction = trans;
            db.AddInParameter(dbCommand, "Customer_ID", DbType.AnsiString, customer_ID);
            db.AddInParameter(dbCommand, "GoodsTable", DbType.AnsiString, goodsTable);
            db.AddInParameter(dbCommand, "DataTable", DbType.AnsiString, dataTable);

            dbCommand.ExecuteNonQuery();

            return dataTable;
        }

        public static string GetPriceTableByBatch(Database db, DbConnection conn, string customer_ID, string goodsTable)
        {
            // This is the no-transaction variant. conn must already be open, because
            // DbCommand.ExecuteNonQuery runs directly on it.
            string dataTable = DatabaseService.NewTempTableName();

            DbCommand dbCommand = db.GetStoredProcCommand("p_GetPriceByBatch");
            dbCommand.Connection = conn;
            db.AddInParameter(dbCommand, "Customer_Id", DbType.AnsiString, customer_ID);
            db.AddInParameter(dbCommand, "GoodsTable", DbType.AnsiString, goodsTable);
            db.AddInParameter(dbCommand, "DataTable", DbType.AnsiString, dataTable);

            dbCommand.ExecuteNonQuery();

            return dataTable;
        }
        /// <summary>
        /// 获取零售价格
        /// </summary>
        /// <param name="goods_No"></param>
        /// <param name="dsGoods"></param>
        /// <param name="customer_id"></param>
        /// <param name="dsCustomer"></param>
        /// <param name="columnNames"></param>
        /// <returns></returns>
        public static DataSet GetPriceByRetail(string goods_No, DataSet dsGoods, string customer_id, DataSet dsCustomer, string columnNames)
        {
            // The customer list is built first. A non-empty customer_id wins, and the list holds
            // just that one value. Otherwise the first column of every row in dsCustomer's first
            // table is used. When both are absent, the method returns null before touching the
            // database.
            List<string> customers = new List<string>();
            if (string.IsNullOrEmpty(customer_id))
            {
                if (dsCustomer == null) return null;

                foreach (DataRow dr in dsCustomer.Tables[0].Rows)
                {
                    customers.Add(ConvertService.ConvertToString(dr[0]));
                }
            }
            else
            {
                customers.Add(customer_id);
            }

            // An empty column list means all columns. Any other value is passed through
            // QuoteColumnList before it reaches the final SELECT.
            columnNames = string.IsNullOrEmpty(columnNames) ? "*" : columnNames;

            Database db = DatabaseService.NewDatabase();

            string destTable = string.Empty;
            StringBuilder sbSql = new StringBuilder();

            using (DbConnection conn = db.CreateConnection())
            {
                conn.Open();

                string tmpTable = string.Empty;
                // Goods come either from dsGoods, uploaded to a temp table on this connection, or
                // from goods_No alone. When dsGoods is null, an empty GoodsTable name is sent and
                // only Goods_No narrows the goods.
                if (dsGoods != null)
                {
                    tmpTable = DatabaseService.DataTableToSqlTmpTable(db, conn, dsGoods.Tables[0]);
                }

                // The procedure runs once per customer, and each run fills its own fresh table.
                // All rows are then gathered into the first customer's table, so the result holds
                // every customer's prices side by side.
                for (int i = 0; i < customers.Count; i++)
                {
                    string customer_Id = customers[i];
                    string dataTable = DatabaseService.NewTempTableName();

                    DbCommand dbCommand = db.GetStoredProcCommand("p_GetPriceByRetail");
                    db.AddInParameter(dbCommand, "Customer_ID", DbType.AnsiString, customer_Id);
                    db.AddInParameter(dbCommand, "Goods_No", DbType.AnsiString, goods_No);
                    db.AddInParameter(dbCommand, "GoodsTable", DbType.AnsiString, tmpTable);
                    db.AddInParameter(dbCommand, "DataTable", DbType.AnsiString, dataTable);

                    dbCommand.Connection = conn;
                    dbCommand.ExecuteNonQuery();

                    sbSql.Length = 0;
                    // The first customer's table becomes the destination and gains a Customer_ID
                    // column. Later customers' rows are appended to it. For example, with
                    // customers A and B, table T1 from A gets Customer_ID 'A' on every row, then
                    // T2's rows are inserted into T1 tagged 'B'.
                    if (string.IsNullOrEmpty(destTable))
                    {
                        destTable = dataTable;

                        // The ALTER runs as its own command before the UPDATE. In SQL Server, a
                        // statement in the same batch that references a column added by ALTER
                        // TABLE fails when the batch is compiled.
                        sbSql.AppendFormat("ALTER TABLE [{0}] ADD Customer_ID VARCHAR(50) \n", destTable);
                        DbCommand command = db.GetSqlStringCommand(sbSql.ToString());
                        command.Connection = conn;
                        command.ExecuteNonQuery();

                        sbSql.Length = 0;
                        sbSql.AppendFormat("UPDATE [{0}] SET Customer_ID=@Customer_ID \n", destTable);
                    }
                    else
                    {
                        sbSql.AppendFormat("INSERT INTO [{0}]", destTable);
                        // Only these eight columns are copied for the second and later customers.
                        // Any other column the procedure writes stays unset on the appended rows.
                        sbSql.AppendLine("(Customer_ID,Goods_No,UnitPrice,BalancePrice,OriginalDpPrice,DpPrice,AdjustNo,SpecPrice)");
                        sbSql.AppendLine("SELECT @Customer_ID,Goods_No,UnitPrice,BalancePrice,OriginalDpPrice,DpPrice,AdjustNo,SpecPrice");
                        sbSql.AppendFormat("   FROM [{0}]", dataTable);
                    }

                    // The same @Customer_ID parameter serves both the UPDATE branch and the INSERT
                    // branch, so every row ends up tagged with the customer it was priced for.
                    DbCommand execCommand = db.GetSqlStringCommand(sbSql.ToString());
                    db.AddInParameter(execCommand, "Customer_ID", DbType.AnsiString, customer_Id);
                    execCommand.Connection = conn;
                    execCommand.ExecuteNonQuery();
                }

                sbSql.Length = 0;
                // The combined destination table is read with the requested columns.
                // QuoteColumnList brackets each name, so only plain column names can be asked for.
                sbSql.AppendFormat("SELECT {0} FROM [{1}]", QuoteColumnList(columnNames), destTable);
                DbCommand mCommand = db.GetSqlStringCommand(sbSql.ToString());
                mCommand.Connection = conn;
                return db.ExecuteDataSet(mCommand);
            }
        }
        /// <summary>
        /// 获取零售价格
        /// </summary>
        /// <param name="customer_id">客户</param>
        /// <param name="goods_No">物料编码</param>
        /// <param name="colorid">色组</param>
        /// <param name="goodsLong">长度</param>
        /// <param name="size">尺码</param>
        /// <param name="columnNames">返回的字段名称，默认为所有字段</param>
        /// <returns></returns>
        public static DataSet GetPriceByRetail(string customer_id, string goods_No, string colorid, string goodsLong, string size, string columnNames)
        {
            // This is the single-customer variant that narrows the lookup by color, length and
            // size as well. It makes one procedure call into a fresh table, and the result is
            // projected to the requested columns.
            DataSet ds = null;

            Database db = DatabaseService.NewDatabase();

            columnNames = string.IsNullOrEmpty(columnNames) ? "*" : columnNames;

            using (DbConnection conn = db.CreateConnection())
            {
                conn.Open();

                string dataTable = DatabaseService.NewTempTableName();

                DbCommand dbCommand = db.GetStoredProcCommand("p_GetPriceByRetail");
                db.AddInParameter(dbCommand, "Customer_ID", DbType.AnsiString, customer_id);
                db.AddInParameter(dbCommand, "Goods_No", DbType.AnsiString, goods_No);
                db.AddInParameter(dbCommand, "ColorID", DbType.AnsiString, colorid);
                db.AddInParameter(dbCommand, "Long", DbType.AnsiString, goodsLong);
                db.AddInParameter(dbCommand, "Size", DbType.AnsiString, size);
                db.AddInParameter(dbCommand, "DataTable", DbType.AnsiString, dataTable);

                dbCommand.Connection = conn;
                dbCommand.ExecuteNonQuery();

                // The output table is read on the same connection, using the bracketed column
                // list.
                string sql = string.Format("SELECT {0} FROM [{1}]", QuoteColumnList(columnNames), dataTable);
                dbCommand = db.GetSqlStringCommand(sql);
                dbCommand.Connection = conn;
                ds = db.ExecuteDataSet(dbCommand);
            }


            return ds;
        }

        /// <summary>
        /// 根据客户、物料获得平调的结存价格
        /// </summary>
        /// <param name="goods_No"></param>
        /// <param name="dsGoods"></param>
        /// <param name="customer_id"></param>
        /// <returns></returns>
        public static DataSet GetDealeReturnBalancePrice(string goods_No, DataSet dsGoods, string customer_id)
        {
            // An integer option picks how balance prices are found. With 0, the wholesale
            // procedure's BuPrice is used. With 1, the lowest UnitPrice this customer was billed,
            // from vGetWareOutGoodsPriceByBill, is used. With any other value, the lowest
            // UnitPrice billed to any customer is used.
            int PM_Options_LeagueShopReturnGetWareOutLowestPrice
                = ConvertService.ConvertToInt(Generic.GetOptions("LeagueShopReturnGetWareOutLowestPrice"));

            Database db = DatabaseService.NewDatabase();

            string destTable = string.Empty;
            StringBuilder sbSql = new StringBuilder();

            using (DbConnection conn = db.CreateConnection())
            {
                conn.Open();

                string tmpTable = string.Empty;
                // dsGoods must not be null for the steps after the switch, because they read the
                // name of its first column and use the uploaded table. That first column is taken
                // to hold the goods numbers, whatever it is called.
                if (dsGoods != null)
                {
                    tmpTable = DatabaseService.DataTableToSqlTmpTable(db, conn, dsGoods.Tables[0]);
                }

                // Whichever branch runs, this table ends up with Goods_No and BalancePrice
                // columns. It is the first-priority source of the final result.
                string retailBalancePriceTable = DatabaseService.NewTempTableName();

                switch (PM_Options_LeagueShopReturnGetWareOutLowestPrice)
                {
                    case 0:
                        {
                            // With option 0, the wholesale procedure fills balanceTable. Its
                            // BuPrice is then copied into the shared table under the name
                            // BalancePrice.
                            string balanceTable = DatabaseService.NewTempTableName();

                            DbCommand dbCommand = db.GetStoredProcCommand("p_GetPriceByBatch");
                            db.AddInParameter(dbCommand, "Customer_ID", DbType.AnsiString, customer_id);
                            db.AddInParameter(dbCommand, "Goods_No", DbType.AnsiString, goods_No);
                            db.AddInParameter(dbCommand, "GoodsTable", DbType.AnsiString, tmpTable);
                            db.AddInParameter(dbCommand, "DataTable", DbType.AnsiString, balanceTable);
                            dbCommand.Connection = conn;
                            dbCommand.ExecuteNonQuery();

                            DbCommand dbCommand2 = db.GetSqlStringCommand(string.Format("SELECT Goods_No,BuPrice BalancePrice INTO [{0}] FROM [{1}]", retailBalancePriceTable, balanceTable));
                            dbCommand2.Connection = conn;
                            dbCommand2.ExecuteNonQuery();
                        }
                        break;
                    case 1:
                        sbSql.Length = 0;
                        // The lowest billed unit price per goods is kept, restricted to this
                        // customer. The goods are taken either from goods_No or from membership in
                        // the uploaded goods table, matched on its first column.
                        sbSql.AppendLine("SELECT a.Goods_No,MIN(a.UnitPrice) BalancePrice");
                        sbSql.AppendFormat("INTO [{0}] \n", retailBalancePriceTable);
                        sbSql.AppendLine(" FROM vGetWareOutGoodsPriceByBill a");
                        sbSql.AppendLine(" WHERE a.Customer_ID=@Customer_ID");
                        if (string.IsNullOrEmpty(goods_No))
                        {
                            sbSql.AppendFormat("     AND EXISTS(SELECT 1 FROM [{0}] ggg WHERE a.Goods_No=ggg.[{1}]) \n", tmpTable, dsGoods.Tables[0].Columns[0].ColumnName);
                        }
                        else
                        {
                            sbSql.AppendLine("     AND a.Goods_No=@Goods_No");
                        }
                        sbSql.AppendLine("GROUP BY a.Goods_No");
                        DbCommand dbCommand3 = db.GetSqlStringCommand(sbSql.ToString());
                        db.AddInParameter(dbCommand3, "Customer_ID", DbType.AnsiString, customer_id);
                        db.AddInParameter(dbCommand3, "Goods_No", DbType.AnsiString, goods_No);
                        dbCommand3.Connection = conn;
                        dbCommand3.ExecuteNonQuery();
                        break;
                    default:
                        sbSql.Length = 0;
                        // Same as option 1 but without the customer filter, so the lowest price
                        // across every customer in the view is used.
                        sbSql.AppendLine("SELECT a.Goods_No,MIN(a.UnitPrice) BalancePrice");
                        sbSql.AppendFormat("INTO [{0}] \n", retailBalancePriceTable);
                        sbSql.AppendLine(" FROM vGetWareOutGoodsPriceByBill a");
                        if (string.IsNullOrEmpty(goods_No))
                        {
                            sbSql.AppendFormat("     WHERE EXISTS(SELECT 1 FROM [{0}] ggg WHERE a.Goods_No=ggg.[{1}]) \n", tmpTable, dsGoods.Tables[0].Columns[0].ColumnName);
                        }
                        else
                        {
                            sbSql.AppendLine("     WHERE a.Goods_No=@Goods_No");
                        }
                        sbSql.AppendLine("GROUP BY a.Goods_No");
                        DbCommand dbCommand4 = db.GetSqlStringCommand(sbSql.ToString());
                        db.AddInParameter(dbCommand4, "Goods_No", DbType.AnsiString, goods_No);
                        dbCommand4.Connection = conn;
                        dbCommand4.ExecuteNonQuery();
                        break;
                }

                // This table lists the goods the first step left without a row, under the column
                // name Goods_No expected by the wholesale procedure. A goods that got a row with a
                // NULL price still counts as priced, because the test is on row existence.
                string batchResultTable = DatabaseService.NewTempTableName();
                sbSql.Length = 0;
                sbSql.AppendFormat("SELECT a.[{0}] Goods_No INTO [{1}] FROM [{2}] a \n", dsGoods.Tables[0].Columns[0].ColumnName, batchResultTable, tmpTable);
                if (string.IsNullOrEmpty(goods_No))
                {
                    // Goods that got no price in the first step are passed on to the wholesale
                    // lookup. In single-goods mode only the requested goods is passed, and only
                    // when it got no price.
                    sbSql.AppendFormat("   WHERE NOT EXISTS(SELECT 1 FROM [{0}] WHERE Goods_No=a.[{1}])", retailBalancePriceTable, dsGoods.Tables[0].Columns[0].ColumnName);
                }
                else
                {
                    sbSql.AppendFormat("   WHERE a.[{1}]=@Goods_No AND NOT EXISTS(SELECT 1 FROM [{0}] WHERE Goods_No=@Goods_No)", retailBalancePriceTable, dsGoods.Tables[0].Columns[0].ColumnName);
                }

                DbCommand dbCommand5 = db.GetSqlStringCommand(sbSql.ToString());
                db.AddInParameter(dbCommand5, "Goods_No", DbType.AnsiString, goods_No);
                dbCommand5.Connection = conn;
                dbCommand5.ExecuteNonQuery();

                string batchBalanceTable = DatabaseService.NewTempTableName();
                // The wholesale procedure runs only for the leftover goods in batchResultTable.
                // Its output goes to batchBalanceTable.
                DbCommand dbCommand6 = db.GetStoredProcCommand("p_GetPriceByBatch");
                db.AddInParameter(dbCommand6, "Customer_ID", DbType.AnsiString, customer_id);
                db.AddInParameter(dbCommand6, "Goods_No", DbType.AnsiString, goods_No);
                db.AddInParameter(dbCommand6, "GoodsTable", DbType.AnsiString, batchResultTable);
                db.AddInParameter(dbCommand6, "DataTable", DbType.AnsiString, batchBalanceTable);
                dbCommand6.Connection = conn;
                dbCommand6.ExecuteNonQuery();

                sbSql.Length = 0;
                // The two sources are merged, and for the leftover goods QiPrice stands in as the
                // balance price. For example, goods G1 priced at 80 in the first step and G2
                // unpriced give rows (G1, 80) and (G2, QiPrice of G2), ordered by Goods_No.
                sbSql.AppendLine("SELECT Goods_No,BalancePrice FROM (");
                sbSql.AppendFormat("SELECT Goods_No,BalancePrice FROM [{0}] \n", retailBalancePriceTable);
                sbSql.AppendLine("UNION ALL");
                sbSql.AppendFormat("SELECT Goods_No,QiPrice BalancePrice FROM [{0}] \n", batchBalanceTable);
                sbSql.AppendLine(") a ORDER BY Goods_No");

                DbCommand execCommand = db.GetSqlStringCommand(sbSql.ToString());
                execCommand.Connection = conn;

                return db.ExecuteDataSet(execCommand);
            }
        }

        /// <summary>
        /// 取得供应商成本价
        /// </summary>
        /// <param name="company_ID">供应商内码ID</param>
        /// <param name="goods_No">物料内码ID</param>
        /// <param name="price">输出价格</param>
        /// <returns></returns>
        public static bool GetCompanyCostPrice(string company_ID, string goods_No, out decimal price)
        {
            // price starts at 0. If either argument is empty, the method returns false without
            // querying the database. Otherwise it returns true even when no cost is found, and
            // price stays 0 in that case.
            price = 0;
            if (string.IsNullOrEmpty(company_ID) || string.IsNullOrEmpty(goods_No))
            {
                return false;
            }
            try
            {
                Database db = DatabaseService.NewDatabase();
                // CompanyCost rows hold names of cost tables. MAX over those names picks the
                // greatest one by string order. With no matching rows, MAX still returns one row,
                // holding NULL, which turns into an empty string, so the lookup below is skipped.
                string sql = "SELECT MAX(SaveFile) AS SaveFile FROM CompanyCost WHERE Company_ID = @Company_ID ";
                DbCommand dbCommand = db.GetSqlStringCommand(sql);
                db.AddInParameter(dbCommand, "Company_ID", DbType.AnsiString, company_ID);
                DataSet ds = db.ExecuteDataSet(dbCommand);
                if (ds != null)
                {
                    if (ds.Tables.Count > 0)
                    {
                        if (ds.Tables[0].Rows.Count > 0)
                        {
                            if (!string.IsNullOrEmpty(ds.Tables[0].Rows[0]["SaveFile"].ToString()))
                            {
                                // The chosen name is trimmed and bracketed as a table name. The
                                // cost of the one goods is read with ExecuteScalar, which yields
                                // null if no row matches.
                                string sql2 = String.Format("SELECT CostPrice FROM [{0}] WHERE Goods_No = @Goods_No", ds.Tables[0].Rows[0][0].ToString().Trim());
                                DbCommand dbCommand2 = db.GetSqlStringCommand(sql2);
                                db.AddInParameter(dbCommand2, "Goods_No", DbType.AnsiString, goods_No);
                                object objectRet = db.ExecuteScalar(dbCommand2);
                                price = Regent.Commons.Convert.ConvertToDecimal(objectRet);
                            }
                        }
                    }
                    // The DataSet is cleared and disposed whether or not a cost table was found.
                    ds.Clear();
                    ds.Dispose();
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }

            // true means both identifiers were given and the queries completed, not that a price
            // was found.
            return true;
        }

        /// <summary>
        /// 取得供应商成本价（某日期）
        /// </summary>
        /// <param name="company_ID">供应商内码ID</param>
        /// <param name="goods_No">物料内码ID</param>
        /// <param name="price">输出价格</param>
        /// <returns></returns>
        public static bool GetCompanyCostPrice(string company_ID, string goods_No,DateTime date, out decimal price)
        {
            price = 0;
            if (string.IsNullOrEmpty(company_ID) || string.IsNullOrEmpty(goods_No))
            {
                return false;
            }
            try
            {
                Database db = DatabaseService.NewDatabase();
                // ISNULL turns null file names into empty strings before MAX. If every qualifying
                // row is null, the result is empty and no cost table is read.
                string sql = "SELECT MAX(ISNULL(SaveFile,'')) AS SaveFile FROM CompanyCost WHERE Company_ID = @Company_ID ";
                bool isDate = true;
                if (isDate)
                {
                    sql += " AND SaveDate < DATEADD(day, 1, @Date)";
                }
                DbCommand dbCommand = db.GetSqlStringCommand(sql);
                db.AddInParameter(dbCommand, "Company_ID", DbType.AnsiString, company_ID);
                if (isDate)
                {
                    // DbType.Date drops the time of day; the filter compares against the next day,
                    // so any file saved during the given day is included.
                    db.AddInParameter(dbCommand, "Date", DbType.Date, date);
                }
                DataSet ds = db.ExecuteDataSet(dbCommand);
                if (ds != null)
                {
                    if (ds.Tables.Count > 0)
                    {
                        if (ds.Tables[0].Rows.Count > 0)
                        {
                            if (!string.IsNullOrEmpty(ds.Tables[0].Rows[0]["SaveFile"].ToString()))
                            {
                                // As in the overload without a date: the greatest qualifying name
                                // is used as the cost table, now limited to files saved up to the
                                // given day.
                                string sql2 = String.Format("SELECT CostPrice FROM [{0}] WHERE Goods_No = @Goods_No", ds.Tables[0].Rows[0][0].ToString().Trim());
                                DbCommand dbCommand2 = db.GetSqlStringCommand(sql2);
                                db.AddInParameter(dbCommand2, "Goods_No", DbType.AnsiString, goods_No);
                                object objectRet = db.ExecuteScalar(dbCommand2);
                                price = Regent.Commons.Convert.ConvertToDecimal(objectRet);
                            }
                        }
                    }
                    ds.Clear();
                    ds.Dispose();
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }

            return true;
        }

        /// <summary>
        /// 得到指定仓库物料最近的入库价格
        /// </summary>
        /// <param name="goods_no">物料内码ID</param>
        /// <param name="warehouseNo">仓库内码ID</param>
        /// <returns></returns>
        public static decimal GetLastWareReceivePrice(string goods_no, string warehouseNo)
        {
            // Passes an empty supplier, which drops the supplier filter from the query.
            return GetLastWareReceivePrice(goods_no, warehouseNo, "");
        }
        /// <summary>
        /// 得到指定仓库物料最近的入库价格
        /// </summary>
        /// <param name="goods_no">物料内码ID</param>
        /// <param name="warehouseNo">仓库内码ID</param>
        /// <param name="supplyNo">供应商编码</param>
        /// <returns></returns>
        public static decimal GetLastWareReceivePrice(string goods_no, string warehouseNo,string supplyNo)
        {

            decimal price = 0.00M;

            Database db = DatabaseService.NewDatabase();

            DbCommand dbCommand = null;
            using (DbConnection conn = db.CreateConnection())
            {
                conn.Open();

                StringBuilder sbSql = new StringBuilder();

                // By default the warehouse filter reads the Warehouse table itself, so every
                // warehouse qualifies. Given a warehouse, a temp table of all warehouses sharing
                // its AccountCustomer_ID is built instead, with NULL treated as 0. For example, a
                // warehouse whose AccountCustomer_ID is 7 admits all warehouses with 7.
                string whWarehouse = "Warehouse";
                if (!string.IsNullOrWhiteSpace(warehouseNo))
                {
                    whWarehouse = DatabaseService.NewTempTableName();
                    sbSql.Clear();
                    sbSql.AppendLine("SELECT Warehouse_No ");
                    // The temp table name is inserted here, and in the EXISTS clauses below,
                    // without brackets.
                    sbSql.AppendLine("INTO " + whWarehouse);
                    sbSql.AppendLine("FROM Warehouse");
                    sbSql.AppendLine("WHERE  ISNULL(AccountCustomer_ID,0)= (SELECT ISNULL(AccountCustomer_ID,0) FROM Warehouse WHERE  Warehouse_No=@Warehouse_No) ");//得到相同账套编别的仓库
                    dbCommand = db.GetSqlStringCommand(sbSql.ToString());
                    dbCommand.Connection = conn;
                    db.AddInParameter(dbCommand, "Warehouse_No", DbType.AnsiString, warehouseNo);
                    dbCommand.ExecuteNonQuery();
                }

                sbSql.Clear();
                // The query has two passes. The inner query finds the latest Receipt_Date of
                // posted receipts with Type 1 for this goods, in the qualifying warehouses and
                // from the supplier when given. The outer query takes the lines on that date and
                // returns the unit price of the one with the highest PuReceiptID.
                sbSql.AppendLine("SELECT TOP 1 B.UnitPrice ");
                sbSql.AppendLine("FROM PuReceipt A INNER JOIN PuReceiptGoods B ON A.PuReceiptID = B.PuReceiptID");
                sbSql.AppendLine("WHERE A.Type = 1 AND A.Posted = 1 ");
                sbSql.AppendLine(" AND A.Receipt_Date IN (");
                sbSql.AppendLine("     SELECT MAX(Receipt_Date) ");
                sbSql.AppendLine("     FROM PuReceipt A INNER JOIN PuReceiptGoods B ON A.PuReceiptID = B.PuReceiptID");
                sbSql.AppendLine("     WHERE A.Type = 1 AND A.Posted = 1 AND B.Goods_No = @Goods_No ");
                sbSql.AppendLine("           AND EXISTS(SELECT 1 FROM " + whWarehouse + " WHERE Warehouse_No=A.Warehouse_No)");
                // The supplier filter appears in both the inner and the outer query. This makes
                // the latest date the supplier's own latest date, not the latest date overall.
                if (!string.IsNullOrEmpty(supplyNo))
                {
                    sbSql.AppendLine("         AND A.Supply_No = @Supply_No ");
                }
                sbSql.AppendLine(")");
                sbSql.AppendLine("   AND B.Goods_No = @Goods_No");
                sbSql.AppendLine("   AND EXISTS(SELECT 1 FROM " + whWarehouse + " WHERE Warehouse_No=A.Warehouse_No)");
                if (!string.IsNullOrEmpty(supplyNo))
                {
                    sbSql.AppendLine("         AND A.Supply_No = @Supply_No ");
                }
                sbSql.AppendLine(" ORDER BY A.PuReceiptID DESC, B.Goods_No");

                dbCommand = db.GetSqlStringCommand(sbSql.ToString());
                db.AddInParameter(dbCommand, "Goods_No", DbType.AnsiString, goods_no);
                // @Supply_No is added only when the SQL refers to it.
                if (!string.IsNullOrEmpty(supplyNo))
                {
                    db.AddInParameter(dbCommand, "Supply_No", DbType.AnsiString, supplyNo);
                }
                dbCommand.Connection = conn;

                // With no matching receipt, ExecuteScalar yields null. The value is converted to
                // decimal through ConvertService.
                price = ConvertService.ConvertToDecimal(dbCommand.ExecuteScalar());
            }

            return price;
        }
        /// <summary>
        /// 得到指定仓库物料最近的入库价格(已经辅助表连接的)
        /// </summary>
        /// <param name="db"></param>
        /// <param name="conn"></param>
        /// <param name="goods_no"></param>
        /// <param name="company_id"></param>
        /// <returns></returns>
        public static decimal GetLastWareReceivePrice(Database db, DbConnection conn, string goods_no, string company_id)
        {
            // An empty goods number returns 0 without calling the procedure.
            if (string.IsNullOrEmpty(goods_no)) return 0;

            DbCommand dbCommand = db.GetStoredProcCommand("p_GetLastWareReceivePrice");
            if (conn != null) dbCommand.Connection = conn;
            db.AddInParameter(dbCommand, "@Goods_No", DbType.AnsiString, goods_no);
            // @Company_ID is left out of the call entirely when empty, rather than being sent as
            // an empty string.
            if (!string.IsNullOrEmpty(company_id)) db.AddInParameter(dbCommand, "@Company_ID", DbType.AnsiString, company_id);
            // The price comes back through the output parameter @UnitPrice, declared as Double. It
            // is read from the command after execution and converted to decimal.
            db.AddOutParameter(dbCommand, "@UnitPrice", DbType.Double, 0);
            // With a connection, the command runs directly on it, which must be open. Without one,
            // the Database object runs it.
            if (conn != null) dbCommand.ExecuteNonQuery(); else  db.ExecuteNonQuery(dbCommand);

            return ConvertService.ConvertToDecimal(dbCommand.Parameters["@UnitPrice"].Value);

        }
        /// <summary>
        /// 获取供应商与经销商指定商品所属供应商最近的入库价格
        /// </summary>
        /// <param name="customer_id">经销商</param>
        /// <param name="goods_no">商品</param>
        /// <returns></returns>
        public static decimal GetLastWareReceivePriceByCompany(string customer_id, string goods_no)
        {
            // Calls the full overload with an empty supplier.
            return GetLastWareReceivePriceByCompany(string.Empty, customer_id, goods_no);
        }
        /// <summary>
        /// 获取供应商与经销商指定商品所属供应商最近的入库价格
        /// </summary>
        /// <param name="company_id">供应商</param>
        /// <param name="customer_id">经销商</param>
        /// <param name="goods_no">商品</param>
        /// <returns></returns>
        public static decimal GetLastWareReceivePriceByCompany(string company_id, string customer_id, string goods_no)
        {
            // The method returns 0 only when all three arguments are empty. If any one is given,
            // the procedure runs with the empty ones passed as empty strings.
            if (string.IsNullOrEmpty(company_id) && string.IsNullOrEmpty(customer_id) && string.IsNullOrEmpty(goods_no))
            {
                return 0M;
            }

            decimal price = 0M;

            try
            {
                Database db = DatabaseService.NewDatabase();
                using (DbConnection conn = db.CreateConnection())
                {
                    conn.Open();

                    DbCommand dbCommand = db.GetStoredProcCommand("p_GetLastWareReceivePriceByCompany");
                    dbCommand.Connection = conn;
                    db.AddInParameter(dbCommand, "@Company_ID", DbType.AnsiString, company_id);
                    db.AddInParameter(dbCommand, "@Customer_ID", DbType.AnsiString, customer_id);
                    db.AddInParameter(dbCommand, "@Goods_No", DbType.AnsiString, goods_no);
                    db.AddOutParameter(dbCommand, "@UnitPrice", DbType.Double, 0);
                    dbCommand.ExecuteNonQuery();

                    // The output parameter is read on the same command after execution and
                    // converted to decimal.
                    price = ConvertService.ConvertToDecimal(dbCommand.Parameters["@UnitPrice"].Value);
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }

            return price;
        }

        /// <summary>
        /// 取得商品多种批发价统一接口
        /// </summary>
        /// <param name="customerId">批发客户</param>
        /// <param name="goodsId">批发物料</param>
        /// <returns>出错返回null</returns>
        public static DataSet GetPriceByBatch(string customerId, string goodsId)
        {
            // Unlike the overloads that take a table name, this call passes no output table. The
            // result set the procedure selects is returned directly through ExecuteQueryDataSet.
            DataSet ds = null;

            DataAccess da = new DataAccess();

            DataAccess.CommandStruct cs = new DataAccess.CommandStruct();
            cs.CommandText = "p_GetPricebybatch";
            cs.CommandType = CommandType.StoredProcedure;
            IDataParameter[] ps = new IDataParameter[2];
            ps[0] = da.AddParameter("@customer_id", DataAccess.DataType.StrongChar);
            ps[0].Value = customerId;
            ps[1] = da.AddParameter("@goods_no", DataAccess.DataType.StrongChar);
            ps[1].Value = goodsId;
            cs.Parameters = ps;
            ds = da.ExecuteQueryDataSet(cs);

            return ds;
        }
        /// <summary>
        /// 取得商品多种批发价统一接口
        /// </summary>
        /// <param name="customer_ID">批发客户</param>
        /// <param name="goods_No">批发物料</param>
        /// <param name="dtGoods">商品表</param>
        /// <returns>出错返回null</returns>
        public static DataSet GetPriceByBatch(string customer_ID, string goods_No, DataTable dtGoods)
        {
            DataSet ds = null;

            DataAccess da = new DataAccess();
            // The connection is opened manually so the temp table made from dtGoods stays on the
            // same session as the procedure; it is closed even if the query throws.
            da.ManualConnection = true;
            da.Connection = (da.NewConnection());
            da.Open();
            try
            {

            IDataParameter[] ps = new IDataParameter[2];
            ps[0] = da.AddParameter("@Customer_id", DataAccess.DataType.StrongChar);
            ps[0].Value = customer_ID;
            // goods_No takes priority. When it is empty, the goods come from dtGoods, uploaded as
            // a temp table and passed as @GoodsTable, or from an empty table name if dtGoods is
            // null. When goods_No is given, dtGoods is ignored.
            if (string.IsNullOrEmpty(goods_No))
            {
                string tmpTable = "";

                if (dtGoods != null)
                {
                    // The upload goes through the same DataAccess that was opened in manual mode
                    // above.
                    tmpTable = da.DataTableToSqlTmpTable(string.Empty, dtGoods);
                }

                ps[1] = da.AddParameter("@GoodsTable", DataAccess.DataType.StrongChar);
                ps[1].Value = tmpTable;
            }
            else
            {
                ps[1] = da.AddParameter("@Goods_No", DataAccess.DataType.StrongChar);
                ps[1].Value = goods_No;
            }

            DataAccess.CommandStruct cs = new DataAccess.CommandStruct();
            cs.CommandText = "p_GetPricebybatch";
            cs.CommandType = CommandType.StoredProcedure;
            cs.Parameters = ps;
            ds = da.ExecuteQueryDataSet(cs);
            }
            finally
            {
            // Closing and clearing manual mode in finally ends the connection even when the
            // procedure or the upload throws.
            da.Close();
            da.ManualConnection = false;
            }

            return ds;
        }

        /// <summary>
        /// 取得商品多种批发价统一接口
        /// </summary>
        /// <param name="goodsTable">商品表</param>
        /// <param name="conn"></param>
        /// <param name="customer_Id"></param>
        /// <returns></returns>
        public static string GetPriceByBatch(Database db, DbConnection conn, string customer_Id, string goodsTable)
        {
            // When no Database is supplied, a new one is created. When conn is null, the Database
            // object runs the command itself. Either way, the caller gets back only the output
            // table name.
            string dataTable = DatabaseService.NewTempTableName();
            if (db == null) db = DatabaseService.NewDatabase();
            DbCommand dbCommand = db.GetStoredProcCommand("p_GetPriceByBatch");
            db.AddInParameter(dbCommand, "@Customer_ID", DbType.AnsiString, customer_Id);
            db.AddInParameter(dbCommand, "@GoodsTable", DbType.AnsiString, goodsTable);
            db.AddInParameter(dbCommand, "@DataTable", DbType.AnsiString, dataTable);

            if (conn == null)
            {
                db.ExecuteNonQuery(dbCommand);
            }
            else
            {
                dbCommand.Connection = conn;
                dbCommand.ExecuteNonQuery();
            }

            return dataTable;
        }

        /// <summary>
        /// 取得商品零售价
        /// </summary>
        /// <param name="goodsTable">商品表</param>
        /// <param name="conn"></param>
        /// <param name="customer_Id"></param>
        /// <returns></returns>
        public static string GetPriceByRetail(Database db, DbConnection conn, string customer_Id, string goodsTable)
        {
            // This is the retail counterpart of the preceding wholesale overload. It has the same
            // optional Database and connection handling and returns the name of the table
            // p_GetPriceByRetail fills.
            string dataTable = DatabaseService.NewTempTableName();
            if (db == null) db = DatabaseService.NewDatabase();

            DbCommand dbCommand = db.GetStoredProcCommand("p_GetPriceByRetail");
            db.AddInParameter(dbCommand, "@Customer_ID", DbType.AnsiString, customer_Id);
            db.AddInParameter(dbCommand, "@GoodsTable", DbType.AnsiString, goodsTable);
            db.AddInParameter(dbCommand, "@DataTable", DbType.AnsiString, dataTable);

            if (conn == null)
            {
                db.ExecuteNonQuery(dbCommand);
            }
            else
            {
                dbCommand.Connection = conn;
                dbCommand.ExecuteNonQuery();
            }

            return dataTable;
        }

        /// <summary>
        /// 根据客户类型的价格类型得到实际使用的吊牌价格名称、如果是空的话就是UnitPrice
        /// </summary>
        /// <param name="customer_id"></param>
        /// <returns></returns>
        public static string GetDpPriceFieldName(string customer_id)
        {
            // The customer's DpPriceType is read through Customer.SelectData. If there is no row,
            // or the value is null or DBNull, the result is UnitPrice.
            DataTable dt = Customer.SelectData(customer_id, "DpPriceType").Tables[0];
            if (dt.Rows.Count <= 0) return "UnitPrice";
            object dpPriceType = dt.Rows[0]["DpPriceType"];

            if (dpPriceType == DBNull.Value || dpPriceType == null) return "UnitPrice";

            // The value must be a string, or this cast throws. The names from 吊牌价2 to 吊牌价12 map to
            // DpPrice2 to DpPrice12, and any other text falls back to UnitPrice.
            switch ((string)dpPriceType)
            {
                case "吊牌价2":
                    return "DpPrice2";
                case "吊牌价3":
                    return "DpPrice3";
                case "吊牌价4":
                    return "DpPrice4";
                case "吊牌价5":
                    return "DpPrice5";
                case "吊牌价6":
                    return "DpPrice6";
                case "吊牌价7":
                    return "DpPrice7";
                case "吊牌价8":
                    return "DpPrice8";
                case "吊牌价9":
                    return "DpPrice9";
                case "吊牌价10":
                    return "DpPrice10";
                case "吊牌价11":
                    return "DpPrice11";
                case "吊牌价12":
                    return "DpPrice12";
            }

            return "UnitPrice";
        }

        /// <summary>
        /// 将逗号分隔的字段名称列表转换为带方括号的字段列表
        /// </summary>
        /// <param name="columnNames"></param>
        /// <returns></returns>
        private static string QuoteColumnList(string columnNames)
        {
            // A null, empty or lone "*" list stays "*". Anything else is treated as
            // comma-separated column names.
            if (string.IsNullOrEmpty(columnNames) || columnNames.Trim() == "*") return "*";

            string[] names = columnNames.Split(',');
            for (int i = 0; i < names.Length; i++)
            {
                string name = names[i].Trim();
                // A name that is already bracketed is unwrapped first, and its doubled "]]" is
                // turned back into "]". This way, re-quoting does not double the escaping.
                if (name.Length > 1 && name.StartsWith("[") && name.EndsWith("]"))
                {
                    name = name.Substring(1, name.Length - 2).Replace("]]", "]");
                }
                // Every name is rebuilt as one bracketed identifier with "]" doubled. For example,
                // "Goods_No, [Unit]]Price] ,a]b" becomes "[Goods_No],[Unit]]Price],[a]]b]". An
                // expression such as "x AS y" becomes a single identifier too.
                names[i] = "[" + name.Replace("]", "]]") + "]";
            }
            return string.Join(",", names);
        }

        /// <summary>
        /// 根据吊牌价格的类型名称得到实际的吊牌价格名
        /// </summary>
        /// <param name="dpPriceType"></param>
        /// <returns></returns>
        private static string GetDpPriceField(string dpPriceType)
        {
            // This applies the same mapping as GetDpPriceFieldName, but to a type name the caller
            // has already read. The shop-transfer lookup feeds it BalancePriceType.
            switch (dpPriceType)
            {
                case "吊牌价2":
                    return "DpPrice2";
                case "吊牌价3":
                    return "DpPrice3";
                case "吊牌价4":
                    return "DpPrice4";
                case "吊牌价5":
                    return "DpPrice5";
                case "吊牌价6":
                    return "DpPrice6";
                case "吊牌价7":
                    return "DpPrice7";
                case "吊牌价8":
                    return "DpPrice8";
                case "吊牌价9":
                    return "DpPrice9";
                case "吊牌价10":
                    return "DpPrice10";
                case "吊牌价11":
                    return "DpPrice11";
                case "吊牌价12":
                    return "DpPrice12";
            }

            return "UnitPrice";
        }

        /// <summary>
        /// 取得内部铺转时调入及调出的吊牌价格来
        /// </summary>
        /// <param name="tinShop">调进网点Customer_Id</param>
        /// <param name="toutShop">调出网点Customer_Id</param>
        /// <param name="goods_no">指定物料Goods_No</param>
        /// <param name="dtGoods">指定物料集</param>
        /// <returns>出错返回null</returns>
        public static DataSet GetPriceForShopMove(string tinShop, string toutShop, string goods_no, DataTable dtGoods)
        {
            // The plugin folder sits under the web application's physical path, so this needs a
            // current HTTP request. Outside a request, HttpContext.Current is null and the call
            // throws.
            PluginManager.PluginManager pm = new PluginManager.PluginManager();
            pm.PluginPath = HttpContext.Current.Request.PhysicalApplicationPath + "bin\\Enhancement";
            IGetPriceForShopMove getPriceForShopMove = null;
            // A plugin is looked up by the interface's type name only when the folder exists. If
            // one is found, its result is returned as-is and the built-in calculation below never
            // runs.
            if (Directory.Exists(pm.PluginPath)) getPriceForShopMove = (IGetPriceForShopMove)pm.GetPluginFunction(typeof(IGetPriceForShopMove).Name);

            if (getPriceForShopMove != null)
            {
                return getPriceForShopMove.GetPriceForShopMove(tinShop, toutShop, goods_no, dtGoods, null);
            }

            // Both shops must exist, because Rows[0] is read from each result without a check.
            DataTable dtIn = Customer.SelectData(tinShop, "Mathod,BalancePriceType,AccountCustomer_ID").Tables[0];
            DataTable dtOut = Customer.SelectData(toutShop, "Mathod,BalancePriceType,AccountCustomer_ID").Tables[0];
            // Each shop's BalancePriceType selects which Goods column supplies its tag price.
            // Unknown or empty types fall back to UnitPrice.
            string tinDpPriceField = GetDpPriceField(ConvertService.ConvertToString(dtIn.Rows[0]["BalancePriceType"]));
            string toutDpPriceField = GetDpPriceField(ConvertService.ConvertToString(dtOut.Rows[0]["BalancePriceType"]));

            // One wholesale lookup runs per shop over the same goods. Each opens and closes its
            // own connection.
            DataTable dtTinData = GetPriceByBatch(tinShop, goods_no, dtGoods).Tables[0];
            DataTable dtToutData = GetPriceByBatch(toutShop, goods_no, dtGoods).Tables[0];

            DataTable dt = new DataTable("GoodsPrice");
            dt.Columns.Add("Goods_No");
            dt.Columns.Add("TinDpPrice", typeof(decimal));
            dt.Columns.Add("ToutDpPrice", typeof(decimal));
            dt.Columns.Add("ToutPrice", typeof(decimal));
            dt.Columns.Add("TinPrice", typeof(decimal));
            dt.Columns.Add("TinQiPrice", typeof(decimal));
            dt.Columns.Add("TinBuPrice", typeof(decimal));
            dt.Columns.Add("TinPuPrice", typeof(decimal));
            dt.Columns.Add("TinMaiPrice", typeof(decimal));
            dt.Columns.Add("ToutQiPrice", typeof(decimal));
            dt.Columns.Add("ToutBuPrice", typeof(decimal));
            dt.Columns.Add("ToutPuPrice", typeof(decimal));
            dt.Columns.Add("ToutMaiPrice", typeof(decimal));
            // Rows are driven by the receiving shop's results. For each goods, the sending shop's
            // results are filtered to the first match. A goods the sending shop has no row for
            // keeps null in every Tout column.
            DataView dv = new DataView(dtToutData);
            foreach (DataRow dr in dtTinData.Rows)
            {
                DataRow dr1 = dt.NewRow();
                // Goods_No is trimmed for the output, but the filter below uses the value as the
                // wholesale result held it.
                dr1["Goods_No"] = ConvertService.ConvertToString(dr["Goods_No"]).Trim();
                // TinPrice and ToutPrice both copy BuPrice, so each equals the matching TinBuPrice
                // or ToutBuPrice column.
                dr1["TinPrice"] = dr["BuPrice"];
                dv.RowFilter = string.Format("Goods_No='{0}'", dr["Goods_No"]);
                dr1["TinQiPrice"] = dr["QiPrice"];
                dr1["TinBuPrice"] = dr["BuPrice"];
                dr1["TinPuPrice"] = dr["PuPrice"];
                dr1["TinMaiPrice"] = dr["MaiPrice"];
                if (dv.Count >= 1)
                {
                    DataRowView drv = dv[0];
                    dr1["ToutPrice"] = drv["BuPrice"];
                    dr1["ToutQiPrice"] = drv["QiPrice"];
                    dr1["ToutBuPrice"] = drv["BuPrice"];
                    dr1["ToutPuPrice"] = drv["PuPrice"];
                    dr1["ToutMaiPrice"] = drv["MaiPrice"];
                }

                dt.Rows.Add(dr1);
            }

            // All built rows are marked unchanged before the table is uploaded.
            dt.AcceptChanges();

            //根据客户类型的不同,给调出价/调进价赋于不同的吊牌价
            Database db = DatabaseService.NewDatabase();
            using (DbConnection conn = db.CreateConnection())
            {
                conn.Open();

                // The built table is uploaded to a temp table on this connection. The two UPDATEs
                // and the final SELECT all run against it on the same connection.
                string tableName = DatabaseService.DataTableToSqlTmpTable(db, conn, dt);

                // The tag price column name is inserted unbracketed. It can only be one of the
                // fixed names GetDpPriceField returns. Goods absent from Goods keep a null tag
                // price.
                string sqlTin = string.Format(@"UPDATE A SET A.TinDpPrice=G.{0}
                                   FROM [{1}] A
                                        INNER JOIN Goods G ON A.Goods_No=G.Goods_No
                    ", tinDpPriceField, tableName);
                DbCommand dbCommandTin = db.GetSqlStringCommand(sqlTin);
                dbCommandTin.Connection = conn;
                dbCommandTin.ExecuteNonQuery();

                string sqlTout = string.Format(@"UPDATE A SET A.ToutDpPrice=G.{0}
                                   FROM [{1}] A
                                        INNER JOIN Goods G ON A.Goods_No=G.Goods_No
                    ", toutDpPriceField, tableName);
                DbCommand dbCommandTout = db.GetSqlStringCommand(sqlTout);
                dbCommandTout.Connection = conn;
                dbCommandTout.ExecuteNonQuery();

                //重新加载数据集并返回
                string sql = string.Format(@"SELECT * FROM [{0}]", tableName);
                DbCommand dbCommand = db.GetSqlStringCommand(sql);
                dbCommand.Connection = conn;
                return db.ExecuteDataSet(dbCommand);
            }
        }
        /// <summary>
        /// 计算最低出货价
        /// </summary>
        /// <param name="db"></param>
        /// <param name="conn"></param>
        /// <param name="trans"></param>
        /// <param name="customer_id"></param>
        /// <param name="goodsTable"></param>
        /// <param name="mode"></param>
        /// <returns></returns>
        public static string CalaculateLowestDeliveryPrice(Database db, DbConnection conn, DbTransaction trans, string customer_id, string goodsTable, string mode)
        {
            DbCommand sqlCommand = null;
            System.Text.StringBuilder sql = new System.Text.StringBuilder();

            // Step one keeps the lowest unit price per goods from posted deliveries of Type 1 or
            // 2, for goods in goodsTable. The customer filter and the mode filter are added only
            // when each is given.
            string dataTable = DatabaseService.NewTempTableName();
            sql.Length = 0;
            sql.AppendLine("SELECT B.Goods_No, MIN(B.UnitPrice) As Price");
            sql.AppendLine("INTO " + dataTable);
            sql.AppendLine("FROM Delivery A ");
            sql.AppendLine("     INNER JOIN DeliveryGoods B ON A.DeliveryID = B.DeliveryID ");
            sql.AppendLine("WHERE A.Posted = 1 AND A.[Type] IN (1, 2)");
            sql.AppendLine(" AND EXISTS(SELECT 1 FROM [" + goodsTable + "] G WHERE B.Goods_No = G.Goods_No)");
            if (!string.IsNullOrEmpty(customer_id)) sql.AppendLine(" AND A.Customer_ID = @Customer_ID");
            if (!string.IsNullOrEmpty(mode)) sql.AppendLine(" AND A.Mode = @Mode");
            sql.AppendLine("GROUP BY B.Goods_No ");
            sqlCommand = db.GetSqlStringCommand(sql.ToString());
            // Both parameters are always added, even when the SQL leaves out the filter that uses
            // them.
            db.AddInParameter(sqlCommand, "@Customer_ID", DbType.AnsiString, customer_id);
            db.AddInParameter(sqlCommand, "@Mode", DbType.AnsiString, mode);
            sqlCommand.Connection = conn;
            sqlCommand.Transaction = trans;
            sqlCommand.ExecuteNonQuery();

            // Step two lists the goods from goodsTable that got no delivery price. ret is the row
            // count reported for this SELECT INTO, so the wholesale fallback runs only when at
            // least one goods is unpriced.
            string dataTable2 = DatabaseService.NewTempTableName();
            sql.Length = 0;
            sql.AppendLine("SELECT A.Goods_No");
            sql.AppendLine("INTO " + dataTable2);
            sql.AppendLine("FROM [" + goodsTable + "] A");
            sql.AppendLine("WHERE NOT EXISTS(SELECT 1 FROM [" + dataTable + "] D ");
            sql.AppendLine("                 WHERE D.Goods_No = A.Goods_No )");
            sqlCommand = db.GetSqlStringCommand(sql.ToString());
            sqlCommand.Connection = conn;
            sqlCommand.Transaction = trans;
            int ret = sqlCommand.ExecuteNonQuery();
            if (ret > 0)
            {
                // The trans argument is attached to these commands, including the wholesale
                // lookup.
                string dataTable3 = GetPriceByBatch(db, conn, trans, customer_id, dataTable2);
                // The mode name picks the wholesale column. The four names map to QiPrice,
                // PuPrice, BuPrice and MaiPrice. Any other mode, including null, uses QiPrice.
                string priceField = "QiPrice";
                switch (mode)
                {
                    case "期货":
                        priceField = "QiPrice";
                        break;
                    case "铺货":
                        priceField = "PuPrice";
                        break;
                    case "补货":
                        priceField = "BuPrice";
                        break;
                    case "买断":
                        priceField = "MaiPrice";
                        break;
                    default:
                        priceField = "QiPrice";
                        break;
                }
                sql.Length = 0;
                // Fallback prices are appended to the same result table, with a NULL wholesale
                // price stored as 0. For example, goods G1 delivered at 50 and 45 gets 45, and an
                // undelivered G2 gets its wholesale column, or 0 if that is null.
                sql.AppendLine("INSERT INTO [" + dataTable + "](Goods_No, Price )");
                sql.AppendLine("SELECT Goods_No, ISNULL(" + priceField + ",0)");
                sql.AppendLine("FROM [" + dataTable3 + "]");
                sqlCommand = db.GetSqlStringCommand(sql.ToString());
                sqlCommand.Connection = conn;
                sqlCommand.Transaction = trans;
                sqlCommand.ExecuteNonQuery();
            }

            // The caller reads Goods_No and Price from this table on the same connection and
            // transaction.
            return dataTable;
        }

        /// <summary>
        /// 获取指定客户的商品零售价
        /// </summary>
        /// <param name="customer_id">客户编码</param>
        /// <param name="dsGoods">商品集合数据集</param>
        /// <param name="date">日期（一般为单据日期）</param>
        /// <param name="onlyCalculateSpromoPrice">是否只计算商品特价</param>
        /// <returns>已计算规则的价格数据集</returns>
        public static DataSet GetCustomerGoodsRetailPrice(string customer_id, DataSet dsGoods, string date, bool onlyCalculateSpromoPrice)
        {
            DataSet ds = null;

            Database db = DatabaseService.NewDatabase();
            using (DbConnection conn = db.CreateConnection())
            {
                conn.Open();

                // dsGoods is required here. Its first table is uploaded to a temp table on this
                // connection, and that table's name is passed as GoodsTable.
                string tmpTable = DatabaseService.DataTableToSqlTmpTable(db, conn, dsGoods.Tables[0]);

                string dataTable = DatabaseService.NewTempTableName();

                DbCommand dbCommand = db.GetStoredProcCommand("p_GetCustomerGoodsRetailPrice");
                db.AddInParameter(dbCommand, "Customer_ID", DbType.AnsiString, customer_id);
                db.AddInParameter(dbCommand, "GoodsTable", DbType.AnsiString, tmpTable);
                db.AddInParameter(dbCommand, "Date", DbType.AnsiString, date);
                db.AddInParameter(dbCommand, "DataTable", DbType.AnsiString, dataTable);
                
                // The flag is sent only when it is true and when Generic.ExistProcParam reports
                // that the procedure declares @OnlyCalculateSpromoPrice. Otherwise the call is the
                // same as with the flag off.
                if (onlyCalculateSpromoPrice)
                {
                    if (Generic.ExistProcParam("p_GetCustomerGoodsRetailPrice", "@OnlyCalculateSpromoPrice"))
                    {
                        db.AddInParameter(dbCommand, "OnlyCalculateSpromoPrice", DbType.Boolean, true);
                    }
                }

                dbCommand.Connection = conn;
                dbCommand.ExecuteNonQuery();

                string sql = string.Format("SELECT * FROM [{0}]", dataTable);
                dbCommand = db.GetSqlStringCommand(sql);
                dbCommand.Connection = conn;
                // The procedure's output table is read on the same connection that ran it.
                ds = db.ExecuteDataSet(dbCommand);

            }

            return ds;
        }

        /// <summary>
        /// 取得商品多种批发价统一接口
        /// </summary>
        /// <param name="goodsTable">商品表</param>
        /// <param name="conn"></param>
        /// <param name="customer_Id"></param>
        /// <returns></returns>
        public static string GetPriceByBatch(Database db, DbConnection conn, DbTransaction trans, string customer_Id, string goodsTable)
        {
            // This is the same as the overload without a transaction, except that the command is
            // also bound to trans, which may be null. The caller gets back the name of the filled
            // table.
            string dataTable = DatabaseService.NewTempTableName();
            if (db == null) db = DatabaseService.NewDatabase();
            DbCommand dbCommand = db.GetStoredProcCommand("p_GetPriceByBatch");
            db.AddInParameter(dbCommand, "@Customer_ID", DbType.AnsiString, customer_Id);
            db.AddInParameter(dbCommand, "@GoodsTable", DbType.AnsiString, goodsTable);
            db.AddInParameter(dbCommand, "@DataTable", DbType.AnsiString, dataTable);

            dbCommand.Transaction = trans;

            if (conn == null)
            {
                db.ExecuteNonQuery(dbCommand);
            }
            else
            {
                dbCommand.Connection = conn;
                dbCommand.ExecuteNonQuery();
            }

            return dataTable;
        }

        /// <summary>
        /// 计算最新出货价
        /// </summary>
        /// <param name="db"></param>
        /// <param name="conn"></param>
        /// <param name="trans"></param>
        /// <param name="customer_id"></param>
        /// <param name="goodsTable"></param>
        /// <param name="mode"></param>
        /// <returns></returns>
        public static string CalaculateLastDeliveryPrice(Database db, DbConnection conn, DbTransaction trans, string customer_id, string goodsTable, string mode)
        {
            DbCommand sqlCommand = null;
            System.Text.StringBuilder sql = new System.Text.StringBuilder();

            // Step one takes, for each goods, the unit price on the line whose delivery has this
            // customer's latest PostedTime for that goods. NULL prices are stored as 0. If several
            // lines share that latest PostedTime, each yields a row, so a goods can appear more
            // than once.
            string dataTable = DatabaseService.NewTempTableName();

            sql.Length = 0;
            sql.AppendLine("\tSELECT b.Goods_No, ISNULL(b.UnitPrice, 0) Price  ");
            sql.AppendLine("\tINTO " + dataTable);
            sql.AppendLine("\tFROM Delivery a  ");
            sql.AppendLine("\t\tINNER JOIN DeliveryGoods b ON a.DeliveryID=b.DeliveryID ");
            sql.AppendLine("\t\tINNER JOIN ( ");
            sql.AppendLine("\t\t\tSELECT x.Customer_ID, y.Goods_No, MAX(x.PostedTime) PostedTime ");
            sql.AppendLine("\t\t\tFROM Delivery x ");
            sql.AppendLine("\t\t\t\tINNER JOIN DeliveryGoods y ON x.DeliveryID = y.DeliveryID ");
            sql.AppendLine("\t\t\t\tINNER JOIN " + goodsTable + " t ON y.Goods_No = t.Goods_No ");
            // The customer filter is always applied here, so an empty customer_id matches only
            // deliveries whose Customer_ID equals the empty string. mode plays no part in this
            // step.
            sql.AppendLine("\t\t\tWHERE x.Posted = 1 AND x.Type IN (1,2) AND x.Customer_ID = @Customer_ID ");
            sql.AppendLine("\t\t\tGROUP BY x.Customer_ID, y.Goods_No ");
            sql.AppendLine("\t\t) c ON a.Customer_id = c.Customer_id AND b.Goods_No = c.Goods_No AND a.PostedTime = c.PostedTime ");

            sqlCommand = db.GetSqlStringCommand(sql.ToString());
            db.AddInParameter(sqlCommand, "@Customer_ID", DbType.AnsiString, customer_id);
            sqlCommand.Connection = conn;
            sqlCommand.Transaction = trans;
            sqlCommand.ExecuteNonQuery();

            // As in the lowest-price variant, the unpriced goods are collected, and the wholesale
            // procedure runs only if any exist.
            string dataTable2 = DatabaseService.NewTempTableName();
            sql.Length = 0;
            sql.AppendLine("SELECT A.Goods_No");
            sql.AppendLine("INTO " + dataTable2);
            sql.AppendLine("FROM [" + goodsTable + "] A");
            sql.AppendLine("WHERE NOT EXISTS(SELECT 1 FROM [" + dataTable + "] D ");
            sql.AppendLine("                 WHERE D.Goods_No = A.Goods_No )");
            sqlCommand = db.GetSqlStringCommand(sql.ToString());
            sqlCommand.Connection = conn;
            sqlCommand.Transaction = trans;
            int ret = sqlCommand.ExecuteNonQuery();
            if (ret > 0)
            {
                string dataTable3 = GetPriceByBatch(db, conn, trans, customer_id, dataTable2);
                string priceField = "QiPrice";
                // The mode picks the wholesale column for the fallback rows, and QiPrice is the
                // default.
                switch (mode)
                {
                    case "期货":
                        priceField = "QiPrice";
                        break;
                    case "铺货":
                        priceField = "PuPrice";
                        break;
                    case "补货":
                        priceField = "BuPrice";
                        break;
                    case "买断":
                        priceField = "MaiPrice";
                        break;
                    default:
                        priceField = "QiPrice";
                        break;
                }
                sql.Length = 0;
                // Wholesale fallback rows are appended to the result table, with a null price
                // stored as 0.
                sql.AppendLine("INSERT INTO [" + dataTable + "](Goods_No, Price )");
                sql.AppendLine("SELECT Goods_No, ISNULL(" + priceField + ",0)");
                sql.AppendLine("FROM [" + dataTable3 + "]");
                sqlCommand = db.GetSqlStringCommand(sql.ToString());
                sqlCommand.Connection = conn;
                sqlCommand.Transaction = trans;
                sqlCommand.ExecuteNonQuery();
            }

            return dataTable;
        }
    }

}
