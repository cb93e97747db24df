/*
 * Lists posted, unflagged orders that still have goods with no master plan, totals their
 * production detail for the chosen orders, and then writes a new master plan from those totals.
 * The three methods form a chain: SelectOrders returns order rows with OrderID, Calculate takes a
 * table of OrderIDs and returns "PurchaseData", and BuildMasterPlan takes that data back with the
 * order table. BuildMasterPlan then inserts the plan header, goods, detail and production-notice
 * rows and stamps the plan ID onto the orders' goods lines. Each method opens and disposes its own
 * connection, and the temp tables it creates are used only on that connection.
 */
using System;
using System.Text;
using Microsoft.Practices.EnterpriseLibrary.Data;
using Torvoza.Core;
using Torvoza.Eip.DAL.Controls;
using System.Data;
using System.Data.Common;

namespace Torvoza.Fgs.DAL
{
    /// <summary>
    /// Holds no state: every method is static, so calls share only database rows.
    /// </summary>
    public class OrderToMasterPlanPM
    {
        /// <summary>
        /// An order qualifies when it is posted, has Flag 0, has at least one OrderPMDetail row and
        /// matches the type. It also needs at least one goods line whose delivery date is in range
        /// and whose MasterPlanID is blank. DISTINCT folds the repeated rows produced by joining
        /// several goods and detail lines of one order.
        /// </summary>
        public static DataSet SelectOrders(DataSet dsCustomer, string OrderType, DateTime DeliverBeginDate, DateTime DeliverEndDate)
        {
            DataSet result = null;

            StringBuilder sqlBuilder = new StringBuilder();

            Database db = DatabaseService.NewDatabase();
            using (DbConnection conn = db.CreateConnection())
            {
                conn.Open();

                string tmpTable = string.Empty;
                // With a null DataSet or no tables, tmpTable stays empty and the customer filter
                // below is skipped, so orders of every customer are listed.
                if (dsCustomer != null)
                    if (dsCustomer.Tables.Count > 0)
                        tmpTable = DatabaseService.DataTableToSqlTmpTable(db, conn, dsCustomer.Tables[0]);

                // A begin date of MinValue or MaxValue counts as unset and becomes 1900-01-01, so
                // a MaxValue begin date does not shut out every row.
                if (DeliverBeginDate == DateTime.MinValue || DeliverBeginDate == DateTime.MaxValue)
                    DeliverBeginDate = new DateTime(1900, 1, 1);

                // An unset end date becomes the latest date, so the upper bound admits every
                // delivery date.
                if (DeliverEndDate == DateTime.MinValue || DeliverEndDate == DateTime.MaxValue)
                    DeliverEndDate = DateTime.MaxValue.Date;


                sqlBuilder.Length = 0;
                sqlBuilder.AppendLine(" SELECT DISTINCT A.OrderID, A.Order_Date, ISNULL(A.Manual_ID,'') AS Manual_ID");
                sqlBuilder.AppendLine("      , A.Customer_ID,ISNULL(C.Abbrev,'') AS Abbrev");
                sqlBuilder.AppendLine(" FROM Orders A INNER JOIN OrderGoods B ON A.OrderID = B.OrderID");
                sqlBuilder.AppendLine("               LEFT  JOIN Customer C ON A.Customer_ID = C.Customer_ID");
                sqlBuilder.AppendLine("               LEFT  JOIN OrderPMDetail F ON A.OrderID = F.OrderID");
                sqlBuilder.AppendLine(" WHERE A.Posted = 1");
                sqlBuilder.AppendLine("   AND A.Flag = 0");
                // The LEFT JOIN plus this test keeps only orders with at least one OrderPMDetail
                // row, acting as an existence check.
                sqlBuilder.AppendLine("   AND ISNULL(F.OrderID,'') <> ''");
                sqlBuilder.AppendLine("   AND A.Type = @OrderType");
                // Both bounds are inclusive and are passed as DbType.Date, so any time of day on
                // the end date is still inside the range.
                sqlBuilder.AppendLine("   AND B.Deliver_Date >= @DeliverBeginDate");
                sqlBuilder.AppendLine("   AND B.Deliver_Date <= @DeliverEndDate");

                // An order is kept when its Customer_ID appears in the customer temp table. If
                // that table exists but holds no rows, no order matches.
                if (!string.IsNullOrEmpty(tmpTable))
                    sqlBuilder.AppendLine("   AND EXISTS (SELECT 1 FROM [" + tmpTable + "] cc WHERE A.Customer_ID = cc.Customer_ID)");

                sqlBuilder.AppendLine("   AND (B.MasterPlanID = '' OR B.MasterPlanID IS NULL)");
                sqlBuilder.AppendLine(" ORDER BY A.OrderID");

                DbCommand cmd = db.GetSqlStringCommand(sqlBuilder.ToString());
                // A null order type is sent as an empty string, which matches only orders whose
                // Type is empty.
                db.AddInParameter(cmd, "OrderType", DbType.AnsiString, OrderType ?? string.Empty);
                db.AddInParameter(cmd, "DeliverBeginDate", DbType.Date, DeliverBeginDate.Date);
                db.AddInParameter(cmd, "DeliverEndDate", DbType.Date, DeliverEndDate.Date);

                cmd.Connection = conn;
                result = db.ExecuteDataSet(cmd);
                // The single result table is renamed so callers can look it up as "Orders".
                result.Tables[0].TableName = "Orders";
            }

            return result;
        }

        /// <summary>
        /// dsOrders' first table must carry OrderID. Production detail rows of the matching orders
        /// are grouped by goods, color, length, box type, price, size class and all per-size
        /// columns. CartonQt is summed and the latest delivery date is kept, then the rows are read
        /// back from a temp table as "PurchaseData".
        /// </summary>
        public static DataSet Calculate(DataSet dsOrders)
        {
            int maxSizeCount = Generic.GetMaxSizeCount();

            DataSet result = null;

            StringBuilder sqlBuilder = new StringBuilder();
            string sizeField = string.Empty;
            string sizeFieldInsert = string.Empty;
            int maxSize = Generic.GetMaxSizeCount();

            Database db = DatabaseService.NewDatabase();
            using (DbConnection conn = db.CreateConnection())
            {
                conn.Open();

                DbCommand cmd;

                string ordersTable = string.Empty;
                // With a null or empty dsOrders, ordersTable stays empty and no order filter is
                // added. Every posted, unflagged order with unplanned goods then contributes.
                if (dsOrders != null)
                    if (dsOrders.Tables.Count > 0)
                        ordersTable = DatabaseService.DataTableToSqlTmpTable(db, conn, dsOrders.Tables[0]);

                string customerTable = string.Empty;
                if (!string.IsNullOrEmpty(ordersTable))
                {
                    customerTable = Generic.GetTempTableName();
                    sqlBuilder.Length = 0;
                    sqlBuilder.AppendLine("SELECT DISTINCT Customer_ID ");
                    sqlBuilder.AppendLine(string.Format("INTO {0}", customerTable));
                    sqlBuilder.AppendLine("FROM Orders A ");
                    sqlBuilder.AppendLine(string.Format("WHERE EXISTS(SELECT 1 FROM {0} B WHERE A.OrderID = B.OrderID)", ordersTable));
                    cmd = db.GetSqlStringCommand(sqlBuilder.ToString());
                    cmd.Connection = conn;
                    cmd.ExecuteNonQuery();
                }

                string resultTable = Generic.GetTempTableName();
                sqlBuilder.Length = 0;

                // ROW_NUMBER is evaluated after grouping, so AutoID numbers the aggregated rows in
                // Goods_No order. BuildMasterPlan later inserts production-notice rows in this
                // AutoID order.
                sqlBuilder.AppendLine("SELECT ROW_NUMBER() OVER(ORDER BY B.Goods_No ASC) AS AutoID, B.Goods_No, GS.Goods_Name");
                // Delivery date is not a grouping column, so each row carries the latest delivery
                // date among the order lines it folds together.
                sqlBuilder.AppendLine(", MAX(OG.Deliver_Date) AS Deliver_Date, GS.HelpRemember, B.ColorID, VGC.Color, B.Long, B.BoxType, SUM(B.CartonQt) AS CartonQt, ");
                sqlBuilder.AppendLine(SizeField.GetSizeField(maxSize, "B.", ""));
                sqlBuilder.AppendLine(string.Format(", {0} AS Quantity", SizeField.GetSizeAddField(maxSize, "B.")));
                sqlBuilder.AppendLine(", 0 AS Total, ISNULL(GS.UnitPrice, 0) AS Price, GS.Size_Class");
                sqlBuilder.AppendLine(string.Format("INTO {0}", resultTable));

                sqlBuilder.AppendLine(" FROM Orders A INNER JOIN OrderPMDetail B ON A.OrderID = B.OrderID");
                sqlBuilder.AppendLine(" INNER JOIN OrderGoods OG ON A.OrderID = OG.OrderID AND B.Goods_No = OG.Goods_No");
                sqlBuilder.AppendLine(" INNER JOIN Goods GS ON B.Goods_No = GS.Goods_no");
                sqlBuilder.AppendLine(" INNER JOIN vGoodsColor VGC ON B.Goods_No = VGC.Goods_No AND B.ColorID = VGC.ColorID");
                sqlBuilder.AppendLine(" WHERE A.Posted = 1 AND A.Flag = 0 ");
                // Goods lines already assigned to a master plan are left out, which matches the
                // last condition in SelectOrders.
                sqlBuilder.AppendLine(" AND ISNULL(OG.MasterPlanID, '') = ''");

                if (!string.IsNullOrEmpty(ordersTable))
                    sqlBuilder.AppendLine(" AND EXISTS( SELECT 1 FROM [" + ordersTable + "] WHERE A.OrderID = OrderID )");

                // The per-size columns are part of the grouping, so only rows with an identical
                // size breakdown merge. For example, two detail rows for the same goods and color
                // with equal sizes and cartons 3 and 5 become one row with CartonQt 8. If the
                // sizes differ, they stay as two rows.
                sqlBuilder.AppendLine(" GROUP BY B.Goods_No, GS.Goods_Name, GS.HelpRemember, B.ColorID, VGC.Color, B.Long, B.BoxType, GS.UnitPrice, GS.Size_Class, " +
                                        SizeField.GetSizeFieldForInsert(maxSizeCount, "B."));
                sqlBuilder.AppendLine(" ORDER BY B.Goods_No, GS.Goods_Name, GS.HelpRemember, B.ColorID, VGC.Color, B.Long, B.BoxType, GS.UnitPrice, GS.Size_Class");
                cmd = db.GetSqlStringCommand(sqlBuilder.ToString());
                cmd.Connection = conn;
                cmd.ExecuteNonQuery();

                sqlBuilder.Length = 0;
                sqlBuilder.AppendLine(" SELECT * ");
                sqlBuilder.AppendLine(string.Format(" FROM {0} A ", resultTable));

                cmd = db.GetSqlStringCommand(sqlBuilder.ToString());
                result = db.ExecuteDataSet(cmd);
                // The table is named "PurchaseData". BuildMasterPlan reads Goods_No, ColorID,
                // Long, Deliver_Date, BoxType, CartonQt, AutoID and the size columns from a table
                // of this shape.
                result.Tables[0].TableName = "PurchaseData";
            }

            return result;
        }

        /// <summary>
        /// dsData and dsOrders must each have a first table, because both are read without a null
        /// check. Every write after the first temp-table copy runs in one transaction. The new plan
        /// ID is returned only when that transaction commits.
        /// </summary>
        public static string BuildMasterPlan(DataSet dsData, DataSet dsOrders, DateTime planDate, string manual_id, string goodsDate, string userNo)
        {
            string masterPlanID = string.Empty;
            StringBuilder sqlBuilder = new StringBuilder();
            int maxSizeCount = Generic.GetMaxSizeCount();
            // This is the digit width of the per-goods sequence appended to the plan ID. For
            // example, if GetBillGoodsIDWidth returns 14, the width is 4 and row 7 becomes "0007",
            // because STR pads with spaces that REPLACE turns into zeros.
            int billGoodsIDWidth = Generic.GetBillGoodsIDWidth() - 10;

            DbCommand cmd = null;

            Database db = DatabaseService.NewDatabase();
            using (DbConnection conn = db.CreateConnection())
            {
                conn.Open();

                string dataTempTable = DatabaseService.DataTableToSqlTmpTable(db, conn, dsData.Tables[0]);
                string orderTempTable = DatabaseService.DataTableToSqlTmpTable(db, conn, dsOrders.Tables[0]);

                string sizeField = string.Empty;
                // For each size column, the size value is multiplied by the carton count, with
                // nulls taken as 0. For example, S1 = 2 and CartonQt = 5 give S1 = 10 in the
                // subquery below.
                for (int index = 1; index <= maxSizeCount; index++)
                {
                    sizeField += string.Format(", (ISNULL(S{0},0) * ISNULL(CartonQt,0)) AS S{0}", index.ToString());
                }

                string remark = "";

                DbTransaction trans = conn.BeginTransaction();
                try
                {
                    //汇总成大货分布表数据
                    string calcTable = Generic.GetTempTableName();
                    // Grouping by goods, color, length and delivery date folds together rows that
                    // differ only in box type, carton count or size breakdown, summing their
                    // multiplied size values.
                    sqlBuilder.Length = 0;
                    sqlBuilder.AppendLine("SELECT Z.Goods_No, Z.ColorID, Z.Long, Z.Deliver_Date, ");
                    sqlBuilder.AppendLine(SizeField.GetSizeSinglSumField(maxSizeCount));
                    sqlBuilder.AppendLine(string.Format("INTO {0}", calcTable));
                    sqlBuilder.AppendLine(" FROM (");
                    sqlBuilder.AppendLine("SELECT Goods_No, ColorID, Long, Deliver_Date");
                    sqlBuilder.AppendLine(sizeField);
                    sqlBuilder.AppendLine(string.Format("FROM {0}", dataTempTable));
                    sqlBuilder.AppendLine(" ) Z ");
                    sqlBuilder.AppendLine("GROUP BY Z.Goods_No,Z.ColorID,Z.Long,Z.Deliver_Date");
                    cmd = db.GetSqlStringCommand(sqlBuilder.ToString());
                    cmd.Connection = conn;
                    cmd.Transaction = trans;
                    cmd.ExecuteNonQuery();

                    //生成新的计划单号
                    masterPlanID = Generic.GetNewBillNo("M", "MasterPlan", "MasterPlanID", string.Empty);

                    //Insert to 大货计划主表
                    sqlBuilder.Length = 0;
                    // Input_Date takes the server clock, and Remark is always inserted as an empty
                    // string.
                    sqlBuilder.AppendLine(" INSERT INTO MasterPlan ( MasterPlanID, PlanDate, GoodsDate, Operator, Remark, Manual_ID , Input_Date )");
                    sqlBuilder.AppendLine(" SELECT @MasterPlanID, @PlanDate, @GoodsDate, @Operator, @Remark, @Manual_ID, GETDATE()");
                    cmd = db.GetSqlStringCommand(sqlBuilder.ToString());
                    db.AddInParameter(cmd, "@MasterPlanID", DbType.AnsiString, masterPlanID);
                    db.AddInParameter(cmd, "@PlanDate", DbType.Date, planDate);
                    db.AddInParameter(cmd, "@GoodsDate", DbType.AnsiString, goodsDate);
                    db.AddInParameter(cmd, "@Operator", DbType.AnsiString, userNo);
                    db.AddInParameter(cmd, "@Remark", DbType.AnsiString, remark);
                    db.AddInParameter(cmd, "@Manual_ID", DbType.AnsiString, manual_id);
                    cmd.Connection = conn;
                    cmd.Transaction = trans;
                    cmd.ExecuteNonQuery();

                    string masterPlanGoodsTable = Generic.GetTempTableName();
                    sqlBuilder.Length = 0;
                    // Each goods and delivery-date pair gets one MasterPlanGoods row. Its ID is
                    // the plan ID followed by the zero-padded row number in Goods_No order, and
                    // Quantity is the sum of all size columns.
                    sqlBuilder.AppendLine(" SELECT @MasterPlanID + REPLACE(STR(ROW_NUMBER() OVER(ORDER BY Goods_No)," + billGoodsIDWidth.ToString() + "),' ','0') AS MasterPlanGoodsID,");
                    sqlBuilder.AppendLine("        @MasterPlanID As MasterPlanID, A.Goods_No, A.Deliver_Date, ");
                    sqlBuilder.AppendLine(SizeField.GetSizeSumField(maxSizeCount) + " AS Quantity");
                    sqlBuilder.AppendLine(" INTO " + masterPlanGoodsTable);
                    sqlBuilder.AppendLine(" FROM [" + calcTable + "] A");
                    sqlBuilder.AppendLine(" GROUP BY A.Goods_No, A.Deliver_Date");
                    cmd = db.GetSqlStringCommand(sqlBuilder.ToString());
                    db.AddInParameter(cmd, "@MasterPlanID", DbType.AnsiString, masterPlanID);
                    cmd.Connection = conn;
                    cmd.Transaction = trans;
                    cmd.ExecuteNonQuery();

                    sqlBuilder.Length = 0;
                    sqlBuilder.AppendLine(" INSERT INTO MasterPlanGoods(MasterPlanGoodsID, MasterPlanID, Goods_No, Deliver_Date, Quantity)");
                    sqlBuilder.AppendLine(" SELECT MasterPlanGoodsID, MasterPlanID, Goods_No, Deliver_Date, Quantity");
                    sqlBuilder.AppendLine(" FROM " + masterPlanGoodsTable);
                    cmd = db.GetSqlStringCommand(sqlBuilder.ToString());
                    cmd.Connection = conn;
                    cmd.Transaction = trans;
                    cmd.ExecuteNonQuery();

                    sqlBuilder.Length = 0;
                    sqlBuilder.AppendLine(" INSERT INTO MasterPlanDetail(MasterPlanGoodsID, ColorID, Long, ");
                    sqlBuilder.AppendLine(SizeField.GetSizeFieldForInsert(maxSizeCount) + ") ");
                    // Detail rows are keyed by goods line, color and length. The join on both
                    // goods and delivery date picks the MasterPlanGoodsID that belongs to each
                    // calcTable row.
                    sqlBuilder.AppendLine(" SELECT B.MasterPlanGoodsID, A.ColorID, A.Long, " + SizeField.GetSizeSinglSumField(maxSizeCount));
                    sqlBuilder.AppendLine(" FROM " + calcTable + " A");
                    sqlBuilder.AppendLine("      INNER JOIN " + masterPlanGoodsTable + " B ON A.Goods_No = B.Goods_No AND A.Deliver_Date = B.Deliver_Date");
                    sqlBuilder.AppendLine(" GROUP BY B.MasterPlanGoodsID, A.ColorID, A.Long");
                    cmd = db.GetSqlStringCommand(sqlBuilder.ToString());
                    cmd.Connection = conn;
                    cmd.Transaction = trans;
                    cmd.ExecuteNonQuery();

                    sqlBuilder.Length = 0;
                    // OrderGoods lines of the chosen orders are stamped when their goods appear in
                    // the plan. The match is on Goods_No alone, so every line of that goods in
                    // those orders gets the plan ID, and SelectOrders and Calculate then stop
                    // returning them.
                    sqlBuilder.AppendLine(" UPDATE A SET A.MasterPlanID = @MasterPlanID");
                    sqlBuilder.AppendLine(" FROM OrderGoods A");
                    sqlBuilder.AppendLine(" WHERE EXISTS (SELECT 1  FROM " + orderTempTable + " OT WHERE OT.OrderID = A.OrderID)");
                    sqlBuilder.AppendLine("   AND EXISTS (SELECT 1  FROM " + masterPlanGoodsTable + " GG WHERE GG.Goods_No = A.Goods_No)");
                    cmd = db.GetSqlStringCommand(sqlBuilder.ToString());
                    db.AddInParameter(cmd, "@MasterPlanID", DbType.AnsiString, masterPlanID);
                    cmd.Connection = conn;
                    cmd.Transaction = trans;
                    cmd.ExecuteNonQuery();


                    //Insert to 生产通知单表
                    sqlBuilder.Length = 0;
                    // The guard skips the insert when production-notice rows already exist for
                    // this plan ID. Otherwise the submitted rows are copied unmultiplied, with box
                    // type and carton count, in AutoID order.
                    sqlBuilder.AppendLine("IF NOT EXISTS( SELECT 1 FROM MasterPlanPmDetail WHERE MasterPlanID = @MasterPlanID )");
                    sqlBuilder.AppendLine("INSERT INTO MasterPlanPmDetail (MasterPlanID , Goods_No, ColorID, Long, BoxType, CartonQt, " +
                                            SizeField.GetSizeFieldForInsert(maxSizeCount) + ") ");
                    sqlBuilder.AppendLine("SELECT @MasterPlanID, Goods_No, ColorID, Long, BoxType, CartonQt,  " +
                                            SizeField.GetSizeFieldForInsert(maxSizeCount) + " FROM " + dataTempTable);
                    sqlBuilder.AppendLine("ORDER BY AutoID");
                    cmd = db.GetSqlStringCommand(sqlBuilder.ToString());
                    db.AddInParameter(cmd, "@MasterPlanID", DbType.AnsiString, masterPlanID);
                    cmd.Connection = conn;
                    cmd.Transaction = trans;
                    cmd.ExecuteNonQuery();

                    trans.Commit();
                    trans = null;
                }
                catch (Exception ex)
                {
                    // Rollback undoes the calcTable creation, header, goods, detail and OrderGoods
                    // changes issued under trans. The exception is then passed on to the caller.
                    if (trans != null)
                        trans.Rollback();
                    trans = null;

                    throw ex;
                }

            }
            // This is reached only after a successful commit, so the caller always gets the ID of
            // a fully written plan.
            return masterPlanID;
        }
    }
}
