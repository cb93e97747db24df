/*
 * Lists posted orders, totals their size quantities per goods, colour and length, and saves the
 * chosen data as a master plan bill. Order goods lines count only while their MasterPlanID is
 * empty. BuildMasterPlan fills that field inside the same transaction that writes MasterPlan,
 * MasterPlanGoods and MasterPlanDetail. Caller DataSets become temp tables made by
 * DatabaseService.DataTableToSqlTmpTable on the open connection, and the SQL reads them there.
 * Size columns come from the SizeField helpers, using the size count from Generic.GetMaxSizeCount.
 */
using System;
using System.Text;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using Microsoft.Practices.EnterpriseLibrary.Data;
using Torvoza.Core;

namespace Torvoza.Fgs.DAL
{
    /// <summary>
    /// 订单生成物料需求计划
    /// </summary>
    public class OrderToMasterPlan
    {

        #region 选择订单用的方法

        /// <summary>
        /// This overload applies no goods filter.
        /// </summary>
        public static DataSet SelectOrders(DataSet dsCustomer, string OrderType, DateTime DeliverBeginDate, DateTime DeliverEndDate)
        {
            return SelectOrders(null, dsCustomer, OrderType, DeliverBeginDate, DeliverEndDate);
        }

        /// <summary>
        /// 查询订单数据
        /// </summary>
        /// <param name="dsGoods"></param>
        /// <param name="dsCustomer"></param>
        /// <param name="OrderType"></param>
        /// <param name="DeliverBeginDate"></param>
        /// <param name="DeliverEndDate"></param>
        /// <returns></returns>
        public static DataSet SelectOrders(DataSet dsGoods, DataSet dsCustomer, string OrderType, DateTime DeliverBeginDate, DateTime DeliverEndDate)
        {
            DataSet ds = null;
            StringBuilder sb = new StringBuilder();
            Database db = DatabaseService.NewDatabase();
            using (DbConnection conn = db.CreateConnection())
            {
                conn.Open();

                string TmpTableGoodsNo = string.Empty;
                // Unlike the customer table, a goods table with no rows is skipped, so an empty
                // goods selection means all goods.
                if (dsGoods != null && dsGoods.Tables.Count > 0 && dsGoods.Tables[0].Rows.Count > 0)
                    TmpTableGoodsNo = DatabaseService.DataTableToSqlTmpTable(db, conn, dsGoods.Tables[0]);

                string TmpTableCustomer = string.Empty;
                // A customer table is used even when it has no rows. The EXISTS filter then
                // matches nothing, and the result is empty.
                if (dsCustomer != null)
                    if (dsCustomer.Tables.Count > 0)
                        TmpTableCustomer = DatabaseService.DataTableToSqlTmpTable(db, conn, dsCustomer.Tables[0]);

                // A default or maximal start date becomes 1900-01-01, which removes the lower
                // bound.
                if (DeliverBeginDate == DateTime.MinValue || DeliverBeginDate == DateTime.MaxValue)
                    DeliverBeginDate = new DateTime(1900, 01, 01);
                // A missing end date becomes 9999-12-31, so no upper bound applies.
                if (DeliverEndDate == DateTime.MinValue || DeliverEndDate == DateTime.MaxValue)
                    DeliverEndDate = new DateTime(9999, 12, 31);

                sb.Length = 0;
                sb.AppendLine(" SELECT DISTINCT A.OrderID, A.Order_Date, ISNULL(A.Manual_ID,'') AS Manual_ID");
                sb.AppendLine("      , A.Customer_ID,ISNULL(C.Abbrev,'') AS Abbrev");
                sb.AppendLine(" FROM Orders A INNER JOIN OrderGoods B ON A.OrderID = B.OrderID");
                sb.AppendLine("               LEFT  JOIN Customer C ON A.Customer_ID = C.Customer_ID");
                sb.AppendLine(" WHERE A.Posted = 1");
                sb.AppendLine("   AND A.Flag = 0");
                // The order type is a parameter here. A null type is sent as an empty string,
                // which matches only orders whose Type is empty.
                sb.AppendLine("   AND A.Type = @OrderType");
                sb.AppendLine("   AND B.Deliver_Date >= @DeliverBeginDate");
                sb.AppendLine("   AND B.Deliver_Date <= @DeliverEndDate");
                if (!string.IsNullOrEmpty(TmpTableCustomer))
                    sb.AppendLine("   AND EXISTS (SELECT 1 FROM [" + TmpTableCustomer + "] cc WHERE A.Customer_ID = cc.Customer_ID)");
                if (!string.IsNullOrWhiteSpace(TmpTableGoodsNo))
                    sb.AppendLine("   AND EXISTS (SELECT 1 FROM [" + TmpTableGoodsNo + "] GS WHERE B.Goods_No = GS.Goods_No)");
                // Lines already attached to a master plan are excluded; BuildMasterPlan sets this
                // field.
                sb.AppendLine("   AND (B.MasterPlanID = '' OR B.MasterPlanID IS NULL)");
                sb.AppendLine(" ORDER BY A.Order_Date DESC,A.OrderID ASC");

                DbCommand cmd = db.GetSqlStringCommand(sb.ToString());
                db.AddInParameter(cmd, "OrderType", DbType.String, OrderType ?? string.Empty);
                db.AddInParameter(cmd, "DeliverBeginDate", DbType.Date, DeliverBeginDate.Date);
                db.AddInParameter(cmd, "DeliverEndDate", DbType.Date, DeliverEndDate.Date);
                cmd.Connection = conn;

                ds = db.ExecuteDataSet(cmd);
                ds.Tables[0].TableName = "Orders";
            }

            return ds;
        }
        #endregion

        /// <summary>
        /// 物料需求计算
        /// </summary>
        /// <param name="dsOrders"></param>
        /// <returns></returns>
        public static DataSet Calculate(DataSet dsOrders)
        {
            // This overload applies no goods filter.
            return Calculate(dsOrders, null);
        }

        /// <summary>
        /// 物料需求计算
        /// </summary>
        /// <param name="dsOrders"></param>
        /// <param name="dsGoods"></param>
        /// <returns></returns>
        public static DataSet Calculate(DataSet dsOrders, DataSet dsGoods)
        {
            int MaxSizeCount = Generic.GetMaxSizeCount();

            DataSet ds = null;
            StringBuilder sb = new StringBuilder();
            int count = Generic.GetMaxSizeCount();
            Database db = DatabaseService.NewDatabase();
            using (DbConnection conn = db.CreateConnection())
            {
                conn.Open();
                DbCommand cmd;

                string TmpTableOrder = string.Empty;
                if (dsOrders != null)
                    if (dsOrders.Tables.Count > 0)
                        TmpTableOrder = DatabaseService.DataTableToSqlTmpTable(db, conn, dsOrders.Tables[0]);

                string TmpTableGoodsNo = string.Empty;
                if (dsGoods != null && dsGoods.Tables.Count > 0 && dsGoods.Tables[0].Rows.Count > 0)
                    TmpTableGoodsNo = DatabaseService.DataTableToSqlTmpTable(db, conn, dsGoods.Tables[0]);

                string TmpTableCustomer = string.Empty;
                // The customer IDs of the chosen orders are copied into a temp table. Nothing else
                // in this method reads that table.
                if (!string.IsNullOrEmpty(TmpTableOrder))
                {
                    TmpTableCustomer = Generic.GetTempTableName();
                    sb.Length = 0;
                    sb.AppendLine("SELECT DISTINCT Customer_ID ");
                    sb.AppendLine(string.Format("INTO {0}", TmpTableCustomer));
                    sb.AppendLine("FROM Orders A ");
                    sb.AppendLine(string.Format("WHERE EXISTS(SELECT 1 FROM {0} B WHERE A.OrderID = B.OrderID)", TmpTableOrder));
                    cmd = db.GetSqlStringCommand(sb.ToString());
                    cmd.Connection = conn;
                    cmd.ExecuteNonQuery();
                }

                // The totals are written to a temp table first and read back afterwards as the
                // method's result.
                string tmpTable1 = Generic.GetTempTableName();
                sb.Length = 0;
                sb.AppendLine("SELECT B.Goods_No, GS.Goods_Name");
                // The grouping leaves out the delivery date, so each goods, colour, length and
                // price row carries the latest delivery date among its lines.
                sb.AppendLine(", MAX(B.Deliver_Date) AS Deliver_Date, GS.HelpRemember, C.ColorID, VGC.Color, C.Long, ");
                // The size columns and the Quantity expression come from SizeField, with size
                // count MaxSizeCount and the "C." prefix.
                sb.AppendLine(SizeField.GetSizeSinglSumField(MaxSizeCount, "C.", "")); 
                sb.AppendLine(string.Format(", {0} AS Quantity", SizeField.GetSizeSumField(MaxSizeCount, "C.")));  
                sb.AppendLine(", ISNULL(GS.UnitPrice, 0) AS Price, GS.Size_Class");
                sb.AppendLine(string.Format("INTO {0}", tmpTable1));
                sb.AppendLine(" FROM Orders A INNER JOIN OrderGoods B ON A.OrderID = B.OrderID");
                sb.AppendLine("      INNER JOIN OrderDetail C ON B.OrderGoodsID = C.OrderGoodsID");
                sb.AppendLine("      INNER JOIN Goods GS ON B.Goods_No = GS.Goods_no");
                sb.AppendLine("      INNER JOIN vGoodsColor VGC ON B.Goods_No = VGC.Goods_No AND C.ColorID = VGC.ColorID");
                // Only posted orders with Flag 0 and an empty MasterPlanID are totalled, whatever
                // order table is given.
                sb.AppendLine("      WHERE A.Posted = 1 AND A.Flag = 0 ");
                sb.AppendLine("      AND ISNULL(B.MasterPlanID, '') = ''");
                if (!string.IsNullOrEmpty(TmpTableOrder))
                    sb.AppendLine(" AND EXISTS( SELECT 1 FROM [" + TmpTableOrder + "] WHERE A.OrderID = OrderID )");
                if (!string.IsNullOrWhiteSpace(TmpTableGoodsNo))
                    sb.AppendLine("   AND EXISTS (SELECT 1 FROM [" + TmpTableGoodsNo + "] GS WHERE B.Goods_No = GS.Goods_No)");
                sb.AppendLine(" GROUP BY B.Goods_No, GS.Goods_Name, GS.HelpRemember, C.ColorID, VGC.Color, C.Long, GS.UnitPrice, GS.Size_Class");
                sb.AppendLine(" ORDER BY B.Goods_No, GS.Goods_Name, GS.HelpRemember, C.ColorID, VGC.Color, C.Long, GS.UnitPrice, GS.Size_Class");
                cmd = db.GetSqlStringCommand(sb.ToString());
                cmd.Connection = conn;
                cmd.ExecuteNonQuery();

                sb.Length = 0;
                // The result table is named "PurchaseData" for the caller.
                sb.AppendLine(" SELECT * ");
                sb.AppendLine(string.Format(" FROM {0} A ", tmpTable1));
                cmd = db.GetSqlStringCommand(sb.ToString());
                ds = db.ExecuteDataSet(cmd);
                ds.Tables[0].TableName = "PurchaseData";
            }

            return ds;
        }

        /// <summary>
        /// 生成物料需求计划
        /// </summary>
        /// <param name="dsData">待生成数据集</param>
        /// <param name="dsOrders">待生成订单数据集</param>
        /// <param name="planDate">单据日期</param>
        /// <param name="manual_id">手工单号</param>
        /// <param name="goodsDate">货期</param>
        /// <param name="userNo">操作人</param>
        /// <returns>新的物料需求计划</returns>
        public static string BuildMasterPlan(DataSet dsData, DataSet dsOrders, DateTime planDate,
            string manual_id, string goodsDate, string userNo)
        {
            string new_billNo = string.Empty;
            StringBuilder sb = new StringBuilder();
            int MaxSizeCount = Generic.GetMaxSizeCount();
            // This is the width of the numeric suffix in each MasterPlanGoodsID. A total width of
            // 14 gives 4 digits.
            int GoodsNoSN = Generic.GetBillGoodsIDWidth() - 10;
            DbCommand cmd = null;

            Database db = DatabaseService.NewDatabase();
            using (DbConnection conn = db.CreateConnection())
            {
                conn.Open();

                // Both tables are read without null checks, so dsData and dsOrders must each hold
                // at least one table.
                string tmpTableData = DatabaseService.DataTableToSqlTmpTable(db, conn, dsData.Tables[0]);
                string tmpTableOrders = DatabaseService.DataTableToSqlTmpTable(db, conn, dsOrders.Tables[0]);

                // The header's Remark is always stored as an empty string.
                string remark = "";
                // The four writes below either all commit or all roll back together.
                DbTransaction tran = conn.BeginTransaction();
                try
                {
                    // 主表
                    new_billNo = Generic.GetNewBillNo("M", "MasterPlan", "MasterPlanID", string.Empty);
                    // PlanDate is sent with its time part. Input_Date takes the server's current
                    // date and time.
                    sb.Length = 0;
                    sb.AppendLine(" INSERT INTO MasterPlan ( MasterPlanID, PlanDate, GoodsDate, Operator, Remark, Manual_ID , Input_Date )");
                    sb.AppendLine(" SELECT @MasterPlanID, @PlanDate, @GoodsDate, @Operator, @Remark, @Manual_ID, GETDATE()");

                    cmd = db.GetSqlStringCommand(sb.ToString());
                    db.AddInParameter(cmd, "@MasterPlanID", DbType.AnsiString, new_billNo);
                    db.AddInParameter(cmd, "@PlanDate", DbType.Date, planDate);
                    db.AddInParameter(cmd, "@GoodsDate", DbType.AnsiString, goodsDate);
                    db.AddInParameter(cmd, "@Operator", DbType.AnsiString, userNo);
                    db.AddInParameter(cmd, "@Remark", DbType.AnsiString, remark);
                    db.AddInParameter(cmd, "@Manual_ID", DbType.AnsiString, manual_id);
                    cmd.Connection = conn;
                    cmd.Transaction = tran;
                    cmd.ExecuteNonQuery();

                    // 明细表
                    string tmpTableGoodsChild = Generic.GetTempTableName();

                    // 临时表 MasterPlanGoods 保存数据
                    sb.Length = 0;
                    // Each goods and delivery-date group gets the bill number plus a zero-padded
                    // row number. With a width of 4, row 12 becomes STR(12,4) = '  12', which the
                    // space replacement turns into '0012'.
                    sb.AppendLine(" SELECT @MasterPlanID + REPLACE(STR(ROW_NUMBER() OVER(ORDER BY Goods_No)," + GoodsNoSN.ToString() + "),' ','0') AS MasterPlanGoodsID,");
                    sb.AppendLine("        @MasterPlanID As MasterPlanID, A.Goods_No, A.Deliver_Date, ");
                    sb.AppendLine(SizeField.GetSizeSumField(MaxSizeCount, "") +" AS Quantity");
                    sb.AppendLine(" INTO " + tmpTableGoodsChild);
                    sb.AppendLine(" FROM [" + tmpTableData + "] A");
                    // dsData must have a Deliver_Date column, and rows are grouped by goods and
                    // that date.
                    sb.AppendLine(" GROUP BY A.Goods_No, A.Deliver_Date");
                    cmd = db.GetSqlStringCommand(sb.ToString());
                    db.AddInParameter(cmd, "@MasterPlanID", DbType.AnsiString, new_billNo);
                    cmd.Connection = conn;
                    cmd.Transaction = tran;
                    cmd.ExecuteNonQuery();

                    // 生成MasterPlanGoods 明细
                    sb.Length = 0;
                    sb.AppendLine(" INSERT INTO MasterPlanGoods(MasterPlanGoodsID, MasterPlanID, Goods_No, Deliver_Date, Quantity)");
                    sb.AppendLine(" SELECT MasterPlanGoodsID, MasterPlanID, Goods_No, Deliver_Date, Quantity");
                    sb.AppendLine(" FROM " + tmpTableGoodsChild);
                    cmd = db.GetSqlStringCommand(sb.ToString());
                    cmd.Connection = conn;
                    cmd.Transaction = tran;
                    cmd.ExecuteNonQuery();

                    // 生成MasterPlanDetail 明细
                    sb.Length = 0;
                    // Detail rows sum each size per goods group, colour and length. They join back
                    // on the goods and date keys used in the grouping above.
                    sb.AppendLine(" INSERT INTO MasterPlanDetail(MasterPlanGoodsID, ColorID, Long, ");
                    sb.AppendLine(SizeField.GetSizeFieldForInsert(MaxSizeCount, "") + ") ");
                    sb.AppendLine(" SELECT B.MasterPlanGoodsID, A.ColorID, A.Long, " + SizeField.GetSizeSinglSumField(MaxSizeCount, "", ""));
                    sb.AppendLine(" FROM " + tmpTableData + " A");
                    sb.AppendLine("      INNER JOIN " + tmpTableGoodsChild + " B ON A.Goods_No = B.Goods_No AND A.Deliver_Date = B.Deliver_Date");
                    sb.AppendLine(" GROUP BY B.MasterPlanGoodsID, A.ColorID, A.Long");
                    cmd = db.GetSqlStringCommand(sb.ToString());
                    cmd.Connection = conn;
                    cmd.Transaction = tran;
                    cmd.ExecuteNonQuery();

                    // 回设订单
                    sb.Length = 0;
                    // This update stamps every line of the chosen orders whose goods appear in the
                    // new plan with the plan number.
                    sb.AppendLine(" UPDATE A SET A.MasterPlanID = @MasterPlanID");
                    sb.AppendLine(" FROM OrderGoods A");
                    sb.AppendLine(" WHERE EXISTS (SELECT 1  FROM " + tmpTableOrders + " OT WHERE OT.OrderID = A.OrderID)");
                    sb.AppendLine("   AND EXISTS (SELECT 1  FROM " + tmpTableGoodsChild + " GG WHERE GG.Goods_No = A.Goods_No)");
                    cmd = db.GetSqlStringCommand(sb.ToString());
                    db.AddInParameter(cmd, "@MasterPlanID", DbType.AnsiString, new_billNo);
                    cmd.Connection = conn;
                    cmd.Transaction = tran;
                    cmd.ExecuteNonQuery();

                    // Setting tran to null after the commit keeps the catch block from rolling
                    // back a transaction that has already been committed.
                    tran.Commit(); tran = null;
                }
                catch (Exception ex)
                {
                    // Any failure undoes the header, the detail rows and the order stamping, and
                    // the exception is then passed on to the caller.
                    if (tran != null) tran.Rollback();
                    tran = null;
                    throw ex;
                }
            }

            return new_billNo;
        }
    }
}
