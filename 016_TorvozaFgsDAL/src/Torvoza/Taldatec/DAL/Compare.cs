/*
 * Reconciles goods quantities per goods number, color, length and size between two sets of bills,
 * working through temporary tables on the database. The public entry methods upload the caller's
 * current detail rows into a table shaped like the delivery tables and build the other side's
 * totals in further temp tables. Generic.GetColDataFromSize or p_GetColDataFromSize then turns the
 * per-size columns into Size and Quantity rows, and GetCompareData or GetCompareDataEx unions both
 * sides and subtracts them. Each step hands temp table names to the next, so one comparison must
 * run on one connection or DataAccess, in the order the entry methods use. WriteShopTinCompare
 * follows the same pattern inside the caller's transaction but writes its result into
 * ShopTinCompare.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Data.Common;
using System.Data;
using Microsoft.Practices.EnterpriseLibrary.Data;
using Torvoza.Core;
using Torvoza.Fgs.DAL;
using Regent.DB;

namespace Torvoza.Taldatec.DAL
{
    /// <summary>
    /// 報表進退貨核對
    /// </summary>
    public class Compare
    {
        /// <summary>
        /// 新增Table
        /// </summary>
        /// <returns></returns>
        public static string CreateDataTable(Database db, DbConnection conn, string tableList)
        {
            // The generated name is returned to the caller, who passes it to InsertIntoTable and
            // later queries as the scratch table holding the current data.
            string tableName = DatabaseService.NewTempTableName();
            StringBuilder sb = new StringBuilder();

            // TOP 0 together with SELECT INTO copies only the column layout of the listed tables
            // into a new empty table. No rows are read, so the comma-separated FROM list (a cross
            // join) is cheap here.
            sb.AppendLine("SELECT TOP 0 Goods_No,Grade,ColorID,Long");
            // Besides the four key columns, the new table gets the size columns named by
            // Generic.GetListSizeString. InsertIntoTable later fills those same columns.
            sb.AppendFormat("   ,{0} INTO [{1}] FROM ", Generic.GetListSizeString("", false, true), tableName);
            // With a null or empty list, the schema comes from DeliveryGoods and DeliveryDetail.
            // Any other value is written into the FROM clause as given, so it must be a valid
            // table list.
            if (string.IsNullOrEmpty(tableList))
                sb.AppendLine("DeliveryGoods,DeliveryDetail");
            else
                sb.AppendLine(tableList);
            DbCommand cmd = db.GetSqlStringCommand(sb.ToString());
            cmd.Connection = conn;
            // The command runs on the caller's open connection rather than one opened by the
            // Database object. Later commands on the same connection can then see the new table.
            cmd.ExecuteNonQuery();
            return tableName;
        }

        /// <summary>
        /// 入SQL新增临时Table資料
        /// </summary>
        /// <param name="conn"></param>
        public static void InsertIntoTable(Database db, DbConnection conn, string targetTable, 
            string billGoodsTable, string billDetailTable)
        {
            string tableName = DatabaseService.NewTempTableName();
            StringBuilder sb = new StringBuilder();

            // Fills an existing table, normally the one made by CreateDataTable, with the
            // goods/detail pair passed in. The column list must match the size columns that
            // CreateDataTable created.
            sb.AppendFormat("INSERT INTO [{0}] (Goods_No,ColorID,Long,{1})", targetTable, Generic.GetListSizeString("", false));
            // The source columns GoodsID and GoodsLong are stored as Goods_No and Long, so both
            // uploaded tables must use those names.
            sb.AppendFormat("SELECT a.GoodsID,b.ColorID,b.GoodsLong,{0} \n", Generic.GetListSizeString("b.", true, false));
            sb.AppendFormat("     FROM [{0}] a", billGoodsTable);
            // The goods rows and detail rows are linked through PrimaryKey and ForeignKey columns,
            // so the uploaded DataTables need those columns as well.
            sb.AppendFormat("     INNER JOIN [{0}] b ON a.PrimaryKey=b.ForeignKey", billDetailTable);
            // Grouping collapses duplicate detail lines, leaving at most one row per goods, color
            // and length combination.
            sb.AppendLine("     GROUP BY a.GoodsID,b.ColorID,b.GoodsLong");

            DbCommand cmd = db.GetSqlStringCommand(sb.ToString());
            cmd.Connection = conn;
            cmd.ExecuteNonQuery();
        }

        /// <summary>
        /// 計算轉入 Table 數據
        /// </summary>
        public static string GetTargetTotalData(Database db, DbConnection conn, string tBillMainTable, string tBillGoodsTable,
            string tBillDetailTable, string tJoinMainID, string tJoinGoodsID, string tBillMainIDValue, string sJoinMainID,
            string sBillMainIDValue, string currTargetTable, bool isByBill)
        {
            // This name becomes the regrouped wide table that feeds the size conversion. It is
            // later replaced by the converted table's name before returning.
            string tableName = DatabaseService.NewTempTableName();
            //基本檔裡的output tableName
            string currTableName = DatabaseService.NewTempTableName();

            // First step: totals from the target-side bills other than the current one, limited to
            // goods present in the current data.
            StringBuilder sb = new StringBuilder();
            sb.AppendFormat("SELECT Goods_No,ColorID,Long,{0} INTO [{1}] \n", Generic.GetListSizeString("", true, true), currTableName);
            sb.AppendFormat("     FROM [{0}] a \n", tBillMainTable);
            // tJoinMainID must name a column that exists in both the main and the goods table, and
            // tJoinGoodsID one shared by the goods and detail tables.
            sb.AppendFormat("       INNER JOIN [{0}] b ON a.[{1}]=b.[{1}] \n", tBillGoodsTable, tJoinMainID);
            sb.AppendFormat("       INNER JOIN [{0}] c ON b.[{1}]=c.[{1}] \n", tBillDetailTable, tJoinGoodsID);
            // NOT IN with a single parameter works as "not equal". It leaves out the bill being
            // edited, whose quantities arrive instead from currTargetTable in the second step. A
            // null id is sent as an empty string.
            sb.AppendFormat("     WHERE a.[{0}] NOT IN (@TBillMainIDValue) \n", tJoinMainID);
            sb.AppendFormat("     AND Goods_No IN (SELECT Goods_No FROM [{0}]) \n", currTargetTable);
            // When isByBill is set, only target bills belonging to the given source bill are
            // counted. Otherwise every other target bill for these goods is included.
            if (isByBill)
            {
                // sJoinMainID is lower-cased before comparing, so it must not be null when
                // isByBill is true. tJoinMainID is compared case-sensitively. Only this exact pair
                // switches the filter to the DealeReturnID column.
                if (sJoinMainID.ToLower() == "renoticeid" && tJoinMainID == "pureceiptid")
                {
                    sb.Append("   AND a.DealeReturnID=@SBillMainIDValue \n");
                }
                else
                {
                    sb.AppendFormat("   AND a.[{0}]=@SBillMainIDValue \n", sJoinMainID);
                }
            }
            sb.AppendLine("     GROUP BY Goods_No,ColorID,Long");
            DbCommand cmd = db.GetSqlStringCommand(sb.ToString());
            // The excluded-bill parameter is always added, because the NOT IN clause is always
            // present in the SQL.
            db.AddInParameter(cmd, "TBillMainIDValue", DbType.AnsiString, tBillMainIDValue ?? string.Empty);
            // The source-bill parameter is added only when its clause was emitted, keeping the
            // parameter list in step with the SQL text.
            if (isByBill)
                db.AddInParameter(cmd, "SBillMainIDValue", DbType.AnsiString, sBillMainIDValue ?? string.Empty);
            cmd.Connection = conn;
            cmd.ExecuteNonQuery();

            // The builder is reused, so clearing it keeps the first statement from being sent a
            // second time.
            sb.Length = 0;
            // Second step: appends the current, unsaved data to the totals of the other bills. For
            // example, 3 pieces on other deliveries plus 2 in the current data give two rows
            // summing to 5.
            sb.AppendFormat("INSERT INTO [{0}](Goods_No,ColorID,Long,{1}) \n", currTableName, Generic.GetListSizeString("", false));
            sb.AppendFormat("SELECT Goods_No,ColorID,Long,{0} FROM [{1}] \n", Generic.GetListSizeString("", true, false), currTargetTable);
            sb.AppendLine("     GROUP BY Goods_No,ColorID,Long");
            cmd = db.GetSqlStringCommand(sb.ToString());
            cmd.Connection = conn;
            cmd.ExecuteNonQuery();

            //將尺碼直欄轉為橫排
            sb.Length = 0;
            // Third step: regroups the combined table so each goods, color and length appears
            // once. In the example above, the two rows become one row of 5.
            sb.AppendFormat("SELECT Goods_No,ColorID,Long,{0} INTO [{1}] FROM [{2}] \n",
                Generic.GetListSizeString("", true, true), tableName, currTableName);
            sb.AppendLine("GROUP BY Goods_No,ColorID,Long");
            cmd = db.GetSqlStringCommand(sb.ToString());
            cmd.Connection = conn;
            cmd.ExecuteNonQuery();

            //將尺碼橫排轉為寬格
            string secondTable = DatabaseService.NewTempTableName();

            // Converts the regrouped size columns into rows. The procedure reads the table named
            // by RowTable and creates the one named by ColTable, and GetCompareData later reads
            // Size and Quantity from that result.
            DbCommand procCmd = db.GetStoredProcCommand("p_GetColDataFromSize");
            db.AddInParameter(procCmd, "RowTable", DbType.AnsiString, tableName);
            db.AddInParameter(procCmd, "ColTable", DbType.AnsiString, secondTable);
            procCmd.Connection = conn;
            procCmd.ExecuteNonQuery();
            // The caller receives the converted table, not the intermediate ones.
            tableName = secondTable;

            return tableName;
        }

        /// <summary>
        /// 計算轉出 Table 数據
        /// </summary>
        public static string GetSourceTotalData(Database db, DbConnection conn, string sBillGoodsTable,
            string sBillDetailTable, string sJoinMainID, string sJoinGoodsID, string sBillMainIDValue, string currTargetTable,
            bool isByBill)
        {
            // Builds the source-side totals directly from the goods and detail tables. No main
            // table is joined, so sJoinMainID must be a column of the goods table.
            string tableName = DatabaseService.NewTempTableName();
            StringBuilder sb = new StringBuilder();
            sb.AppendFormat("SELECT Goods_No,ColorID,Long,{0} INTO [{1}] FROM [{2}] a \n",
                Generic.GetListSizeString("", true, true), tableName, sBillGoodsTable);
            sb.AppendFormat("   INNER JOIN [{0}] b ON a.[{1}]=b.[{1}] \n", sBillDetailTable, sJoinGoodsID);
            // Limiting the rows to goods that appear in the current data keeps the comparison to
            // the items being edited.
            sb.AppendFormat("WHERE Goods_No IN (SELECT Goods_No FROM [{0}]) \n", currTargetTable);
            if (isByBill)
            {
                // The bill filter is optional in the same way as in GetTargetTotalData. The
                // parameter below is added only when this clause exists.
                sb.AppendFormat("   AND a.[{0}]=@SBillMainIDValue \n", sJoinMainID);
            }
            sb.AppendLine("     GROUP BY Goods_No,ColorID,Long");
            DbCommand cmd = db.GetSqlStringCommand(sb.ToString());
            if (isByBill)
                db.AddInParameter(cmd, "SBillMainIDValue", DbType.AnsiString, sBillMainIDValue ?? string.Empty);
            cmd.Connection = conn;
            cmd.ExecuteNonQuery();

            //將尺碼横排轉為寬格
            string secondTable = DatabaseService.NewTempTableName();

            // Same size-to-row conversion as the target side, so both results have matching
            // Goods_No, ColorID, Long, Size and Quantity columns for the comparison query.
            DbCommand procCmd = db.GetStoredProcCommand("p_GetColDataFromSize");
            db.AddInParameter(procCmd, "RowTable", DbType.AnsiString, tableName);
            db.AddInParameter(procCmd, "ColTable", DbType.AnsiString, secondTable);
            procCmd.Connection = conn;
            procCmd.ExecuteNonQuery();
            tableName = secondTable;

            return tableName;
        }

        /// <summary>
        /// 抓核對資料
        /// </summary>
        public static DataSet GetCompareData(Database db, DbConnection conn, string sourceTable, string targetTable, int compartType)
        {
            //將轉入的資料與轉出的資料做比較
            StringBuilder sb = new StringBuilder();

            // Output columns are aliased (GoodsID, GoodsName, ColorName, GoodsLong).
            // GetCompareDataEx returns the raw column names instead.
            sb.AppendLine("SELECT A.Goods_No AS GoodsID,B.Goods_Name AS GoodsName");
            sb.AppendLine("     ,A.ColorID,C.Color AS ColorName,A.Long GoodsLong,A.Size");
            sb.AppendLine("     ,SUM(Qt1) AS ImportQty,SUM(Qt2) AS CurrentQty,SUM(ISNULL(Qt1,0)-ISNULL(Qt2,0)) AS DifferentQty");
            sb.AppendLine(" FROM (");
            // Source quantities go into Qt1 and target quantities into Qt2, with 0 in the other
            // column, so UNION ALL lines up both sides without losing duplicates.
            sb.AppendLine("SELECT Goods_No,ColorID,Long,Size,SUM(Quantity) AS Qt1,0 AS Qt2");
            sb.AppendFormat("   FROM [{0}] \n", sourceTable);
            sb.AppendLine("GROUP BY Goods_No,ColorID,Long,Size");
            sb.AppendLine("UNION ALL");
            sb.AppendLine("SELECT Goods_No,ColorID,Long,Size,0 AS Qt1,SUM(Quantity) AS Qt2");
            sb.AppendFormat("   FROM [{0}] \n", targetTable);
            sb.AppendLine("GROUP BY Goods_No,ColorID,Long,Size");

            // The inner joins to Goods and vGoodsColor drop any goods or color with no matching
            // master row, so those quantities never show up in the result.
            sb.AppendLine(" ) A INNER JOIN Goods B ON A.Goods_No = B.Goods_No");
            sb.AppendLine("     INNER JOIN vGoodsColor C ON A.Goods_No = C.Goods_No AND A.ColorID = C.ColorID");
            sb.AppendLine("     GROUP BY A.Goods_No,B.Goods_Name,A.ColorID,C.Color,A.Long,A.Size");
            // compartType 1 keeps rows where the two sides differ, 2 keeps rows where the target
            // exceeds the source, and 3 keeps rows where the source exceeds the target. Any other
            // value adds no HAVING, so every row is returned. Example: source 5 and target 3 give
            // DifferentQty 2, which types 1 and 3 keep and type 2 drops.
            switch (compartType)
            {
                case 1:
                    sb.AppendLine("HAVING SUM(ISNULL(Qt1,0)-ISNULL(Qt2,0)) <> 0");
                    break;
                case 2:
                    sb.AppendLine("HAVING SUM(ISNULL(Qt1,0)-ISNULL(Qt2,0)) < 0");
                    break;
                case 3:
                    sb.AppendLine("HAVING SUM(ISNULL(Qt1,0)-ISNULL(Qt2,0)) > 0");
                    break;
            }
            // The command is given the caller's connection, on which the temp tables named above
            // were created.
            DbCommand cmd = db.GetSqlStringCommand(sb.ToString());
            cmd.Connection = conn;

            return db.ExecuteDataSet(cmd);
        }
    
        /// <summary>
        /// 抓核對資料
        /// </summary>
        public static DataSet GetCompareDataEx(Database db, DbConnection conn, string sourceTable, string targetTable, int compartType)
        {
            //將轉入的資料與轉出的資料做比較
            StringBuilder sb = new StringBuilder();

            // Same union, subtraction and compartType filter as GetCompareData, but the columns
            // keep their table names (Goods_No, Goods_Name, Color, Long).
            sb.AppendLine("SELECT A.Goods_No,B.Goods_Name");
            sb.AppendLine("     ,A.ColorID,C.Color,A.Long,A.Size");
            sb.AppendLine("     ,SUM(Qt1) AS ImportQty,SUM(Qt2) AS CurrentQty,SUM(ISNULL(Qt1,0)-ISNULL(Qt2,0)) AS DifferentQty");
            sb.AppendLine(" FROM (");
            sb.AppendLine("SELECT Goods_No,ColorID,Long,Size,SUM(Quantity) AS Qt1,0 AS Qt2");
            sb.AppendFormat("   FROM [{0}] \n", sourceTable);
            sb.AppendLine("GROUP BY Goods_No,ColorID,Long,Size");
            sb.AppendLine("UNION ALL");
            sb.AppendLine("SELECT Goods_No,ColorID,Long,Size,0 AS Qt1,SUM(Quantity) AS Qt2");
            sb.AppendFormat("   FROM [{0}] \n", targetTable);
            sb.AppendLine("GROUP BY Goods_No,ColorID,Long,Size");

            sb.AppendLine(" ) A INNER JOIN Goods B ON A.Goods_No = B.Goods_No");
            sb.AppendLine("     INNER JOIN vGoodsColor C ON A.Goods_No = C.Goods_No AND A.ColorID = C.ColorID");
            sb.AppendLine("     GROUP BY A.Goods_No,B.Goods_Name,A.ColorID,C.Color,A.Long,A.Size");
            switch (compartType)
            {
                case 1:
                    sb.AppendLine("HAVING SUM(ISNULL(Qt1,0)-ISNULL(Qt2,0)) <> 0");
                    break;
                case 2:
                    sb.AppendLine("HAVING SUM(ISNULL(Qt1,0)-ISNULL(Qt2,0)) < 0");
                    break;
                case 3:
                    sb.AppendLine("HAVING SUM(ISNULL(Qt1,0)-ISNULL(Qt2,0)) > 0");
                    break;
            }
            DbCommand cmd = db.GetSqlStringCommand(sb.ToString());
            cmd.Connection = conn;

            return db.ExecuteDataSet(cmd);
        }

        /// <summary>
        /// 抓核對資料(通用版)
        /// </summary>
        public static DataSet GetCompareDataEx(DataAccess da, string sourceTable, string targetTable, int compartType)
        {
            //將轉入的資料與轉出的資料做比較
            var sb = new StringBuilder();

            // Same query as the Database-based overload of GetCompareDataEx, but it runs through
            // the DataAccess instance that created the temp tables.
            sb.AppendLine("SELECT A.Goods_No,B.Goods_Name");
            sb.AppendLine("     ,A.ColorID,C.Color,A.Long,A.Size");
            sb.AppendLine("     ,SUM(Qt1) AS ImportQty,SUM(Qt2) AS CurrentQty,SUM(ISNULL(Qt1,0)-ISNULL(Qt2,0)) AS DifferentQty");
            sb.AppendLine(" FROM (");
            sb.AppendLine("SELECT Goods_No,ColorID,Long,Size,SUM(Quantity) AS Qt1,0 AS Qt2");
            sb.AppendFormat("   FROM [{0}] \n", sourceTable);
            sb.AppendLine("GROUP BY Goods_No,ColorID,Long,Size");
            sb.AppendLine("UNION ALL");
            sb.AppendLine("SELECT Goods_No,ColorID,Long,Size,0 AS Qt1,SUM(Quantity) AS Qt2");
            sb.AppendFormat("   FROM [{0}] \n", targetTable);
            sb.AppendLine("GROUP BY Goods_No,ColorID,Long,Size");

            sb.AppendLine(" ) A INNER JOIN Goods B ON A.Goods_No = B.Goods_No");
            sb.AppendLine("     INNER JOIN vGoodsColor C ON A.Goods_No = C.Goods_No AND A.ColorID = C.ColorID");
            sb.AppendLine("     GROUP BY A.Goods_No,B.Goods_Name,A.ColorID,C.Color,A.Long,A.Size");
            switch (compartType) {
                case 1:
                    sb.AppendLine("HAVING SUM(ISNULL(Qt1,0)-ISNULL(Qt2,0)) <> 0");
                    break;
                case 2:
                    sb.AppendLine("HAVING SUM(ISNULL(Qt1,0)-ISNULL(Qt2,0)) < 0");
                    break;
                case 3:
                    sb.AppendLine("HAVING SUM(ISNULL(Qt1,0)-ISNULL(Qt2,0)) > 0");
                    break;
            }
            // sourceTable and targetTable are written into the SQL text inside brackets, so they
            // must be table names produced earlier in the same DataAccess session.
            return da.ExecuteQueryDataSet(sb.ToString());
        }

        /// <summary>
        /// Compares an order with its deliveries. dsCurrentData must contain "GoodsTable" and
        /// "ColorLongSizeTable", which InsertIntoTable joins on PrimaryKey and ForeignKey.
        /// </summary>
        public static DataSet CompareByOrderAndWareOut(string orderID, string deliveryID, DataSet dsCurrentData)
        {
            //Table("GoodsTable")	GoodsID
            //Table("ColorLongSizeTable")	GoodsID, ColorID, Long, Size
            Database db = DatabaseService.NewDatabase();
            // Every temp table below is created and read on this one connection, which is disposed
            // when the result has been loaded.
            using (DbConnection conn = db.CreateConnection())
            {
                conn.Open();

                // The empty table copies the delivery layout so the uploaded rows fit the size
                // columns that later steps expect.
                string sourceTable = Compare.CreateDataTable(db, conn, "DeliveryGoods,DeliveryDetail");
                string tmpTable1 = DatabaseService.DataTableToSqlTmpTable(db, conn, dsCurrentData.Tables["GoodsTable"]);
                string tmpTable2 = DatabaseService.DataTableToSqlTmpTable(db, conn, dsCurrentData.Tables["ColorLongSizeTable"]);
                // After this call, sourceTable holds the current, unsaved delivery quantities
                // grouped by goods, color and length.
                Compare.InsertIntoTable(db, conn, sourceTable, tmpTable1, tmpTable2);

                //計算轉入
                string targetTable = Compare.GetTargetTotalData(db, conn, "Delivery", "DeliveryGoods", "DeliveryDetail", "DeliveryID", "DeliveryGoodsID",
                    deliveryID, "OrderID",
                    orderID, sourceTable, true);

                //計算轉出
                string currentTable = Compare.GetSourceTotalData(db, conn, "OrderGoods", "OrderDetail", "OrderID", "OrderGoodsID",
                    orderID, sourceTable, true);

                // The order totals are passed as the source and the deliveries as the target, so
                // DifferentQty = ordered minus delivered. Type 1 returns only rows where they
                // differ.
                return Compare.GetCompareData(db, conn, currentTable, targetTable, 1);
            }
        }

        /// <summary>
        /// 訂單與分類批號核對
        /// </summary>
        public static DataSet CompareByOrderAndSorting(string orderId, string sortingId,
            DataSet dsCurrentData)
        {
            // ds stays null only if an exception escapes before the comparison runs. Otherwise it
            // holds the comparison result.
            DataSet ds = null;
            StringBuilder sb = new StringBuilder();
            Database db = DatabaseService.NewDatabase();
            using (DbConnection conn = db.CreateConnection())
            {
                conn.Open();

                //import the current sorting data
                string sourceTable = Compare.CreateDataTable(db, conn, "DeliveryGoods,DeliveryDetail");
                // The same upload as in CompareByOrderAndWareOut, so dsCurrentData needs the same
                // two table names and key columns.
                string tmpTable1 = DatabaseService.DataTableToSqlTmpTable(db, conn, dsCurrentData.Tables["GoodsTable"]);
                string tmpTable2 = DatabaseService.DataTableToSqlTmpTable(db, conn, dsCurrentData.Tables["ColorLongSizeTable"]);
                Compare.InsertIntoTable(db, conn, sourceTable, tmpTable1, tmpTable2);

                string tableGoodsNo = Torvoza.Core.DatabaseService.NewTempTableName();
                // The distinct goods numbers of the current data limit the owe calculation in
                // GetOrderOweData to these goods.
                DbCommand cmd = db.GetSqlStringCommand(string.Format("SELECT DISTINCT Goods_No INTO [{0}] FROM [{1}]", tableGoodsNo, sourceTable));
                cmd.Connection = conn;
                cmd.ExecuteNonQuery();

                //正常下訂的貨號,及顏色長短碼
                string NormalTable = GetOrderOweData(db, conn, orderId, tableGoodsNo);

                //接受轉入的table
                string leftTable = Torvoza.Core.DatabaseService.NewTempTableName();
                // Turns the current data's size columns into Size and Quantity rows for the
                // comparison.
                Generic.GetColDataFromSize(db, conn, sourceTable, leftTable);

                //轉入後剩餘欠數的table
                string rightTable = Torvoza.Core.DatabaseService.NewTempTableName();
                // Does the same for the order's outstanding quantities, so both sides have
                // matching row shapes.
                Generic.GetColDataFromSize(db, conn, NormalTable, rightTable);

                //實際分類批號內容
                if (!string.IsNullOrEmpty(sortingId))
                {
                    string virtucalTable = GetSortingVerticalData(db, conn, sortingId);
                    sb.Length = 0;
                    // The appended rows simply sit next to the owe rows. GetCompareDataEx sums
                    // them per key, so owe 4 plus sorting 1 counts as 5.
                    sb.AppendLine(" INSERT INTO [" + rightTable + "](Goods_No, ColorID, Long, Size, Quantity)");
                    sb.AppendLine(" SELECT Goods_No, ColorID, Long, Size, Quantity");
                    sb.AppendLine(" FROM " + virtucalTable);
                    cmd = db.GetSqlStringCommand(sb.ToString());
                    cmd.Connection = conn;
                    cmd.ExecuteNonQuery();
                }

                // Type 2 keeps rows with a negative difference, meaning the current data exceeds
                // owe plus sorting. For example, owe 4, sorting 1 and current 6 give -1, which is
                // listed. A current 5 would give 0 and drop out.
                ds = Compare.GetCompareDataEx(db, conn, rightTable, leftTable, 2);
            }

            return ds;
        }
                     
        /// <summary>
        /// The same check as the other CompareByOrderAndSorting, but the current rows come from the
        /// named goods and detail tables and every query goes through da.
        /// </summary>
        public static DataSet CompareByOrderAndSorting(DataAccess da, string orderId, string sortingId, 
            string billGoodsTable, string billDetailTable, int sizeCount)
        {
            DataSet ds = null;
            StringBuilder sb = new StringBuilder();
    
            //import the current sorting data
            string sourceTable = Generic.GetTempTableName();
            string sizeField = Generic.GetListSizeString(true);
            sb.Length = 0;
            // No GROUP BY here, so each detail line is copied as is. The later sum in
            // GetCompareDataEx still totals them per size.
            sb.AppendLine(" SELECT A.Goods_No, B.ColorID, B.Long, " + sizeField);
            sb.AppendLine(" INTO " + sourceTable);
            // Unlike the bracketed names elsewhere, these table names are inserted without
            // brackets, so they must be usable as plain identifiers.
            sb.AppendLine(" FROM " + billGoodsTable + " A");
            // The two given tables must share a SortingGoodsID column.
            sb.AppendLine("     INNER JOIN " + billDetailTable + " B ON A.SortingGoodsID = B.SortingGoodsID");
            da.ExecuteNonQuery(sb.ToString());

            string tableGoodsNo = Generic.GetTempTableName();
            string sqlString = string.Format("SELECT DISTINCT Goods_No INTO [{0}] FROM [{1}]", 
                tableGoodsNo, sourceTable);
            da.ExecuteNonQuery(sqlString);

            //正常下訂的貨號,及顏色長短碼
            string curOrderTable = GetOrderOweData(da, orderId, tableGoodsNo);

            //接受轉入的table
            string leftTable = Torvoza.Core.DatabaseService.NewTempTableName();
            // From here on, the steps mirror the Database-based overload: convert both sides,
            // optionally add the sorting batch, then compare with type 2.
            Generic.GetColDataFromSize(da, sourceTable, leftTable);

            //轉入後剩餘欠數的table
            string rightTable = Torvoza.Core.DatabaseService.NewTempTableName();
            Generic.GetColDataFromSize(da, curOrderTable, rightTable);


            //實際分類批號內容
            if (!string.IsNullOrEmpty(sortingId))
            {
                // sizeCount is passed on to decide how many size columns the sorting query
                // selects.
                string virtucalTable = GetSortingVerticalData(da, sortingId, sizeCount);
                sb.Length = 0;
                sb.AppendLine(" INSERT INTO [" + rightTable + "](Goods_No, ColorID, Long, Size, Quantity)");
                sb.AppendLine(" SELECT Goods_No, ColorID, Long, Size, Quantity");
                sb.AppendLine(" FROM " + virtucalTable);
                da.ExecuteNonQuery(sb.ToString());
            }
            // Owe plus sorting is the source and the current data is the target, so a negative
            // DifferentQty means the current data exceeds what is owed.
            ds = Compare.GetCompareDataEx(da, rightTable, leftTable, 2);
            return ds;
        }
    
        /// <summary>
        /// 訂單與分類批號核對
        /// </summary>
        private static string GetSortingVerticalData(Database db, DbConnection conn, string sortingId)
        {
            // Returns the name of a row-per-size table holding the saved sorting batch's
            // quantities.
            StringBuilder sb = new StringBuilder();
            string tmpTableOne = Torvoza.Core.DatabaseService.NewTempTableName();
            string tmpTableTwo = Torvoza.Core.DatabaseService.NewTempTableName();


            // The number of size columns comes from Generic.GetMaxSizeCount rather than from the
            // caller, unlike the DataAccess overload.
            int sizeCount = Generic.GetMaxSizeCount();
            string sizeField = SizeField.GetSizeField(sizeCount, string.Empty, string.Empty);
            sb.Length = 0;
            //--計算批號中,有多少的欠缺量
            sb.AppendLine(" SELECT B.Goods_No, C.ColorID, C.Long,"+ sizeField);
            sb.AppendLine(" INTO " + tmpTableOne);
            sb.AppendLine(" FROM SortingGoods B");
            sb.AppendLine("      INNER JOIN SortingDetail C ON B.SortingGoodsID =  C.SortingGoodsID");
            sb.AppendLine(" WHERE B.SortingID = @SortingID");

            DbCommand cmd = db.GetSqlStringCommand(sb.ToString());
            // The sorting id is passed as a parameter, not inserted into the SQL text.
            db.AddInParameter(cmd, "SortingID", DbType.AnsiString, sortingId);
            cmd.Connection = conn;
            cmd.ExecuteNonQuery();

            // Converts the selected size columns into Size and Quantity rows. The caller reads
            // those columns when appending to its table.
            Generic.GetColDataFromSize(db, conn, tmpTableOne, tmpTableTwo);
            return tmpTableTwo;
        }

        /// <summary>
        /// Regent.DB.DataAccess版
        /// </summary>
        private static string GetSortingVerticalData(DataAccess da, string sortingId, int sizeCount)
        {
            StringBuilder sb = new StringBuilder();
            string tmpTableOne = Generic.GetTempTableName();
            string tmpTableTwo = Generic.GetTempTableName();
            // The caller decides the size column count here, so it must match the size columns in
            // SortingDetail.
            string sizeField = SizeField.GetSizeField(sizeCount, string.Empty, string.Empty);

            sb.Length = 0;
            //--計算批號中,有多少的欠缺量
            sb.AppendLine(" SELECT B.Goods_No, C.ColorID, C.Long,"+ sizeField);
            sb.AppendLine(" INTO " + tmpTableOne);
            sb.AppendLine(" FROM SortingGoods B");
            sb.AppendLine("      INNER JOIN SortingDetail C ON B.SortingGoodsID =  C.SortingGoodsID");
            sb.AppendLine(" WHERE B.SortingID = @SortingID");

            // The @SortingID parameter is built through DataAccess and sent with the command text
            // in a CommandStruct.
            List<IDbDataParameter> param = new List<IDbDataParameter>();
            IDbDataParameter tmpP = da.AddParameter("@SortingID", DataAccess.DataType.VarChar);
            tmpP.Value = sortingId;
            param.Add(tmpP);
            var cmdStruct = new DataAccess.CommandStruct {
               CommandText = sb.ToString(), 
               CommandType = CommandType.Text,
               Parameters = param.ToArray()
            };
            da.ExecuteNonQuery(cmdStruct); 
            // Same conversion step as the Database overload, run through the same DataAccess.
            Generic.GetColDataFromSize(da, tmpTableOne, tmpTableTwo);
            return tmpTableTwo;
        }

        /// <summary>
        /// 抓出訂單欠數（實際欠數,非原訂量) 接收分類批號轉入資料, 再產生欠數
        /// </summary>
        /// <returns></returns>
        private static string GetOrderOweData(Database db, DbConnection conn, string orderId, string goodsTable)
        {
            // The stored procedure below is given this name as @DataTable and fills that table.
            // The caller then reads from it.
            string tableName = DatabaseService.NewTempTableName();

            // 找Customer_ID, Type
            DbCommand cmd = db.GetSqlStringCommand("SELECT Customer_ID, Type FROM Orders WHERE OrderId = @OrderId");
            db.AddInParameter(cmd, "OrderId", DbType.AnsiString, orderId);
            cmd.Connection = conn;
            // Only the first matching order row is used. If the order does not exist, the type and
            // customer stay empty strings and are still sent to the procedure.
            IDataReader reader = cmd.ExecuteReader();
            string orderType = string.Empty;
            string customerId = string.Empty;
            while (reader.Read())
            {
                orderType = DataConvert.ToString(reader["Type"]);
                customerId = DataConvert.ToString(reader["Customer_ID"]);
                break;
            }
            // The reader is closed before the next command runs on the same connection, because
            // the connection cannot run another command while a reader on it is still open.
            reader.Close();

            // p_GetOrderOweData works out the order's outstanding quantities, limited to the goods
            // numbers in goodsTable, and writes them to the table named tableName.
            cmd = db.GetStoredProcCommand("p_GetOrderOweData");
            db.AddInParameter(cmd, "@Customer_ID", DbType.AnsiString, customerId);
            db.AddInParameter(cmd, "@GoodsTable", DbType.AnsiString, goodsTable);
            db.AddInParameter(cmd, "@DataTable", DbType.AnsiString, tableName);
            db.AddInParameter(cmd, "@OrderID", DbType.AnsiString, orderId);
            db.AddInParameter(cmd, "@OrderType", DbType.AnsiString, orderType);
            cmd.Connection = conn;
            cmd.ExecuteNonQuery();

            return tableName;
        }

        private static string GetOrderOweData(DataAccess da, string orderId, string goodsTable)
        {
            // Same flow as the Database overload: read the customer and type of the order, then
            // call p_GetOrderOweData through DataAccess.
            string tableName = Torvoza.Core.DatabaseService.NewTempTableName();

            // 找Customer_ID, Type
            DataTable dt = da.ExecuteQueryDataTable(string.Format("SELECT Customer_ID, Type FROM Orders WHERE OrderId = '{0}'",
                (orderId ?? string.Empty).Replace("'", "''")));
            string orderType = string.Empty;
            string customerId = string.Empty;
            // The loop stops after the first row, and an empty result leaves both values empty.
            foreach (DataRow reader in dt.Rows)
            {
                orderType = DataConvert.ToString(reader["Type"]);
                customerId = DataConvert.ToString(reader["Customer_ID"]);
                break;
            }

            List<IDbDataParameter> param = new List<IDbDataParameter>();
            IDbDataParameter tmpP;
            tmpP = da.AddParameter("@Customer_ID", DataAccess.DataType.VarChar);
            tmpP.Value = customerId;
            param.Add(tmpP);
            tmpP = da.AddParameter("@GoodsTable", DataAccess.DataType.VarChar);
            tmpP.Value = goodsTable;
            param.Add(tmpP);
            tmpP = da.AddParameter("@DataTable", DataAccess.DataType.VarChar);
            tmpP.Value = tableName;
            param.Add(tmpP);
            tmpP = da.AddParameter("@OrderID", DataAccess.DataType.VarChar);
            tmpP.Value = orderId;
            param.Add(tmpP);
            tmpP = da.AddParameter("@OrderType", DataAccess.DataType.VarChar);
            tmpP.Value = orderType;
            param.Add(tmpP);
            // The five parameters have the same names as in the Database overload, and the
            // procedure fills the table named by @DataTable.
            var cmdStruct = new DataAccess.CommandStruct {
                CommandText = "p_GetOrderOweData",
                CommandType = CommandType.StoredProcedure,
                Parameters = param.ToArray()
            };
            da.ExecuteNonQuery(cmdStruct);
            return tableName;
        }

        /// <summary>
        /// 店鋪批號與分色分碼批號間差異核對
        /// </summary>
        /// <param name="shopTinID">店鋪批號</param>
        public static void WriteShopTinCompare(
            Database db, DbConnection conn, DbTransaction trans, 
            string shopTinID, int sizeCount)
        {
            // Works out the shipment and shop-sales quantities for one shop batch and writes their
            // non-zero differences into ShopTinCompare. Every command joins trans, so committing
            // or rolling back is up to the caller.
            StringBuilder sb = new StringBuilder();

            // 尺碼欄位字串
            for (int i = 1; i <= sizeCount; i++)
            {
                // Builds the size columns with a leading comma each. For example, sizeCount 3
                // gives ", S1, S2, S3", and 0 or less gives an empty string, so only the key
                // columns are selected.
                sb.AppendFormat(", S{0}", i.ToString());
            }
            string sizeField = sb.ToString();

            // ---計算出貨量tmpTableName---------------------------------------

            string tmpTableName = Generic.GetTempTableName();
            string tmpTableNameRt = Generic.GetTempTableName();
            sb.Length = 0;
            // The list is appended straight after B.Long, which works because every entry already
            // starts with a comma.
            sb.AppendLine(" SELECT A.Goods_No, B.ColorID, B.Long" + sizeField);
            sb.AppendLine(" INTO [" + tmpTableNameRt + "]");
            sb.AppendLine(" FROM ShopTinGoods A");
            sb.AppendLine("      INNER JOIN ShopTinDetail B ON A.ShopTinGoodsID = B.ShopTinGoodsID");
            sb.AppendLine(" WHERE A.ShopTinID = @ShopTinID");

            DbCommand cmd = db.GetSqlStringCommand(sb.ToString());
            db.AddInParameter(cmd, "ShopTinID", DbType.AnsiString, shopTinID);
            cmd.Connection = conn;
            cmd.Transaction = trans;
            cmd.ExecuteNonQuery();

            // The shipment size columns become Size and Quantity rows in tmpTableName.
            Generic.GetColDataFromSize(db, conn, trans, tmpTableNameRt, tmpTableName);


            // ---計算店銷貨量JointTable---------------------------------------

            string shopTinSSGoodsTable = Generic.GetTempTableName();
            string shopTinSSGoodsTable2 = Generic.GetTempTableName();
            sb.Length = 0;
            sb.AppendLine(" SELECT A.Goods_No, B.ColorID, B.Long" + sizeField);
            sb.AppendLine(" INTO [" + shopTinSSGoodsTable2 + "]");
            // The shop sales side uses the ShopTinSSGoods and ShopTinSSDetail pair for the same
            // shop batch.
            sb.AppendLine(" FROM ShopTinSSGoods A");
            sb.AppendLine("      INNER JOIN ShopTinSSDetail B ON A.ShopTinSSGoodsID = B.ShopTinSSGoodsID");
            sb.AppendLine(" WHERE A.ShopTinID = @ShopTinID");

            cmd = db.GetSqlStringCommand(sb.ToString());
            db.AddInParameter(cmd, "ShopTinID", DbType.AnsiString, shopTinID);
            cmd.Connection = conn;
            cmd.Transaction = trans;
            cmd.ExecuteNonQuery();

            Generic.GetColDataFromSize(db, conn, trans, shopTinSSGoodsTable2, shopTinSSGoodsTable);

            // 合併 -------------------------------------------------------
            string leftTable = Generic.GetTempTableName();
            sb.Length = 0;
            // Shipment rows fill OutQuantity and set InQuantity to 0. The CAST gives the new
            // column an INT type for the sales rows inserted next. ISNULL turns a missing quantity
            // into 0.
            sb.AppendLine(" SELECT Goods_No, ColorID, Long, Size, ISNULL(Quantity,0) As OutQuantity, CAST(0 AS INT) As InQuantity");
            sb.AppendLine(" INTO [" + leftTable + "]");
            sb.AppendLine(" FROM [" + tmpTableName + "]");
            sb.AppendLine();
            // Both statements are sent as one batch, so leftTable ends up with shipment and sales
            // rows side by side.
            sb.AppendLine(" INSERT INTO [" + leftTable + "]( Goods_No, ColorID, Long, Size, OutQuantity, InQuantity ) ");
            sb.AppendLine(" SELECT Goods_No, ColorID, Long, Size, 0 As OutQuantity, ISNULL(Quantity,0) As InQuantity");
            sb.AppendLine(" FROM [" + shopTinSSGoodsTable + "]");

            cmd = db.GetSqlStringCommand(sb.ToString());
            cmd.Connection = conn;
            cmd.Transaction = trans;
            cmd.ExecuteNonQuery();

            // ---比較出Compare---------------------------         
            sb.Length = 0;

            //刪除舊資料
            sb.AppendLine(" DELETE FROM ShopTinCompare WHERE ShopTinID = @ShopTinID");
            sb.AppendLine();

            sb.AppendLine(" INSERT INTO [ShopTinCompare]( ShopTinID, Goods_No, ColorID, Long, Size, OutQuantity, InQuantity, CompareQuantity ) ");
            // For each key, CompareQuantity = total out minus total in. For example, 10 shipped
            // and 7 sold give 3.
            sb.AppendLine(" SELECT @ShopTinID, A.Goods_No, A.ColorID, A.Long, A.Size, SUM(A.OutQuantity), SUM(A.InQuantity), SUM(A.OutQuantity) - SUM(A.InQuantity)");
            sb.AppendLine(" FROM [" + leftTable + "] A ");
            // Because this is a LEFT JOIN, rows with no matching size entry in vGoodsSize are
            // still kept.
            sb.AppendLine("      LEFT JOIN vGoodsSize B ON A.Goods_No = B.Goods_No AND A.Size = B.Size");
            sb.AppendLine(" GROUP BY A.Goods_No, A.ColorID, A.Long, A.Size");
            // Only keys where shipped and sold amounts differ are stored. Balanced keys leave no
            // row.
            sb.AppendLine(" HAVING SUM(A.OutQuantity) - SUM(A.InQuantity) <> 0");

            cmd = db.GetSqlStringCommand(sb.ToString());
            db.AddInParameter(cmd, "ShopTinID", DbType.AnsiString, shopTinID);
            cmd.Connection = conn;
            cmd.Transaction = trans;
            cmd.ExecuteNonQuery();
        }
    }
}
