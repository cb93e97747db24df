/*
 * Merges several posted sales orders into one new order. SelectOrders lists the candidate orders
 * that have not been merged yet. Calculate adds up the unapplied size quantities of the chosen
 * orders by goods, colour, length and price. BuildOrder writes the new Orders header, its
 * OrderGoods and OrderDetail lines, and a MergeOrderID back on each source order, all in one
 * transaction. That back-reference is what stops SelectOrders from offering an order a second
 * time. Each method opens its own connection, and lists of rows from the caller are passed to SQL
 * as temp tables.
 */
using System;
using System.Linq;
using System.Text;
using Microsoft.Practices.EnterpriseLibrary.Data;
using Torvoza.Core;
using System.Data.Common;
using System.Data;
using Torvoza.Eip.DAL.Controls;

namespace Torvoza.Fgs.DAL
{
    /// <summary>
    /// 订单数据汇总
    /// </summary>
    public class OrderMerge
    {
        /// <summary>
        /// 查询可汇总的销售订单
        /// </summary>
        /// <param name="customer">用户范围</param>
        /// <param name="beginDate">订货开始日期</param>
        /// <param name="endDate">订货结束日期</param>
        /// <returns>订单</returns>
        public static DataSet SelectOrders(DataSet customer, DateTime beginDate, DateTime endDate)
        {
            DataSet retDs = null;

            StringBuilder b = new StringBuilder();

            Database db = DatabaseService.NewDatabase();
            using (DbConnection conn = db.CreateConnection())
            {
                conn.Open();

                //客户权限
                string cusTable = string.Empty;
                // Customer permission applies only when a non-empty DataSet is given. Otherwise
                // orders from every customer are considered.
                if (customer != null)
                    if (customer.Tables.Count > 0)
                        cusTable = Eip.DAL.Controls.Customer.GetCustomerTable(db, conn, customer, false);

                // A begin date left at DateTime.MinValue or MaxValue becomes 1 January 1900, which
                // gives the parameter an ordinary date as the lower bound.
                if (beginDate == DateTime.MinValue || beginDate == DateTime.MaxValue)
                    beginDate = new System.DateTime(1900, 1, 1);

                if (beginDate == DateTime.MinValue || beginDate == DateTime.MaxValue)
                    beginDate = new System.DateTime(1900, 1, 1);

                b.Length = 0;
                // DISTINCT is needed because the join to OrderGoods returns one row per goods
                // line, and the list must hold each order once.
                b.AppendLine(" SELECT DISTINCT A.OrderID, A.Order_Date, ISNULL(A.Manual_ID,'') AS Manual_ID");
                b.AppendLine("      , A.Customer_ID,ISNULL(C.Abbrev,'') AS Abbrev,A.[Type],C.AccountCustomer_ID");
                b.AppendLine(" FROM Orders A INNER JOIN OrderGoods B ON A.OrderID = B.OrderID");
                b.AppendLine("               LEFT  JOIN Customer C ON A.Customer_ID = C.Customer_ID");
                // Only orders with Posted = 1 and Flag = 0 are candidates, the same values
                // BuildOrder writes on the order it creates.
                b.AppendLine(" WHERE A.Posted = 1");
                b.AppendLine("   AND A.Flag = 0");
                b.AppendLine("   AND A.Order_date >= @BeginDate");
                b.AppendLine("   AND A.Order_date <= @EndDate");
                //客户权限
                if (!string.IsNullOrEmpty(cusTable))
                    b.AppendLine("   AND EXISTS (SELECT Customer_ID FROM [" + cusTable + "] WHERE Customer_ID = A.Customer_ID)");
                // An order qualifies if at least one of its lines has goods present in Goods and
                // no ApplyID.
                b.AppendLine("   AND EXISTS (SELECT Goods_No FROM Goods WHERE Goods_No = B.Goods_No)");
                b.AppendLine("   AND (B.ApplyID = '' OR B.ApplyID IS NULL)");
                // Orders that already carry a MergeOrderID, which BuildOrder writes, are left out,
                // as are orders whose Mode is the literal shown.
                b.AppendLine("   AND  ISNULL(A.MergeOrderID,'')='' ");
                b.AppendLine("   AND  ISNULL(A.Mode,'')<>'代理合并订单' ");
                b.AppendLine(" ORDER BY A.Order_Date DESC,A.OrderID ASC");

                DbCommand cmd = db.GetSqlStringCommand(b.ToString());
                db.AddInParameter(cmd, "BeginDate", DbType.Date, beginDate.Date);
                // Both bounds use only the date part and the comparison is inclusive, so orders
                // dated on the end day are included.
                db.AddInParameter(cmd, "EndDate", DbType.Date, endDate.Date);
                cmd.Connection = conn;
                retDs = db.ExecuteDataSet(cmd);
                // The result table is renamed "Orders".
                retDs.Tables[0].TableName = "Orders";
            }

            return retDs;
        }

        /// <summary>
        /// 生成要汇总的数据
        /// </summary>
        /// <param name="dsOrders">要汇总数据的订单集</param>
        /// <param name="delivery_date">要求交货日期</param>
        /// <returns>数据集</returns>
        public static DataSet Calculate(DataSet dsOrders, DateTime delivery_date)
        {
            DataSet retDs = null;

            StringBuilder b = new StringBuilder();
            // The number of size columns S1..Sn in OrderDetail comes from Generic.GetMaxSizeCount,
            // and the size sums below are built for exactly that many.
            int MaxSizeCount = Generic.GetMaxSizeCount();

            Database db = DatabaseService.NewDatabase();
            using (DbConnection conn = db.CreateConnection())
            {
                conn.Open();

                // Without any selected orders the filter stays empty, and the query then covers
                // unapplied lines from every order.
                string fiterTable = string.Empty;
                //生成待审核的订单
                if (dsOrders != null)
                    if (dsOrders.Tables.Count > 0)
                        fiterTable = DatabaseService.DataTableToSqlTmpTable(db, conn, dsOrders.Tables[0]);

                // A temp copy of the whole Goods table serves both as the goods filter in the
                // query and as the input to GetGoodsSizeCancelTable.
                string tmpGoodsTable = DatabaseService.NewTempTableName();
                b.Length = 0;
                b.AppendLine("select  * ");
                b.AppendFormat("INTO {0}", tmpGoodsTable);
                b.AppendLine(" from  Goods");
                DbCommand cmd = db.GetSqlStringCommand(b.ToString());
                cmd.Connection = conn;
                cmd.ExecuteNonQuery();

                string sColumns = string.Empty;
                string sQuantity = string.Empty;
                // With a count of 3, sColumns becomes ", SUM(ISNULL(S1,0)) As S1" and the same for
                // S2 and S3, and sQuantity becomes "+ ISNULL(S1,0)+ ISNULL(S2,0)+ ISNULL(S3,0)".
                for (int i = 1; i <= MaxSizeCount; i++)
                {
                    sColumns += string.Format(", SUM(ISNULL(S{0},0)) As S{0}", i.ToString());
                    sQuantity += string.Format("+ ISNULL(S{0},0)", i.ToString());
                }
                // The leading "0" gives the first "+" a left operand, and it keeps the expression
                // valid as plain "0" when the size count is zero.
                sQuantity = "0" + sQuantity;

                b.Length = 0;
                b.AppendLine(" SELECT B.Goods_No, ISNULL(D.Goods_Name,'') AS Goods_Name, D.Size_Class");
                b.AppendLine("      , CONVERT(DATETIME,@delivery_date) AS delivery_date");
                b.AppendLine("      , C.ColorID, E.Color AS Color, C.Long");
                b.AppendLine("      , ISNULL(B.Unitprice, 0) AS BalancePrice");
                // BalanceAmount is the price multiplied by the total quantity of all sizes, summed
                // over the group, and each S column is summed the same way.
                b.AppendLine("      , SUM(ISNULL(B.Unitprice, 0) * (" + sQuantity + ")) AS BalanceAmount" + sColumns + ", SUM(" + sQuantity + ") As Quantity");
                b.AppendLine(" FROM Orders A INNER JOIN OrderGoods B ON A.OrderID = B.OrderID");
                b.AppendLine("               INNER JOIN OrderDetail C ON B.OrderGoodsID = C.OrderGoodsID");
                b.AppendLine("               INNER JOIN Goods D ON B.Goods_No = D.Goods_NO");
                b.AppendLine("               INNER JOIN vGoodsColor E ON B.Goods_No = E.Goods_No AND C.ColorID = E.ColorID");
                // Lines already tied to an application (a non-empty ApplyID) are excluded, the
                // same rule SelectOrders uses.
                b.AppendLine(" WHERE ISNULL(B.ApplyID,'') = '' ");
                if (!string.IsNullOrEmpty(fiterTable))
                    b.AppendLine("   AND EXISTS( SELECT 1 FROM [" + fiterTable + "] WHERE A.OrderID = OrderID )");
                if (!string.IsNullOrEmpty(tmpGoodsTable))
                    b.AppendLine("   AND EXISTS( SELECT 1 FROM [" + tmpGoodsTable + "] WHERE B.Goods_No = Goods_No )");
                // Rows are grouped by goods, colour, length and unit price, so the same goods at
                // two prices give two rows. BuildOrder later groups by that price too.
                b.AppendLine(" GROUP BY B.Goods_No,D.Goods_Name, D.Size_Class, C.ColorID,E.Color,C.Long,ISNULL(B.Unitprice, 0)");
                b.AppendLine(" ORDER BY delivery_date DESC, B.Goods_No ASC,D.Goods_Name, D.Size_Class, C.ColorID,E.Color,C.Long");

                cmd = db.GetSqlStringCommand(b.ToString());
                // The requested delivery date is returned as a constant column on every row, and
                // BuildOrder then groups order lines by it.
                db.AddInParameter(cmd, "@delivery_date", DbType.Date, delivery_date);
                cmd.Connection = conn;

                retDs = db.ExecuteDataSet(cmd);
                // The summary table is named "ApplyData". A second table from
                // GetGoodsSizeCancelTable, keyed by Goods_No, is added after it.
                retDs.Tables[0].TableName = "ApplyData";
                DataTable goodsTable = Generic.GetGoodsSizeCancelTable(db, conn, tmpGoodsTable, "Goods_No", false);
                retDs.Tables.Add(goodsTable);
            }

            return retDs;
        }

        /// <summary>
        /// 根据条件生成汇总订单
        /// </summary>
        /// <param name="dsData">数据</param>
        /// <param name="dsOrders">需要生成汇总单的销售订单主表</param>
        /// <param name="applyDate">申请日期</param>
        /// <param name="delivery_date">要求交货日期</param>
        /// <param name="cboType">类型</param>
        /// <param name="manual_id">手写编号</param>
        /// <param name="AgentCustomer">客户</param>
        /// <param name="remark">备注</param>
        /// <param name="Mode">销售类型</param>
        /// <param name="userNo">操作员</param>
        /// <returns></returns>
        public static string BuildOrder(DataSet dsData, DataSet dsOrders, DateTime applyDate, DateTime delivery_date,
            string cboType, string manual_id, string AgentCustomer, string remark, string Mode, string userNo)
        {
            string retNewBillNO = string.Empty;

            StringBuilder b = new StringBuilder();
            int MaxSizeCount = Generic.GetMaxSizeCount();
            // Each OrderGoodsID is the new OrderID followed by a zero-padded row number whose
            // width is the configured bill goods ID width minus 10.
            int GoodsIDWidth = Generic.GetBillGoodsIDWidth() - 10;
            DbCommand cmd = null;

            Database db = DatabaseService.NewDatabase();
            using (DbConnection conn = db.CreateConnection())
            {
                conn.Open();

                // Both caller tables become SQL temp tables before the transaction starts. dsData
                // must have the ApplyData columns (Goods_No, delivery_date, BalancePrice, ColorID,
                // Long and S1..Sn), and dsOrders must have OrderID.
                string fiterTable = DatabaseService.DataTableToSqlTmpTable(db, conn, dsData.Tables[0]);
                string tblOrders = DatabaseService.DataTableToSqlTmpTable(db, conn, dsOrders.Tables[0]);

                string sColumns = string.Empty;
                string sCastColumns = string.Empty;
                string sQuantity = string.Empty;
                for (int i = 1; i <= MaxSizeCount; i++)
                {
                    sColumns += string.Format(", S{0}", i.ToString());
                    sCastColumns += string.Format(", SUM(ISNULL(S{0},0)) As S{0}", i.ToString());
                    sQuantity += string.Format("+ ISNULL(S{0},0)", i.ToString());
                }
                sQuantity = "0" + sQuantity;

                // Every statement from the header insert to the MergeOrderID write-back runs on
                // this transaction, so a failure leaves no partial merged order.
                DbTransaction trans = conn.BeginTransaction();
                try
                {
                    #region 插入头档
                    // The new bill number comes from Generic.GetNewBillNo with prefix "O" and the
                    // agent customer. That same number is the returned value.
                    retNewBillNO = Generic.GetNewBillNo("O", "Orders", "OrderID",AgentCustomer);

                    b.Length = 0;
                    b.AppendLine(" INSERT INTO Orders(OrderID, Customer_Id, Order_date, Manual_Id, Type, Operator, Input_Date, Remark,Posted,PostUser,PostedDate,flag,Mode)");
                    // The merged order is saved as already posted, with Flag 0, and its posting
                    // user and time are set to the operator and the current time.
                    b.AppendLine(" VALUES( @OrderID,@Customer_Id, @Order_date, @Manual_ID, @Type, @Operator, GETDATE(), @Remark,1,@PostUser,GETDATE(),0,@Mode) ");
                    cmd = db.GetSqlStringCommand(b.ToString());
                    db.AddInParameter(cmd, "@OrderID", DbType.AnsiString, retNewBillNO);
                    db.AddInParameter(cmd, "@Customer_Id", DbType.AnsiString, AgentCustomer);
                    db.AddInParameter(cmd, "@Order_date", DbType.Date, applyDate);
                    db.AddInParameter(cmd, "@Manual_ID", DbType.AnsiString, manual_id);
                    db.AddInParameter(cmd, "@Type", DbType.AnsiString, cboType);
                    db.AddInParameter(cmd, "@Operator", DbType.AnsiString, userNo);
                    db.AddInParameter(cmd, "@Remark", DbType.AnsiString, remark);
                    db.AddInParameter(cmd, "@PostUser", DbType.AnsiString, userNo);
                    db.AddInParameter(cmd, "@Mode", DbType.AnsiString, Mode);
                    cmd.Connection = conn;
                    cmd.Transaction = trans;
                    cmd.ExecuteNonQuery();
                    #endregion

                    //生成临时表
                    string tmpOrders = Generic.GetTempTableName();
                    b.Length = 0;
                    // STR right-aligns the row number in a field of the computed width, and
                    // REPLACE turns the padding spaces into zeros. With a width of 4, row 7 gives
                    // "0007". STR gives asterisks when the number has more digits than the width.
                    b.AppendLine(" SELECT @OrderID + REPLACE(STR(ROW_NUMBER() OVER(ORDER BY Goods_No)," + GoodsIDWidth.ToString() + "),' ','0') AS OrderGoodsID,");
                    b.AppendLine("        @OrderID As OrderID, Goods_No, delivery_date, BalancePrice, SUM(" + sQuantity + ") As Quantity");
                    b.AppendLine(" INTO " + tmpOrders);
                    b.AppendLine(" FROM [" + fiterTable + "] A");
                    // One OrderGoods line is made for each distinct goods, delivery date and
                    // price, with the quantities of all its colours and lengths added together.
                    b.AppendLine(" GROUP BY Goods_No, delivery_date, BalancePrice");
                    cmd = db.GetSqlStringCommand(b.ToString());
                    db.AddInParameter(cmd, "@OrderID", DbType.AnsiString, retNewBillNO);
                    cmd.Connection = conn;
                    cmd.Transaction = trans;
                    cmd.ExecuteNonQuery();

                    #region 插入订单库存明细
                    b.Length = 0;
                    // The order lines are copied straight from the temp table, so the IDs
                    // generated there become the OrderGoods keys.
                    b.AppendLine(" INSERT INTO OrderGoods(OrderGoodsID, OrderID, Goods_No, deliver_date, Quantity, Unitprice)");
                    b.AppendLine(" SELECT OrderGoodsID, OrderID, Goods_No, delivery_date, Quantity, BalancePrice");
                    b.AppendLine(" FROM " + tmpOrders);

                    cmd = db.GetSqlStringCommand(b.ToString());
                    cmd.Connection = conn;
                    cmd.Transaction = trans;
                    cmd.ExecuteNonQuery();
                    #endregion

                    #region 插入订单颜色明细
                    b.Length = 0;
                    // Detail rows get their OrderGoodsID by joining back on the same three columns
                    // used for grouping, with sizes summed per colour and length.
                    b.AppendLine(" INSERT INTO OrderDetail(OrderGoodsID, ColorID, Long" + sColumns + ") ");
                    b.AppendLine(" SELECT B.OrderGoodsID, A.ColorID, A.Long" + sCastColumns);
                    b.AppendLine(" FROM " + fiterTable + " A");
                    b.AppendLine("      INNER JOIN " + tmpOrders + " B ON A.Goods_No = B.Goods_No AND A.delivery_date = B.delivery_date AND A.BalancePrice = B.BalancePrice");
                    b.AppendLine(" GROUP BY B.OrderGoodsID, A.ColorID, A.Long");

                    cmd = db.GetSqlStringCommand(b.ToString());
                    cmd.Connection = conn;
                    cmd.Transaction = trans;
                    cmd.ExecuteNonQuery();
                    #endregion

                    #region 回写订单的合并单
                    b.Length = 0;
                    // Every source order listed in dsOrders gets the new bill number as its
                    // MergeOrderID, which removes it from later SelectOrders results.
                    b.AppendFormat(" UPDATE a SET a.MergeOrderID='{0}'", retNewBillNO);
                    b.AppendFormat("   FROM Orders a,{0} b", tblOrders);
                    b.AppendLine("     WHERE a.OrderID = b.OrderID ");

                    cmd = db.GetSqlStringCommand(b.ToString());
                    cmd.Connection = conn;
                    cmd.Transaction = trans;
                    cmd.ExecuteNonQuery();
                    #endregion

                    trans.Commit();
                    // Setting the transaction to null after Commit means the catch block does not
                    // roll back work that is already committed.
                    trans = null;
                }
                catch (Exception ex)
                {
                    // On failure the header, the lines and the write-back are all rolled back, and
                    // the exception is thrown again to the caller.
                    if (trans != null)
                        trans.Rollback();
                    trans = null;
                    throw ex;
                }
            }

            return retNewBillNO;
        }
    }
}
