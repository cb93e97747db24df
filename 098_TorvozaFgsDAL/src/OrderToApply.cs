/*
 * Lists posted customer orders, totals their size quantities into demand data, and saves that data
 * as an apply bill, all through the Enterprise Library Database helper. SelectOrders and Calculate
 * both keep only order goods lines whose ApplyID is empty. BuildApply fills ApplyID on the
 * OrderGoods lines it covers, so those lines drop out of later results. Caller DataSets reach the
 * SQL as temp tables made by DatabaseService.DataTableToSqlTmpTable on the open connection. Each
 * method therefore runs its queries inside the same using block that holds that connection.
 * CheckOrderAndWarehouseSameCompany compares the companies behind a set of orders with the company
 * of a warehouse.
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
    /// 订单生成需求计划
    /// </summary>
    public class OrderToApply
    {
        /// <summary>
        /// 查询订单数据
        /// </summary>
        /// <param name="dsGoods"></param>
        /// <param name="customer_id"></param>
        /// <param name="beginDate"></param>
        /// <param name="endDate"></param>
        /// <returns></returns>
        public static DataSet SelectOrders(DataSet dsGoods, string customer_id, DateTime beginDate, DateTime endDate)
        {
            // Returns orders with at least one goods line in the delivery window; DISTINCT
            // collapses the join to one row per order.
            DataSet ds = null;
            StringBuilder sb = new StringBuilder();
            Database db = DatabaseService.NewDatabase();
            using (DbConnection conn = db.CreateConnection())
            {
                conn.Open();

                // The goods filter is used only when a goods table was supplied; an empty name
                // leaves the EXISTS clause out below.
                string TmpTableGoodsNo = string.Empty;
                if (dsGoods != null)
                    if (dsGoods.Tables.Count > 0)
                        TmpTableGoodsNo = DatabaseService.DataTableToSqlTmpTable(db, conn, dsGoods.Tables[0]);

                // A default or maximal start date becomes 1900-01-01, which removes the lower
                // bound.
                if (beginDate == DateTime.MinValue || beginDate == DateTime.MaxValue)
                    beginDate = new DateTime(1900, 01, 01);
                // A default end date becomes 9999-12-31, which removes the upper bound. An end
                // date of DateTime.MaxValue is kept, and the parameter below takes only its date
                // part.
                if (endDate == DateTime.MinValue)
                    endDate = DateTime.MaxValue.Date;

                sb.Length = 0;
                sb.AppendLine(" SELECT DISTINCT A.OrderID, A.Order_Date, ISNULL(A.Manual_ID,'') AS Manual_ID");
                sb.AppendLine("      , A.Customer_ID,ISNULL(C.Abbrev,'') AS Abbrev");
                sb.AppendLine(" FROM Orders A INNER JOIN OrderGoods B ON A.OrderID = B.OrderID");
                sb.AppendLine("               LEFT  JOIN Customer C ON A.Customer_ID = C.Customer_ID");
                // Only posted orders with Flag 0 and this fixed Type value are listed.
                sb.AppendLine(" WHERE A.Posted = 1");
                sb.AppendLine("   AND A.Flag = 0");
                sb.AppendLine("   AND A.Type = '期货'");
                sb.AppendLine("   AND B.Deliver_Date >= @BeginDate");
                sb.AppendLine("   AND B.Deliver_Date <= @EndDate");
                // An empty or null customer_id lists all customers. The matching parameter below
                // is added under the same test, so the SQL and its parameters stay in step.
                if (!string.IsNullOrEmpty(customer_id))
                    sb.AppendLine("   AND A.Customer_ID = @Customer_ID");
                if (!string.IsNullOrEmpty(TmpTableGoodsNo))
                    sb.AppendLine("   AND EXISTS (SELECT Goods_No FROM [" + TmpTableGoodsNo + "] WHERE Goods_No = B.Goods_No)");
                // Goods lines already attached to an apply bill are excluded. This is the flag
                // that BuildApply sets.
                sb.AppendLine("   AND (B.ApplyID = '' OR B.ApplyID IS NULL)");
                sb.AppendLine(" ORDER BY A.Order_Date DESC,A.OrderID ASC");

                DbCommand cmd = db.GetSqlStringCommand(sb.ToString());
                // DbType.Date sends only the date, so a time part in either bound has no effect.
                db.AddInParameter(cmd, "BeginDate", DbType.Date, beginDate.Date);
                db.AddInParameter(cmd, "EndDate", DbType.Date, endDate.Date);
                if (!string.IsNullOrEmpty(customer_id))
                    db.AddInParameter(cmd, "Customer_ID", DbType.AnsiString, customer_id);
                cmd.Connection = conn;

                ds = db.ExecuteDataSet(cmd);
                // The caller reads the result by the table name "Orders".
                ds.Tables[0].TableName = "Orders";
            }

            return ds;
        }

        /// <summary>
        /// 需求计划计算
        /// </summary>
        /// <param name="dsOrders"></param>
        /// <param name="dsGoods"></param>
        /// <param name="delivery_date"></param>
        /// <param name="warehouse_no"></param>
        /// <returns></returns>
        public static DataSet Calculate(DataSet dsOrders, DataSet dsGoods, DateTime delivery_date, string warehouse_no)
        {
            DataSet ds = null;
            StringBuilder sb = new StringBuilder();
            // This is the number of size columns S1..Sn in the order detail rows.
            int count = Generic.GetMaxSizeCount();

            Database db = DatabaseService.NewDatabase();
            using (DbConnection conn = db.CreateConnection())
            {
                conn.Open();

                // Either temp table may stay empty. When both do, every order goods line with an
                // empty ApplyID is considered.
                string TmpTableOrder = string.Empty;
                if (dsOrders != null)
                    if (dsOrders.Tables.Count > 0)
                        TmpTableOrder = DatabaseService.DataTableToSqlTmpTable(db, conn, dsOrders.Tables[0]);

                string TmpTableGoodNo = string.Empty;
                if (dsGoods != null)
                    if (dsGoods.Tables.Count > 0)
                        TmpTableGoodNo = DatabaseService.DataTableToSqlTmpTable(db, conn, dsGoods.Tables[0]);

                // For count = 3, SizeSumSql1 is ", SUM(ISNULL(S1,0)) As S1, SUM(ISNULL(S2,0)) As
                // S2, SUM(ISNULL(S3,0)) As S3". The loop leaves SizeSumSql2 as "+ ISNULL(S1,0)+
                // ISNULL(S2,0)+ ISNULL(S3,0)".
                string SizeSumSql1 = string.Empty;
                string SizeSumSql2 = string.Empty;
                for (int i = 1; i <= count; i++)
                {
                    SizeSumSql1 += string.Format(", SUM(ISNULL(S{0},0)) As S{0}", i.ToString());
                    SizeSumSql2 += string.Format("+ ISNULL(S{0},0)", i.ToString());
                }
                // The leading "0" turns the "+"-prefixed list into a valid expression. With count
                // = 0 the whole expression is just 0.
                SizeSumSql2 = "0" + SizeSumSql2;

                sb.Length = 0;
                sb.AppendLine(" SELECT B.Goods_No, ISNULL(D.Goods_Name,'') AS Goods_Name, D.Size_Class");
                // Each row carries the supplied delivery date as a constant, so ORDER BY
                // DeliverDate does not change the row order.
                sb.AppendLine("      , CONVERT(DATETIME,@DeliveryDate) AS DeliverDate");
                sb.AppendLine("      , C.ColorID, E.Color AS Color, C.Long");
                sb.AppendLine("      , ISNULL(F.BalancePrice, 0) AS BalancePrice");
                // BalanceAmount is the price times each detail row's total size quantity, summed
                // over the group. For example, price 10 with rows totalling 3 and 2 pieces gives
                // 50.
                sb.AppendLine("      , SUM(ISNULL(F.BalancePrice, 0) * (" + SizeSumSql2 + ")) AS BalanceAmount" + SizeSumSql1 + ", SUM(" + SizeSumSql2 + ") As Quantity");
                sb.AppendLine(" FROM Orders A INNER JOIN OrderGoods B ON A.OrderID = B.OrderID");
                sb.AppendLine("               INNER JOIN OrderDetail C ON B.OrderGoodsID = C.OrderGoodsID");
                sb.AppendLine("               INNER JOIN Goods D ON B.Goods_No = D.Goods_NO");
                sb.AppendLine("               INNER JOIN vGoodsColor E ON B.Goods_No = E.Goods_No AND C.ColorID = E.ColorID");
                sb.AppendLine("               INNER JOIN vPriceEx F ON B.Goods_No = F.Goods_No");
                // This query does not check Posted or Flag; the order temp table is the only order
                // filter.
                sb.AppendLine(" WHERE ISNULL(B.ApplyID,'') = '' ");
                // vPriceEx is inner-joined and limited to this warehouse, so goods without a price
                // row for it are left out.
                sb.AppendLine("   AND F.Warehouse_No = @Warehouse_No ");

                if (!string.IsNullOrEmpty(TmpTableOrder))
                    sb.AppendLine("   AND EXISTS( SELECT 1 FROM [" + TmpTableOrder + "] WHERE A.OrderID = OrderID )");
                if (!string.IsNullOrEmpty(TmpTableGoodNo))
                    sb.AppendLine("   AND EXISTS( SELECT 1 FROM [" + TmpTableGoodNo + "] WHERE B.Goods_No = Goods_No )");

                // Rows are grouped by goods, colour, length and price, and each group sums its
                // size columns.
                sb.AppendLine(" GROUP BY B.Goods_No,D.Goods_Name, D.Size_Class, C.ColorID,E.Color,C.Long,ISNULL(F.BalancePrice, 0)");
                sb.AppendLine(" ORDER BY DeliverDate DESC, B.Goods_No ASC,D.Goods_Name, D.Size_Class, C.ColorID,E.Color,C.Long");
                DbCommand cmd = db.GetSqlStringCommand(sb.ToString());
                // The delivery date is sent as a parameter only so that it can appear as the
                // output column DeliverDate.
                db.AddInParameter(cmd, "@DeliveryDate", DbType.Date, delivery_date);
                db.AddInParameter(cmd, "@Warehouse_No", DbType.AnsiString, warehouse_no);
                cmd.Connection = conn;
                ds = db.ExecuteDataSet(cmd);
                ds.Tables[0].TableName = "ApplyData";

                // A second table comes from the same goods temp table name. That name is empty
                // when no goods set was given.
                DataTable dt = Generic.GetGoodsSizeCancelTable(db, conn, TmpTableGoodNo, "Goods_No", false);
                ds.Tables.Add(dt);
            }

            return ds;
        }

        /// <summary>
        /// 生成需求申请单
        /// </summary>
        /// <param name="dsData">待生成数据集</param>
        /// <param name="dsOrders">待生成订单数据集</param>
        /// <param name="applyDate">单据日期</param>
        /// <param name="delivery_date">交货日期</param>
        /// <param name="mode">方式</param>
        /// <param name="manual_id">手工单号</param>
        /// <param name="warehouse_no">仓库</param>
        /// <param name="remark">备注</param>
        /// <param name="userNo">操作人</param>
        /// <returns>新的申请单号</returns>
        public static string BuildApply(DataSet dsData, DataSet dsOrders, DateTime applyDate, DateTime delivery_date, string mode, string manual_id, string warehouse_no, string remark, string userNo)
        {
            string new_billNo = string.Empty;
            StringBuilder sb = new StringBuilder();
            int MaxSizeCount = Generic.GetMaxSizeCount();
            // This is the width of the sequence suffix added to the bill number for each goods
            // row. A total width of 14 gives 4 digits.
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

                string SizeText1 = string.Empty;
                string SizeSumText = string.Empty;
                string SizeSumSql = string.Empty;
                // SizeText1 lists the target columns, SizeSumText sums each size, and SizeSumSql
                // adds them all, following the pattern shown in Calculate.
                for (int i = 1; i <= MaxSizeCount; i++)
                {
                    SizeText1 += string.Format(", S{0}", i.ToString());
                    SizeSumText += string.Format(", SUM(ISNULL(S{0},0)) As S{0}", i.ToString());
                    SizeSumSql += string.Format("+ ISNULL(S{0},0)", i.ToString());
                }
                SizeSumSql = "0" + SizeSumSql;

                // The inserts and the OrderGoods update either all commit or all roll back. The
                // temp tables were created before the transaction began.
                DbTransaction tran = conn.BeginTransaction();
                try
                {
                    // 主表
                    new_billNo = Generic.GetNewBillNo("A", "Apply", "ApplyID", string.Empty);
                    sb.Length = 0;
                    // The header row takes the new bill number. Input_Date is stored as today's
                    // date text in yyyy-mm-dd form.
                    sb.AppendLine(" INSERT INTO Apply(ApplyID, Manual_ID, ApplyDate, Warehouse_No, Mode, Operator, Input_Date, Remark)");
                    sb.AppendLine(" VALUES( @ApplyID, @Manual_ID, @ApplyDate, @Warehouse_No, @Mode, @Operator, CONVERT(VARCHAR(10),GETDATE(),120), @Remark) ");

                    cmd = db.GetSqlStringCommand(sb.ToString());
                    db.AddInParameter(cmd, "@ApplyID", DbType.AnsiString, new_billNo);
                    db.AddInParameter(cmd, "@Manual_ID", DbType.AnsiString, manual_id);
                    db.AddInParameter(cmd, "@ApplyDate", DbType.Date, applyDate.Date);
                    db.AddInParameter(cmd, "@Warehouse_No", DbType.AnsiString, warehouse_no);
                    db.AddInParameter(cmd, "@Mode", DbType.AnsiString, mode);
                    db.AddInParameter(cmd, "@Operator", DbType.AnsiString, userNo);
                    db.AddInParameter(cmd, "@Remark", DbType.AnsiString, remark);
                    cmd.Connection = conn;
                    cmd.Transaction = tran;
                    cmd.ExecuteNonQuery();

                    // 明细表
                    string tmpTableGoodsChild = Generic.GetTempTableName();

                    // 临时表 ApplyGoods 保存数据
                    sb.Length = 0;
                    // Each goods group gets an ID made of the bill number plus a zero-padded row
                    // number. With a width of 4, row 5 becomes STR(5,4) = '   5', which the space
                    // replacement turns into '0005'.
                    sb.AppendLine(" SELECT @ApplyID + REPLACE(STR(ROW_NUMBER() OVER(ORDER BY Goods_No)," + GoodsNoSN.ToString() + "),' ','0') AS ApplyGoodsID,");
                    sb.AppendLine("        @ApplyID As ApplyID, Goods_No, DeliverDate, BalancePrice, SUM(" + SizeSumSql + ") As Quantity");
                    sb.AppendLine(" INTO " + tmpTableGoodsChild);
                    sb.AppendLine(" FROM [" + tmpTableData + "] A");
                    // One ApplyGoods row is made for each goods, delivery date and price. Quantity
                    // totals every size over all colours and lengths in the group.
                    sb.AppendLine(" GROUP BY Goods_No, DeliverDate, BalancePrice");
                    cmd = db.GetSqlStringCommand(sb.ToString());
                    db.AddInParameter(cmd, "@ApplyID", DbType.AnsiString, new_billNo);
                    cmd.Connection = conn;
                    cmd.Transaction = tran;
                    cmd.ExecuteNonQuery();

                    // 生成ApplyGoods 明细
                    sb.Length = 0;
                    sb.AppendLine(" INSERT INTO ApplyGoods(ApplyGoodsID, ApplyID, Goods_No, DeliverDate, Quantity, BalancePrice)");
                    sb.AppendLine(" SELECT ApplyGoodsID, ApplyID, Goods_No, DeliverDate, Quantity, BalancePrice");
                    sb.AppendLine(" FROM " + tmpTableGoodsChild);
                    cmd = db.GetSqlStringCommand(sb.ToString());
                    cmd.Connection = conn;
                    cmd.Transaction = tran;
                    cmd.ExecuteNonQuery();

                    // 生成ApplyDetail 明细
                    sb.Length = 0;
                    // Detail rows reach their ApplyGoodsID by joining back on the same three keys
                    // used in the grouping above. Any change to that grouping must be made here as
                    // well.
                    sb.AppendLine(" INSERT INTO ApplyDetail(ApplyGoodsID, ColorID, Long" + SizeText1 + ") ");
                    sb.AppendLine(" SELECT B.ApplyGoodsID, A.ColorID, A.Long" + SizeSumText);
                    sb.AppendLine(" FROM " + tmpTableData + " A");
                    sb.AppendLine("      INNER JOIN " + tmpTableGoodsChild + " B ON A.Goods_No = B.Goods_No AND A.DeliverDate = B.DeliverDate AND A.BalancePrice = B.BalancePrice");
                    sb.AppendLine(" GROUP BY B.ApplyGoodsID, A.ColorID, A.Long");
                    cmd = db.GetSqlStringCommand(sb.ToString());
                    cmd.Connection = conn;
                    cmd.Transaction = tran;
                    cmd.ExecuteNonQuery();

                    // 回设订单
                    sb.Length = 0;
                    // This marks the chosen orders' lines for the new bill's goods, but only lines
                    // that have no ApplyID yet. Marked lines no longer appear in SelectOrders or
                    // Calculate.
                    sb.AppendLine(" UPDATE OrderGoods SET ApplyID = @ApplyID");
                    sb.AppendLine(" FROM OrderGoods A");
                    sb.AppendLine(" WHERE EXISTS (SELECT 1  FROM " + tmpTableOrders + " WHERE OrderID = A.OrderID)");
                    sb.AppendLine("   AND EXISTS (SELECT 1  FROM " + tmpTableGoodsChild + " WHERE Goods_No = A.Goods_No)");
                    sb.AppendLine("   AND ISNULL(A.ApplyID,'') = ''");
                    cmd = db.GetSqlStringCommand(sb.ToString());
                    db.AddInParameter(cmd, "@ApplyID", DbType.AnsiString, new_billNo);
                    cmd.Connection = conn;
                    cmd.Transaction = tran;
                    cmd.ExecuteNonQuery();

                    // Setting tran to null after the commit keeps the catch block from rolling
                    // back a transaction that has already been committed.
                    tran.Commit(); tran = null;
                }
                catch (Exception ex)
                {
                    // Any failure undoes all rows written in this transaction, and the exception
                    // is then passed on to the caller.
                    if (tran != null) tran.Rollback();
                    tran = null;
                    throw ex;
                }
            }

            return new_billNo;
        }

        /// <summary>
        /// 用于检查订单与申请的工厂所属分公司是否相同
        /// </summary>
        /// <param name="dsOrders"></param>
        /// <param name="warehouse_no"></param>
        /// <returns></returns>
        public static bool CheckOrderAndWarehouseSameCompany(DataSet dsOrders, string warehouse_no)
        {
            bool sameCompany = false;
            StringBuilder sb = new StringBuilder();
            Database db = DatabaseService.NewDatabase();
            using (DbConnection conn = db.CreateConnection())
            {
                conn.Open();
                string tmpTableOrder = DatabaseService.DataTableToSqlTmpTable(db, conn, dsOrders.Tables[0]);

                sb.Length = 0;
                // UNION removes duplicate company IDs, and a missing company counts as ''. A count
                // of 1 means the orders' customers and the warehouse share one company. No
                // matching rows gives 0, which returns false.
                sb.AppendLine(" SELECT COUNT(DISTINCT Company_ID) As Quantity");
                sb.AppendLine(" FROM (");
                sb.AppendLine("     SELECT ISNULL(B.Company_ID,'') AS Company_ID");
                sb.AppendLine("     FROM Orders A");
                sb.AppendLine("          INNER JOIN Customer B ON A.Customer_ID = B.Customer_ID");
                sb.AppendLine("     WHERE EXISTS( SELECT 1 FROM [" + tmpTableOrder + "] WHERE A.OrderID = OrderID )");
                sb.AppendLine("     UNION");
                sb.AppendLine("     SELECT ISNULL(Company_ID,'') As Company_ID");
                sb.AppendLine("     FROM Warehouse");
                sb.AppendLine("     WHERE Warehouse_No = @Warehouse_No");
                sb.AppendLine(" ) A");
                DbCommand cmd = db.GetSqlStringCommand(sb.ToString());
                db.AddInParameter(cmd, "Warehouse_No", DbType.AnsiString, warehouse_no);
                cmd.Connection = conn;
                // The result is compared with exactly 1, so orders spread over two companies
                // return false even when one of them matches the warehouse.
                sameCompany = DataConvert.ToInt(cmd.ExecuteScalar()) == 1;
            }
            return sameCompany;
        }
    }
}
