/*
 * Turns posted sales orders into purchase orders with SQL Server work tables, and each public
 * method keeps one connection open for every step that creates or reads its own work tables. A
 * caller first lists orders whose goods lines carry no Purchase_ID, optionally keeping only those
 * where ordered quantities still exceed sorted plus delivered ones. It then lists goods with no
 * matching supplier, and builds a per supplier, goods, color and length quantity table priced from
 * one of four sources. Writing that table into Purchase, PurchaseGoods and PurchaseDetail stamps
 * the new Purchase_ID on the source OrderGoods rows, which is what drops those lines from later
 * searches. Quantities are spread over size columns S1..Sn, where n comes from
 * Generic.GetMaxSizeCount.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Data;
using System.Data.Common;
using System.Globalization;
using Microsoft.Practices.EnterpriseLibrary.Data;
using Torvoza.Core;
using PluginManager;

namespace Torvoza.Fgs.DAL
{
    /// <summary>
    /// 订单转生产采购单静态类
    /// </summary>
    public class OrderToPurchaseSM
    {
        /// <summary>
        /// 查找订单
        /// </summary>
        public static DataSet SelectOrders(DataSet dsGoods,DataSet dsCustomer,
                                            string OrderType, 
                                            DateTime OrderBeginDate, 
                                            DateTime OrderEndDate,
                                            DateTime DeliverBeginDate, 
                                            DateTime DeliverEndDate,
                                            bool isQueryDeffernce)
        {
            // Assigned only from the final query. If any step throws, the exception leaves the
            // method and nothing is returned.
            DataSet dsData = null;
            StringBuilder sbSql = new StringBuilder();
            // This is the number of size columns S1..Sn. Every per-size SQL fragment below is
            // generated from it, so changing it changes the shape of all the generated SQL.
            int intMaxSize = Generic.GetMaxSizeCount();           

            Database db = DatabaseService.NewDatabase();
            using (DbConnection conn = db.CreateConnection())
            {
                conn.Open();

                //存储查询的商品
                string sGoodsTable = string.Empty;
                // The goods filter applies only when the set has at least one table, and only its
                // first table is copied. An empty table name means no goods condition is added to
                // the order query.
                if (dsGoods != null )
                    if (dsGoods.Tables.Count > 0)
                        sGoodsTable = DatabaseService.DataTableToSqlTmpTable(db, conn, dsGoods.Tables[0]);

                //存储查询的客户
                string sCustomerTable = string.Empty;
                if (dsCustomer != null)
                    if (dsCustomer.Tables.Count > 0)
                        sCustomerTable = DatabaseService.DataTableToSqlTmpTable(db,conn,dsCustomer.Tables[0]);

                #region 无效数据屏蔽

                // DateTime.MinValue or MaxValue means no bound. A start becomes 1900-01-01 and an
                // end becomes MaxValue.Date, i.e. 9999-12-31. For example, a default(DateTime)
                // OrderBeginDate lets every order dated on or after 1900-01-01 through.
                if (OrderBeginDate == DateTime.MinValue || OrderBeginDate == DateTime.MaxValue)
                    OrderBeginDate = new DateTime(1900, 1, 1);
                if (OrderEndDate == DateTime.MinValue || OrderEndDate == DateTime.MaxValue)
                    OrderEndDate = DateTime.MaxValue.Date;
                if (DeliverBeginDate == DateTime.MinValue || DeliverBeginDate == DateTime.MaxValue)
                    DeliverBeginDate = new DateTime(1900, 1, 1);
                if (DeliverEndDate == DateTime.MinValue || DeliverEndDate == DateTime.MaxValue)
                    DeliverEndDate = DateTime.MaxValue.Date;

                #endregion

                #region 表头数据

                //查询条件
                StringBuilder sbFilter = new StringBuilder();
                // The always-true seed lets every size append " AND ..." without special-casing
                // the first one.
                sbFilter.Append("1=1 ");

                StringBuilder sbSizeColumn = new StringBuilder();
                // With intMaxSize = 2 this builds ",SUM(ISNULL(CD.S1,0)) AS
                // S1,SUM(ISNULL(CD.S2,0)) AS S2". It also builds one test per size: the size is
                // ignored when nothing was ordered, else ordered minus sorted minus delivered must
                // be above 0. The tests are ANDed, so a detail row passes only if every ordered
                // size is still open. Ordered 10, sorted 4, delivered 6 gives 0 and fails.
                for (int intSize = 1; intSize <= intMaxSize; intSize++)
                {
                    sbSizeColumn.Append(string.Format(",SUM(ISNULL(CD.S{0},0)) AS S{0}", intSize.ToString()));
                    sbFilter.Append(string.Format(" AND (ISNULL(D.S{0},0)=0 OR ISNULL(D.S{1},0)-ISNULL(TS.S{2},0)-ISNULL(TD.S{3},0)>0) ", intSize, intSize, intSize, intSize));
                }

                // tmpSorting and tmpDelivery are filled and joined only when isQueryDeffernce is
                // true.
                string tmpOrder = DatabaseService.NewTempTableName();
                string tmpSorting = DatabaseService.NewTempTableName();
                string tmpDelivery = DatabaseService.NewTempTableName();

                sbSql.Clear();
                // DISTINCT keeps one row per order even when several of its goods lines match. An
                // order qualifies if any goods line meets the delivery range, goods filter and
                // empty Purchase_ID together with the header conditions.
                sbSql.AppendLine("SELECT DISTINCT A.OrderID");
                sbSql.AppendLine(" INTO [" + tmpOrder + "]");
                sbSql.AppendLine("FROM Orders A INNER JOIN OrderGoods B ON A.OrderID = B.OrderID");               
                sbSql.AppendLine(" WHERE A.Posted = 1");
                sbSql.AppendLine("   AND A.Flag = 0");
                sbSql.AppendLine("   AND A.Type = @OrderType");
                sbSql.AppendLine("   AND B.Deliver_Date >= @DeliverBeginDate");
                sbSql.AppendLine("   AND B.Deliver_Date <= @DeliverEndDate");
                sbSql.AppendLine("   AND A.Order_Date >= @OrderBeginDate");
                sbSql.AppendLine("   AND A.Order_Date <= @OrderEndDate");
                // Customer and goods limits are EXISTS tests against the copied caller tables,
                // added only when those tables were created.
                if (!string.IsNullOrEmpty(sCustomerTable))
                    sbSql.AppendLine("   AND EXISTS (SELECT 1 FROM [" + sCustomerTable + "] D WHERE D.Customer_ID = A.Customer_ID)");
                if (!string.IsNullOrEmpty(sGoodsTable))
                    sbSql.AppendLine("   AND EXISTS (SELECT 1 FROM [" + sGoodsTable + "] E WHERE E.Goods_No = B.Goods_No)");              
                // Both an empty string and NULL count as not yet converted. Build methods write a
                // Purchase_ID here, which removes the line from later searches.
                sbSql.AppendLine("   AND (B.Purchase_ID = '' OR B.Purchase_ID IS NULL)");

                DbCommand dcmdOrder = db.GetSqlStringCommand(sbSql.ToString());
                // A null order type is sent as an empty string, which matches only orders whose
                // Type is empty.
                db.AddInParameter(dcmdOrder, "@OrderType", DbType.AnsiString, OrderType ?? string.Empty);
                // Only the date part is passed, and the parameters are typed Date, so the time of
                // day on the bounds is dropped.
                db.AddInParameter(dcmdOrder,"@DeliverBeginDate",DbType.Date,DeliverBeginDate.Date);
                db.AddInParameter(dcmdOrder, "@DeliverEndDate", DbType.Date, DeliverEndDate.Date);
                db.AddInParameter(dcmdOrder, "@OrderBeginDate", DbType.Date, OrderBeginDate.Date);
                db.AddInParameter(dcmdOrder, "@OrderEndDate", DbType.Date, OrderEndDate.Date);

                dcmdOrder.Connection = conn;
                dcmdOrder.ExecuteNonQuery();
                // The order list is indexed on OrderID before it is joined by the sorting,
                // delivery and final queries.
                Generic.CreateIndex(db, conn, null, tmpOrder, "OrderID", tmpOrder + "OrderID", true);

                // Sorting and delivery totals are needed only to compute the open (not yet
                // handled) quantity.
                if (isQueryDeffernce)
                {
                    #region 处理分拣数量

                    sbSql.Clear();
                    // Sorted quantities are summed per order, goods, color and length and size.
                    // The join to tmpOrder limits this to the orders found above.
                    sbSql.AppendLine(string.Format("SELECT CA.OrderID,CB.Goods_No,CD.ColorID,CD.Long {0}", sbSizeColumn));
                    sbSql.AppendLine(" INTO [" + tmpSorting + "]");
                    sbSql.AppendLine(" FROM Sorting CA");
                    sbSql.AppendLine(" INNER JOIN SortingGoods CB ON CA.SortingID=CB.SortingID ");
                    sbSql.AppendLine(" INNER JOIN SortingDetail CD ON CB.SortingGoodsID=CD.SortingGoodsID ");
                    sbSql.AppendLine(" INNER JOIN " + tmpOrder + " T ON CA.OrderID=T.OrderID");
                    sbSql.AppendLine("WHERE 1=1");
                    sbSql.AppendLine("GROUP BY CA.OrderID, CB.Goods_No,CD.ColorID,CD.Long");
                    dcmdOrder = db.GetSqlStringCommand(sbSql.ToString());
                    dcmdOrder.Connection = conn;
                    dcmdOrder.ExecuteNonQuery();
                    Generic.CreateIndex(db, conn, null, tmpSorting, "OrderID,Goods_No,ColorID,Long", tmpSorting + "OrderID", true);

                    #endregion

                    #region 处理出货数量

                    sbSql.Clear();
                    // Delivered quantities use the same grouping, but count only posted deliveries
                    // without a SortingID. Deliveries tied to a sorting are left out, which keeps
                    // them from adding to quantities already taken from tmpSorting.
                    sbSql.AppendLine(string.Format("SELECT CA.OrderID,CB.Goods_No,CD.ColorID,CD.Long {0}", sbSizeColumn));
                    sbSql.AppendLine(" INTO [" + tmpDelivery + "]");
                    sbSql.AppendLine(" FROM Delivery CA");
                    sbSql.AppendLine(" INNER JOIN DeliveryGoods CB ON CA.DeliveryID=CB.DeliveryID ");
                    sbSql.AppendLine(" INNER JOIN DeliveryDetail CD ON CB.DeliveryGoodsID=CD.DeliveryGoodsID ");
                    sbSql.AppendLine(" INNER JOIN " + tmpOrder + " T ON CA.OrderID=T.OrderID");
                    sbSql.AppendLine("WHERE 1=1");
                    sbSql.AppendLine("AND CA.Posted=1");
                    sbSql.AppendLine("AND ISNULL(CA.SortingID,'')=''");
                    sbSql.AppendLine("GROUP BY CA.OrderID, CB.Goods_No,CD.ColorID,CD.Long");
                    dcmdOrder = db.GetSqlStringCommand(sbSql.ToString());
                    dcmdOrder.Connection = conn;
                    dcmdOrder.ExecuteNonQuery();
                    Generic.CreateIndex(db, conn, null, tmpDelivery, "OrderID,Goods_No,ColorID,Long", tmpDelivery + "OrderID", true);

                    #endregion
                }

                // Setting Length to 0 empties the builder, like Clear() does elsewhere.
                sbSql.Length = 0;

                // Joining goods and details repeats each order once per detail row, so DISTINCT
                // brings it back to one header row. Missing manual IDs and abbreviations are
                // returned as empty strings.
                sbSql.AppendLine(" SELECT DISTINCT A.OrderID, A.Order_Date, ISNULL(A.Manual_ID,'') AS Manual_ID");
                sbSql.AppendLine("      , A.Customer_ID,ISNULL(C.Abbrev,'') AS Abbrev");
                sbSql.AppendLine(" FROM Orders A ");
                sbSql.AppendLine(" INNER JOIN " + tmpOrder + " T ON A.OrderID=T.OrderID");
                sbSql.AppendLine(" INNER JOIN OrderGoods B ON A.OrderID = B.OrderID");
                sbSql.AppendLine(" INNER JOIN OrderDetail D ON B.OrderGoodsID=D.OrderGoodsID");
                if (isQueryDeffernce)
                {
                    // These are LEFT JOINs because a detail with no sorting or delivery yet must
                    // keep its full ordered quantity. The ISNULL(...,0) in the size filter treats
                    // the missing side as zero.
                    sbSql.AppendLine(" LEFT JOIN " + tmpSorting + " TS ON A.OrderID=TS.OrderID");
                    sbSql.AppendLine("                          AND B.Goods_No=TS.Goods_No");
                    sbSql.AppendLine("                          AND D.ColorID=TS.ColorID");
                    sbSql.AppendLine("                          AND D.Long=TS.Long");

                    sbSql.AppendLine(" LEFT JOIN " + tmpDelivery + " TD ON A.OrderID=TD.OrderID");
                    sbSql.AppendLine("                          AND B.Goods_No=TD.Goods_No");
                    sbSql.AppendLine("                          AND D.ColorID=TD.ColorID");
                    sbSql.AppendLine("                          AND D.Long=TD.Long");
                }
                // The LEFT JOIN keeps orders whose customer record is absent, with Abbrev returned
                // as ''.
                sbSql.AppendLine("               LEFT  JOIN Customer C ON A.Customer_ID = C.Customer_ID");
                sbSql.AppendLine(" WHERE 1=1 ");
                if (isQueryDeffernce)
                {
                    // In difference mode an order is returned when at least one of its detail rows
                    // has every ordered size still open. Without difference mode every order in
                    // tmpOrder is returned.
                    sbSql.AppendLine(string.Format(" AND ( {0})", sbFilter));
                }
                // Newest order dates come first, and OrderID breaks ties.
                sbSql.AppendLine(" ORDER BY A.Order_Date DESC,A.OrderID ASC");
                dcmdOrder = db.GetSqlStringCommand(sbSql.ToString());
                db.AddInParameter(dcmdOrder, "@DeliverBeginDate", DbType.Date, DeliverBeginDate.Date);
                db.AddInParameter(dcmdOrder, "@DeliverEndDate", DbType.Date, DeliverEndDate.Date);
                db.AddInParameter(dcmdOrder, "@OrderBeginDate", DbType.Date, OrderBeginDate.Date);
                db.AddInParameter(dcmdOrder, "@OrderEndDate", DbType.Date, OrderEndDate.Date);
                dcmdOrder.Connection = conn;
                dsData = db.ExecuteDataSet(dcmdOrder);

                // The result table is renamed so callers can address it as "Orders".
                dsData.Tables[0].TableName = "Orders";

                #endregion
            }

            return dsData;
        }

        /// <summary>
        /// 数据检查
        /// </summary>
        /// <param name="dsOrder">所有选中订单数据</param>
        /// <returns>供应商信息不全的款号</returns>
        public static DataSet CheckData(DataSet dsOrder,DataSet dsGoods)
        {
            // Stays empty when no goods table is supplied, which drops the goods condition from
            // the query.
            string sGoodsTable = "";
            string sOrderTable = "";

            DataSet dsReturn = null;
            StringBuilder sbSql = new StringBuilder();
            Database db = DatabaseService.NewDatabase();
            using (DbConnection conn = db.CreateConnection())
            {
                conn.Open();

                // dsOrder is not null-checked, so it must hold at least one table with an OrderID
                // column. A null set or a set without tables throws before any query runs.
                sOrderTable = DatabaseService.DataTableToSqlTmpTable(db, conn, dsOrder.Tables[0]);
                if (dsGoods != null)
                {
                    if (dsGoods.Tables.Count > 0)
                    {
                        sGoodsTable = DatabaseService.DataTableToSqlTmpTable(db, conn, dsGoods.Tables[0]);

                    }
                }

                sbSql.Clear();
                // The LEFT JOIN to Supply, with D.Supply_No IS NULL, keeps goods whose Supply_No
                // is null or has no Supply row. Rows are not made distinct, so a goods number on
                // two selected orders is listed twice.
                sbSql.AppendLine("SELECT C.Goods_No, C.Goods_Name ");
                sbSql.AppendLine("FROM Orders A ");
                sbSql.AppendLine("INNER JOIN OrderGoods B ON A.OrderID = B.OrderID ");
                sbSql.AppendLine("INNER JOIN Goods C ON B.Goods_No = C.Goods_No ");
                sbSql.AppendLine("LEFT JOIN Supply D ON C.Supply_No = D.Supply_No ");
                // The copied order table limits the check to the orders the caller selected.
                sbSql.AppendLine("WHERE EXISTS(SELECT 1 FROM " + sOrderTable + " E WHERE A.OrderID = E.OrderID)");
                if (!string.IsNullOrEmpty(sGoodsTable))
                    sbSql.AppendLine(" AND EXISTS(SELECT 1 FROM " + sGoodsTable + " F WHERE C.Goods_No = F.Goods_No)");                
                sbSql.AppendLine("AND D.Supply_No IS NULL ");

                DbCommand dcmd = db.GetSqlStringCommand(sbSql.ToString());
                dcmd.Connection = conn;
                dsReturn = db.ExecuteDataSet(dcmd);
                // The table is renamed exactly as written, trailing space included, and a lookup
                // by name must use that same string.
                dsReturn.Tables[0].TableName = "NullSupplyData ";
            }
            return dsReturn;
        }

        /// <summary>
        /// 计算金额，根据订单信息及商品信息
        /// </summary>
        public static DataSet Calculate(DataSet dsOrders, 
                                        DataSet dsGoods, 
                                        DateTime delivery_date, 
                                        string supply_No, 
                                        int priceType, 
                                        decimal discount,
                                        bool isQueryDeffernce)
        {
            // Holds the priced detail table plus a second table from
            // Generic.GetGoodsSizeCancelTable.
            DataSet dsReturn = null;
            StringBuilder sbSql = new StringBuilder();

            string sPriceColumn = string.Empty;
            string priceTableSql = string.Empty;

            // The size count drives the generated S1..Sn column lists.
            int intMaxSize = Generic.GetMaxSizeCount();
            Database db = DatabaseService.NewDatabase();
            using (DbConnection conn = db.CreateConnection())
            {
                conn.Open();

                DbCommand dcmd;

                string sOrderTable = string.Empty;
                // The order selection is optional. Without it every order that has an unconverted
                // goods line is used.
                if (dsOrders != null)
                    if (dsOrders.Tables.Count > 0)
                        sOrderTable = DatabaseService.DataTableToSqlTmpTable(db, conn, dsOrders.Tables[0]);

                //来自订单
                string CustomerTable = string.Empty;
                // The distinct customers of the selected orders are gathered only when orders were
                // given. Price types 2 and 3 read this table, so with no orders CustomerTable
                // stays empty.
                if (!string.IsNullOrEmpty(sOrderTable))
                {
                    CustomerTable = Generic.GetTempTableName();
                    sbSql.Length = 0;
                    sbSql.AppendLine("SELECT DISTINCT Customer_ID ");
                    sbSql.AppendLine(string.Format("INTO {0}", CustomerTable));
                    sbSql.AppendLine("FROM Orders A ");
                    sbSql.AppendLine(string.Format("WHERE EXISTS(SELECT 1 FROM {0} B WHERE A.OrderID = B.OrderID)", sOrderTable));

                    dcmd = db.GetSqlStringCommand(sbSql.ToString());
                    dcmd.Connection = conn;
                    dcmd.ExecuteNonQuery();
                }

                //来自输入的查询条件
                string sGoodsTable = string.Empty;
                // A null goods set makes the catalog table "Goods" itself the goods source. Its
                // EXISTS filter then only requires the goods to exist there, and the price helpers
                // read from it. A set with no tables leaves the name empty and skips the goods
                // filter.
                if (dsGoods != null)
                {
                    if (dsGoods.Tables.Count>0)
                        sGoodsTable = DatabaseService.DataTableToSqlTmpTable(db, conn, dsGoods.Tables[0]);
                }
                else
                {
                    sGoodsTable = "Goods";
                }
                
                // This holds the plain per-size sums, e.g. ",SUM(ISNULL(C.S1,0)) AS S1", and is
                // used when no difference is requested.
                string sColumns = string.Empty;

                StringBuilder sbSizeColumn = new StringBuilder();
                StringBuilder sbSizeColumnUpd = new StringBuilder();
                StringBuilder sbSizeColumnFilter = new StringBuilder();
                // The delete condition starts as " OR (1=1". Each size adds " AND
                // ISNULL(D.Sn,0)<=0" and a closing parenthesis follows the loop. With two sizes
                // this gives " OR (1=1 AND ISNULL(D.S1,0)<=0 AND ISNULL(D.S2,0)<=0 )".
                sbSizeColumnFilter.Append(" OR (1=1");//绝对方案--杜绝无条件货品
                for (int intSize = 1; intSize <= intMaxSize; intSize++)
                {
                    sColumns += string.Format(",SUM(ISNULL(C.S{0},0)) AS S{0}", intSize.ToString());
                    // The open quantity per size is ordered minus sorted minus delivered. For
                    // instance 10 ordered, 3 sorted and 2 delivered leave 5 to buy.
                    sbSizeColumn.Append(string.Format(",SUM(ISNULL(C.S{0},0))-SUM(ISNULL(TS.S{1},0))-SUM(ISNULL(TD.S{2},0)) AS S{3} ", 
                                           intSize, intSize, intSize, intSize));
                    // This clamps negative open quantities to 0. Ordering 10 while 8 were sorted
                    // and 5 delivered gives -3, which becomes 0 instead of a negative purchase.
                    sbSizeColumnUpd.Append(string.Format(",D.S{0}=CASE WHEN ISNULL(D.S{1},0)<=0 THEN 0 ELSE ISNULL(D.S{2},0) END",intSize,intSize,intSize));

                    sbSizeColumnFilter.Append(string.Format(" AND ISNULL(D.S{0},0)<=0 ", intSize));
                }
                sbSizeColumnFilter.Append(" )");

                // This removes the leading comma so the SET list begins directly with "D.S1=...".
                sbSizeColumnUpd.Remove(0, 1);

                string tmpOrder = DatabaseService.NewTempTableName();
                string tmpSorting = DatabaseService.NewTempTableName();
                string tmpDelivery = DatabaseService.NewTempTableName();              
                
                //提取存在采购数据的订单
                sbSql.Length = 0;
                // Collects orders that have at least one goods line still lacking a Purchase_ID,
                // limited to the selected orders and goods when those were given.
                sbSql.AppendLine(" SELECT DISTINCT A.OrderID");
                sbSql.AppendLine(" INTO [" + tmpOrder + "]");              
                sbSql.AppendLine(" FROM Orders A INNER JOIN OrderGoods B ON A.OrderID = B.OrderID");
                sbSql.AppendLine(" WHERE ISNULL(B.Purchase_ID,'') = '' ");
                if (!string.IsNullOrEmpty(sOrderTable))
                    sbSql.AppendLine("   AND EXISTS( SELECT 1 FROM [" + sOrderTable + "] WHERE A.OrderID = OrderID )");
                if (!string.IsNullOrEmpty(sGoodsTable))
                    sbSql.AppendLine("   AND EXISTS( SELECT 1 FROM [" + sGoodsTable + "] WHERE B.Goods_No = Goods_No )");

                dcmd = db.GetSqlStringCommand(sbSql.ToString());
                dcmd.Connection = conn;
                dcmd.ExecuteNonQuery();
                Generic.CreateIndex(db, conn, null, tmpOrder, "OrderID", tmpOrder + "OrderID", true);
                
                // In difference mode, sorting and delivery totals are gathered exactly as
                // SelectOrders does, but keyed on alias C.
                if (isQueryDeffernce)
                {
                    #region 处理分拣数量

                    sbSql.Clear();
                    sbSql.AppendLine("SELECT CA.OrderID,CB.Goods_No,C.ColorID,C.Long " + sColumns);
                    sbSql.AppendLine(" INTO [" + tmpSorting + "]");
                    sbSql.AppendLine(" FROM Sorting CA");
                    sbSql.AppendLine(" INNER JOIN SortingGoods CB ON CA.SortingID=CB.SortingID ");
                    sbSql.AppendLine(" INNER JOIN SortingDetail C ON CB.SortingGoodsID=C.SortingGoodsID ");
                    sbSql.AppendLine(" INNER JOIN " + tmpOrder + " T ON CA.OrderID=T.OrderID");
                    sbSql.AppendLine("WHERE 1=1");
                    sbSql.AppendLine("GROUP BY CA.OrderID, CB.Goods_No,C.ColorID,C.Long");
                    dcmd = db.GetSqlStringCommand(sbSql.ToString());
                    dcmd.Connection = conn;
                    dcmd.ExecuteNonQuery();
                    Generic.CreateIndex(db, conn, null, tmpSorting, "OrderID,Goods_No,ColorID,Long", tmpSorting + "OrderID", true);

                    #endregion
                    #region 处理出货数量

                    sbSql.Clear();
                    // Only posted deliveries without a SortingID are counted, so deliveries linked
                    // to a sorting are not subtracted twice.
                    sbSql.AppendLine("SELECT CA.OrderID,CB.Goods_No,C.ColorID,C.Long " + sColumns);
                    sbSql.AppendLine(" INTO [" + tmpDelivery + "]");
                    sbSql.AppendLine(" FROM Delivery CA");
                    sbSql.AppendLine(" INNER JOIN DeliveryGoods CB ON CA.DeliveryID=CB.DeliveryID ");
                    sbSql.AppendLine(" INNER JOIN DeliveryDetail C ON CB.DeliveryGoodsID=C.DeliveryGoodsID ");
                    sbSql.AppendLine(" INNER JOIN " + tmpOrder + " T ON CA.OrderID=T.OrderID");
                    sbSql.AppendLine("WHERE 1=1");
                    sbSql.AppendLine("AND CA.Posted=1");
                    sbSql.AppendLine("AND ISNULL(CA.SortingID,'')=''");
                    sbSql.AppendLine("GROUP BY CA.OrderID, CB.Goods_No,C.ColorID,C.Long");
                    dcmd = db.GetSqlStringCommand(sbSql.ToString());
                    dcmd.Connection = conn;
                    dcmd.ExecuteNonQuery();
                    Generic.CreateIndex(db, conn, null, tmpDelivery, "OrderID,Goods_No,ColorID,Long", tmpDelivery + "OrderID", true);

                    #endregion
                }

                //生成[供应商][商品][颜色][长度]明细数据          
                string tmpBase = Generic.GetTempTableName();
                sbSql.Length = 0;
                // Supply_No and Supply_Abv start as empty varchar(50) placeholders and are filled
                // further down. Price starts at 0 as numeric(16,4), which also sizes the column
                // for the price update.
                sbSql.AppendLine(" SELECT CAST('' AS VARCHAR(50)) AS Supply_No, CAST('' AS VARCHAR(50)) AS Supply_Abv,B.Goods_No, ISNULL(D.Goods_Name,'') AS Goods_Name, D.Size_Class");
                // Every row gets the caller's delivery date rather than the order's own. It is
                // passed as a yyyyMMdd string and CONVERTed, a form SQL Server reads the same
                // under any language setting.
                sbSql.AppendLine("      , CONVERT(DATETIME,@DeliveryDate) AS Deliver_Date");
                sbSql.AppendLine("      , C.ColorID, E.Color AS Color, C.Long");
                sbSql.AppendLine("      , CAST(0 AS NUMERIC(16,4)) AS Price");
                // The column list depends on the mode: open quantities in difference mode, ordered
                // totals otherwise.
                if (isQueryDeffernce)
                {
                    sbSql.AppendLine(sbSizeColumn.ToString());
                }
                else
                {
                    sbSql.AppendLine(sColumns);
                }
                sbSql.AppendLine(string.Format(" INTO {0}", tmpBase));
                sbSql.AppendLine(" FROM Orders A ");
                sbSql.AppendLine("               INNER JOIN " + tmpOrder + " ST ON A.OrderID = ST.OrderID");
                sbSql.AppendLine("               INNER JOIN OrderGoods B ON A.OrderID = B.OrderID");
                sbSql.AppendLine("               INNER JOIN OrderDetail C ON B.OrderGoodsID = C.OrderGoodsID");
                // Inner joins to Goods and vGoodsColor drop details whose goods or goods and color
                // pair is not found there.
                sbSql.AppendLine("               INNER JOIN Goods D ON B.Goods_No = D.Goods_NO");
                sbSql.AppendLine("               INNER JOIN vGoodsColor E ON B.Goods_No = E.Goods_No AND C.ColorID = E.ColorID");
                if (isQueryDeffernce)
                {
                    sbSql.AppendLine(" LEFT JOIN " + tmpSorting + " TS ON A.OrderID=TS.OrderID");
                    sbSql.AppendLine("                          AND B.Goods_No=TS.Goods_No");
                    sbSql.AppendLine("                          AND C.ColorID=TS.ColorID");
                    sbSql.AppendLine("                          AND C.Long=TS.Long");

                    sbSql.AppendLine(" LEFT JOIN " + tmpDelivery + " TD ON A.OrderID=TD.OrderID");
                    sbSql.AppendLine("                          AND B.Goods_No=TD.Goods_No");
                    sbSql.AppendLine("                          AND C.ColorID=TD.ColorID");
                    sbSql.AppendLine("                          AND C.Long=TD.Long");
                }
                // tmpOrder picks orders, but this condition also skips individual lines of those
                // orders that were already converted.
                sbSql.AppendLine(" WHERE ISNULL(B.Purchase_ID,'') = '' ");
                if (!string.IsNullOrEmpty(sGoodsTable))
                    sbSql.AppendLine("   AND EXISTS( SELECT 1 FROM [" + sGoodsTable + "] WHERE B.Goods_No = Goods_No )");
                // Grouping without OrderID merges all selected orders. Order X with S1=5 and order
                // Y with S1=3, for the same goods, color and length, give one row with S1=8.
                sbSql.AppendLine(" GROUP BY B.Goods_No,D.Goods_Name, D.Size_Class, C.ColorID,E.Color,C.Long");
                sbSql.AppendLine(" ORDER BY B.Goods_No,D.Goods_Name, D.Size_Class, C.ColorID,E.Color,C.Long");         

                dcmd = db.GetSqlStringCommand(sbSql.ToString());
                // Invariant culture keeps the yyyyMMdd text free of local calendar or digit
                // settings.
                db.AddInParameter(dcmd, "@DeliveryDate", DbType.AnsiString, delivery_date.ToString("yyyyMMdd", CultureInfo.InvariantCulture));
                dcmd.Connection = conn;
                dcmd.ExecuteNonQuery();

                #region 如果查询差异. 处理数据,将无数据颜色删除

                // Both statements go in one batch. First negative sizes become 0, then rows with
                // nothing left in any size are deleted so no empty color rows reach the purchase.
                if (isQueryDeffernce)
                {
                    sbSql.Clear();
                    sbSql.AppendLine("UPDATE D SET");
                    sbSql.AppendLine(string.Format("{0}", sbSizeColumnUpd));
                    sbSql.AppendLine("FROM " + tmpBase + " D ");
                    sbSql.AppendLine("");
                    // The false seed 1=2 means the OR group built above decides alone which rows
                    // are deleted.
                    sbSql.AppendLine("DELETE D FROM " + tmpBase + " D WHERE 1=2");
                    sbSql.AppendLine(string.Format("{0}", sbSizeColumnFilter));
                    dcmd = db.GetSqlStringCommand(sbSql.ToString());
                    dcmd.Connection = conn;
                    dcmd.ExecuteNonQuery();
                }

                #endregion

                #region 按指定价格信息
                //价格来源
                switch (priceType)
                {
                    case 1://计划单价
                        sPriceColumn = "PlanPrice";
                        priceTableSql = GetPlanPriceTable(db,conn,sGoodsTable);
                        break;
                    case 2://销货底价
                        sPriceColumn = "DpPrice";
                        // Dealer prices need the customer table, so they depend on orders having
                        // been supplied.
                        priceTableSql = GetDpPriceTable(db,conn,sGoodsTable,CustomerTable);
                        break;
                    case 3://批发价格
                        sPriceColumn = "WholeSalePrice";
                        // Wholesale prices need both the order and customer tables.
                        priceTableSql = GetOrderPriceTable(db,conn, sGoodsTable,CustomerTable, sOrderTable);
                        break;
                    case 4://加工费
                        sPriceColumn = "MachiningPrice";
                        priceTableSql = GetMachiningPriceTable(db, conn, sGoodsTable);
                        break;
                }

                sbSql.Length = 0;
                // Price is the source price times discount, so discount is a multiplier: 120.00
                // with 0.85 becomes 102.00. Goods without a row in the price table keep the
                // initial 0 because of the inner join.
                sbSql.AppendLine(string.Format(" UPDATE A SET A.Price = ISNULL(B.{0},0) * ISNULL({1},0)",sPriceColumn, discount.ToString()));
                sbSql.AppendLine(string.Format(" FROM {0} A ", tmpBase));
                sbSql.AppendLine(string.Format(" INNER JOIN {0} B ON A.Goods_No = B.Goods_No", priceTableSql));
                dcmd = db.GetSqlStringCommand(sbSql.ToString());
                dcmd.Connection = conn;
                dcmd.ExecuteNonQuery();

                sbSql.Clear();
                // The supplier comes from Goods.Supply_No and must exist in Supply. Goods without
                // one keep an empty Supply_No, which is the case CheckData reports.
                sbSql.AppendLine("UPDATE A SET A.Supply_No = B.Supply_No, A.Supply_Abv = C.Supply_Abv");
                sbSql.AppendLine("FROM " + tmpBase + " A ");
                sbSql.AppendLine("INNER JOIN Goods B ON A.Goods_No = B.Goods_No ");
                sbSql.AppendLine("INNER JOIN Supply C ON B.Supply_No = C.Supply_No ");
                dcmd = db.GetSqlStringCommand(sbSql.ToString());
                dcmd.Connection = conn;
                dcmd.ExecuteNonQuery();

                #endregion

                sbSql.Clear();
                sbSql.AppendLine(" SELECT * ");
                sbSql.AppendLine(string.Format(" FROM {0} A ", tmpBase));
                // When a supplier is given, only its rows are returned, and rows with an empty
                // Supply_No are excluded too.
                if (!string.IsNullOrEmpty(supply_No))
                    sbSql.AppendLine(" WHERE Supply_No = @Supply_No");
                dcmd = db.GetSqlStringCommand(sbSql.ToString());
                db.AddInParameter(dcmd, "@Supply_No", DbType.AnsiString, supply_No);
                dsReturn = db.ExecuteDataSet(dcmd);
                // Renamed so callers and the build methods can find the priced detail by name.
                dsReturn.Tables[0].TableName = "PurchaseData";

                //生成采购模块需要的颜色信息
                DataTable dtColor = Generic.GetGoodsSizeCancelTable(db, conn, sGoodsTable, "Goods_No", false);
                dsReturn.Tables.Add(dtColor);

            }
            return dsReturn;
        }

        /// <summary>
        /// 批定单转采购接口,明细数据
        /// </summary>
        public static DataSet BuildBatchPurchase(DataSet dsData, 
                                        DataSet dsOrders, 
                                        DateTime purch_date, 
                                        DateTime delivery_date, 
                                        string manual_id, 
                                        string supply_no,
                                        string company_id, 
                                        string kind,
                                        string remark,
                                        string userNo)
        {
            // One row per purchase created, in the order the suppliers were processed.
            DataSet dsReturn = null;

            StringBuilder sbSql = new StringBuilder();
            int intMaxSize = Generic.GetMaxSizeCount();
            // This is the digit count of the row-number suffix in PurchaseGoodsID, the bill goods
            // ID width less 10. If GetBillGoodsIDWidth returned 14, the suffix would be four
            // digits, so row 7 becomes "0007".
            int intColumnWidth = Generic.GetBillGoodsIDWidth() - 10;
            DbCommand dcmd = null;

            Database db = DatabaseService.NewDatabase();
            using (DbConnection conn = db.CreateConnection())
            {
                conn.Open();

                // Expects the PurchaseData shape: Supply_No, Goods_No, Deliver_Date, Price,
                // ColorID, Long and S1..Sn. OrderTable needs an OrderID column, and both sets must
                // hold at least one table.
                string BaseTable = DatabaseService.DataTableToSqlTmpTable(db, conn, dsData.Tables[0]);
                string OrderTable = DatabaseService.DataTableToSqlTmpTable(db, conn, dsOrders.Tables[0]);

                string column = string.Empty;
                string columnSum = string.Empty;
                string columnTotal = string.Empty;
                
                // Builds three lists: ", S1, S2", ", SUM(ISNULL(S1,0)) As S1, ..." and "+
                // ISNULL(S1,0)+ ISNULL(S2,0)".
                for (int intSize = 1; intSize <= intMaxSize; intSize++)
                {
                    column += string.Format(", S{0}", intSize.ToString());
                    columnSum += string.Format(", SUM(ISNULL(S{0},0)) As S{0}", intSize.ToString());
                    columnTotal += string.Format("+ ISNULL(S{0},0)", intSize.ToString());
                }
                // The leading "0" makes the sum expression valid, turning "+ ISNULL(S1,0)..." into
                // "0+ ISNULL(S1,0)...". It also yields 0 when there are no size columns.
                columnTotal = "0" + columnTotal;

                #region 处理转采购单的数据

                //初始处理价格数据
                dcmd = db.GetSqlStringCommand(string.Format("UPDATE [{0}] SET Price = ISNULL(Price,0)", BaseTable));
                dcmd.Connection = conn;
                dcmd.ExecuteNonQuery();

                //加载按供应商发生单据
                sbSql.Clear();
                // Each distinct supplier in the data gets its own purchase, and rows with an empty
                // Supply_No form one group of their own.
                sbSql.AppendLine("SELECT DISTINCT Supply_No FROM " + BaseTable);
                dcmd = db.GetSqlStringCommand(sbSql.ToString());
                dcmd.Connection = conn;
                DataSet dsSupplyNo = db.ExecuteDataSet(dcmd);

                // Every insert and order update below carries this transaction, so a failure for
                // any supplier undoes the work for all of them.
                DbTransaction tran = conn.BeginTransaction();
                try
                {
                    //返回新生成的采购单,标识
                    string writePurch = DatabaseService.NewTempTableName();
                    sbSql.Clear();
                    sbSql.AppendLine("SELECT TOP 0 Purchase_ID ");
                    sbSql.AppendLine("INTO " + writePurch);
                    sbSql.AppendLine("FROM Purchase ");
                    dcmd = db.GetSqlStringCommand(sbSql.ToString());
                    dcmd.Transaction = tran;
                    dcmd.Connection = conn;
                    dcmd.ExecuteNonQuery();
                    //按供应商循环生成采购单主构
                    foreach (DataRow row in dsSupplyNo.Tables[0].Rows)
                    {
                        //生成单号
                        string Purchase_ID = Generic.GetNewBillNo("P", "Purchase", "Purchase_ID", string.Empty);

                        //生成采购主表
                        sbSql.Clear();
                        string sCompanyID = "";
                        // With no company given, the company of this row's supplier is looked up.
                        // A supplier missing from Supply makes Rows[0] throw, and the catch rolls
                        // everything back.
                        if (string.IsNullOrEmpty(company_id))
                        {
                            string s = row["Supply_No"].ToString().Trim();
                            sbSql.AppendLine("SELECT Company_ID FROM Supply WHERE Supply_No = @Supply_No");
                            dcmd = db.GetSqlStringCommand(sbSql.ToString());
                            db.AddInParameter(dcmd, "@Supply_No", DbType.AnsiString, s);
                            dcmd.Connection = conn;
                            DataSet dsCompany = db.ExecuteDataSet(dcmd);
                            sCompanyID = dsCompany.Tables[0].Rows[0]["Company_ID"].ToString().Trim();
                        }
                        sbSql.Length = 0;
                        sbSql.AppendLine(" INSERT INTO Purchase(Purchase_ID, Manual_ID, purch_date, supply_no, Operator, Input_Date, Remark,Company_ID,Kind)");
                        sbSql.AppendLine(" VALUES( @PurchaseID, @Manual_ID, @purch_date, @supply_no, @Operator, GETDATE(), @Remark,@Company_ID,@Kind) ");
                        dcmd = db.GetSqlStringCommand(sbSql.ToString());
                        db.AddInParameter(dcmd, "@PurchaseID", DbType.AnsiString, Purchase_ID);
                        db.AddInParameter(dcmd, "@Manual_ID", DbType.AnsiString, manual_id);
                        db.AddInParameter(dcmd, "@purch_date", DbType.Date, purch_date.Date);
                        db.AddInParameter(dcmd, "@supply_no", DbType.AnsiString, row["Supply_No"].ToString().Trim());
                        db.AddInParameter(dcmd, "@Operator", DbType.AnsiString, userNo);
                        db.AddInParameter(dcmd, "@Remark", DbType.AnsiString, remark);
                        if (string.IsNullOrEmpty(company_id))
                        {
                            db.AddInParameter(dcmd, "@Company_ID", DbType.AnsiString, sCompanyID);
                        }
                        else
                        {
                            db.AddInParameter(dcmd, "@Company_ID", DbType.AnsiString, company_id);
                        }
                        db.AddInParameter(dcmd, "@Kind", DbType.AnsiString, kind);

                        dcmd.Connection = conn;
                        dcmd.Transaction = tran;
                        dcmd.ExecuteNonQuery();

                        //生成采购商品
                        string sTmpPurchaseGoods = Generic.GetTempTableName();
                        sbSql.Length = 0;
                        // Lines are numbered by Goods_No and padded by STR and REPLACE, e.g. with
                        // a four-digit width row 12 gives "  12" and then "0012". The line ID is
                        // the purchase number followed by that suffix. Grouping by Goods_No,
                        // Deliver_Date and Price gives the same goods at two prices two separate
                        // lines.
                        sbSql.AppendLine(" SELECT @PurchaseID + REPLACE(STR(ROW_NUMBER() OVER(ORDER BY Goods_No)," + intColumnWidth.ToString() + "),' ','0') AS PurchaseGoodsID,");
                        // Quantity adds all sizes of all rows in the group. One row with S1=3,
                        // S2=5 and another with S1=2 give 10. Deliver_Date here is the method's
                        // delivery_date as yyyy-MM-dd text, not the rows' own dates.
                        sbSql.AppendLine("        @PurchaseID As Purchase_ID, Goods_No, @DeliverDate AS Deliver_Date, Price, SUM(" + columnTotal + ") As Quantity");
                        sbSql.AppendLine(" INTO " + sTmpPurchaseGoods);
                        sbSql.AppendLine(" FROM [" + BaseTable + "] A");
                        // Only this supplier's rows are turned into lines for this purchase.
                        sbSql.AppendLine(" WHERE A.Supply_No = @Supply_No ");
                        sbSql.AppendLine(" GROUP BY Goods_No, Deliver_Date, Price");
                        dcmd = db.GetSqlStringCommand(sbSql.ToString());
                        db.AddInParameter(dcmd, "@PurchaseID", DbType.AnsiString, Purchase_ID);
                        db.AddInParameter(dcmd, "@supply_no", DbType.AnsiString, row["Supply_No"].ToString().Trim());
                        db.AddInParameter(dcmd, "@DeliverDate", DbType.AnsiString,delivery_date.ToString("yyyy-MM-dd"));
                        dcmd.Connection = conn;
                        dcmd.Transaction = tran;
                        dcmd.ExecuteNonQuery();

                        //取出税率
                        DataTable dtSupplier = Generic.SelectTableDataByID("Supply", "TaxRate", "Supply_No",
                            row["Supply_No"].ToString().Trim());
                        // The tax rate defaults to 0 when the supplier row is not found. It is
                        // written into the SQL text as a literal, not as a parameter.
                        decimal dmTaxRate = 0;
                        if (dtSupplier != null)
                            if (dtSupplier.Rows.Count > 0)
                                dmTaxRate = Torvoza.Core.ConvertService.ConvertToDecimal(dtSupplier.Rows[0]["TaxRate"]);

                        //生成商品明细
                        sbSql.Length = 0;
                        sbSql.AppendLine(" INSERT INTO PurchaseGoods(PurchaseGoodsID, Purchase_ID, Goods_No, Deliver_Date, Quantity, Price,Discount, TaxRate)");
                        // Discount is recorded as price over the catalog UnitPrice, so 102 against
                        // 120 stores 0.85. A null or zero UnitPrice stores 0 instead of dividing.
                        sbSql.AppendLine(" SELECT a.PurchaseGoodsID, a.Purchase_ID, a.Goods_No, a.Deliver_Date, a.Quantity, a.Price, CASE WHEN ISNULL(g.UnitPrice,0)=0 THEN 0 ELSE Price/g.UnitPrice END, " + dmTaxRate.ToString());
                        sbSql.AppendLine(" FROM " + sTmpPurchaseGoods + " a");
                        sbSql.AppendLine(" INNER JOIN Goods g ON a.Goods_No=g.Goods_No");
                        dcmd = db.GetSqlStringCommand(sbSql.ToString());
                        dcmd.Connection = conn;
                        dcmd.Transaction = tran;
                        dcmd.ExecuteNonQuery();

                        //生成采购明细
                        sbSql.Length = 0;
                        sbSql.AppendLine(" INSERT INTO PurchaseDetail(PurchaseGoodsID, ColorID, Long" + column + ") ");
                        sbSql.AppendLine(" SELECT B.PurchaseGoodsID, A.ColorID, A.Long" + columnSum);
                        sbSql.AppendLine(" FROM " + BaseTable + " A");
                        // Each detail row finds its line by goods, delivery day and price.
                        // dbo.FormatYMD makes the text date in the line table comparable with the
                        // base table's date. Rows with the same color and length under one line
                        // are summed.
                        sbSql.AppendLine("      INNER JOIN " + sTmpPurchaseGoods + " B ON A.Goods_No = B.Goods_No AND dbo.FormatYMD(A.Deliver_Date) = dbo.FormatYMD(B.Deliver_Date) AND A.Price = B.Price");
                        sbSql.AppendLine(" WHERE A.Supply_No = @Supply_No ");
                        sbSql.AppendLine(" GROUP BY B.PurchaseGoodsID, A.ColorID, A.Long");
                        dcmd = db.GetSqlStringCommand(sbSql.ToString());
                        db.AddInParameter(dcmd, "@supply_no", DbType.AnsiString, row["Supply_No"].ToString().Trim());
                        dcmd.Connection = conn;
                        dcmd.Transaction = tran;
                        dcmd.ExecuteNonQuery();

                        //回写原有订单
                        sbSql.Length = 0;
                        // Stamps the new number on every goods line of the selected orders whose
                        // goods appear in this supplier's purchase. Color and length are not
                        // checked. SelectOrders and Calculate skip lines stamped this way.
                        sbSql.AppendLine(" UPDATE A SET A.Purchase_ID = @Purchase_ID");
                        sbSql.AppendLine(" FROM OrderGoods A");
                        sbSql.AppendLine(" WHERE EXISTS (SELECT 1  FROM " + OrderTable + " WHERE OrderID = A.OrderID)");
                        sbSql.AppendLine("   AND EXISTS (SELECT 1  FROM " + sTmpPurchaseGoods + " WHERE Goods_No = A.Goods_No)");
                        dcmd = db.GetSqlStringCommand(sbSql.ToString());
                        db.AddInParameter(dcmd, "@Purchase_ID", DbType.AnsiString, Purchase_ID);
                        dcmd.Connection = conn;
                        dcmd.Transaction = tran;
                        dcmd.ExecuteNonQuery();

                        //写入返回单号
                        sbSql.Clear();
                        // Records the number just created so it can be returned after commit.
                        sbSql.AppendLine("INSERT INTO " + writePurch + "(Purchase_ID)");
                        sbSql.AppendLine("SELECT @Purchase_ID ");

                        dcmd = db.GetSqlStringCommand(sbSql.ToString());
                        db.AddInParameter(dcmd, "@Purchase_ID", DbType.AnsiString, Purchase_ID);
                        dcmd.Connection = conn;
                        dcmd.Transaction = tran;
                        dcmd.ExecuteNonQuery();

                    }

                    // Everything commits at once after all suppliers succeed. Clearing tran keeps
                    // the catch from rolling back a committed transaction if the final read fails.
                    tran.Commit();
                    tran = null;

                    sbSql.Clear();
                    // Returns one column, under the alias shown, listing each created purchase
                    // number.
                    sbSql.AppendLine("SELECT Purchase_ID AS 采购单 FROM " + writePurch);
                    dcmd = db.GetSqlStringCommand(sbSql.ToString());
                    dcmd.Connection = conn;
                    dsReturn = db.ExecuteDataSet(dcmd);
                }
                catch (Exception e)
                {
                    // Rollback removes every purchase and order stamp written in this call, and
                    // the exception then passes on to the caller.
                    if (tran != null)
                        tran.Rollback();
                    tran = null;
                    throw e;
                }

                #endregion
            }

            return dsReturn;
        }


        /// <summary>
        /// 订单转采购接口
        /// </summary>
        public static string BuildPurchase(DataSet dsData,
                                        DataSet dsOrders,
                                        DateTime purch_date,
                                        DateTime delivery_date,
                                        string manual_id,
                                        string supply_no,
                                        string company_id,
                                        string kind,
                                        string remark,
                                        string userNo)
        {
            // Stays empty unless a bill number is drawn, and is returned only after a successful
            // commit.
            string sPurchaseID = string.Empty;

            StringBuilder sbSql = new StringBuilder();
            int intMaxSize = Generic.GetMaxSizeCount();
            int intColumnWidth = Generic.GetBillGoodsIDWidth() - 10;
            DbCommand dcmd = null;

            Database db = DatabaseService.NewDatabase();
            using (DbConnection conn = db.CreateConnection())
            {
                conn.Open();

                // Same inputs as the batch version, but every row goes onto one purchase for
                // supply_no. The rows' own Supply_No values are not used to split them.
                string BaseTable = DatabaseService.DataTableToSqlTmpTable(db, conn, dsData.Tables[0]);
                string OrderTable = DatabaseService.DataTableToSqlTmpTable(db, conn, dsOrders.Tables[0]);

                string column = string.Empty;
                string columnSum = string.Empty;
                string columnTotal = string.Empty;
                
                for (int intSize = 1; intSize <= intMaxSize; intSize++)
                {
                    column += string.Format(", S{0}", intSize.ToString());
                    columnSum += string.Format(", SUM(ISNULL(S{0},0)) As S{0}", intSize.ToString());
                    columnTotal += string.Format("+ ISNULL(S{0},0)", intSize.ToString());
                }
                // The "0" prefix turns the generated "+ ISNULL(S1,0)..." into a valid sum, and
                // into 0 when there are no sizes.
                columnTotal = "0" + columnTotal;

                #region 处理转采购单的数据

                //初始处理价格数据
                dcmd = db.GetSqlStringCommand(string.Format("UPDATE [{0}] SET Price = ISNULL(Price,0)", BaseTable));
                dcmd.Connection = conn;
                dcmd.ExecuteNonQuery();

                DbTransaction tran = conn.BeginTransaction();
                try
                {
                    //生成单号
                    sPurchaseID = Generic.GetNewBillNo("P", "Purchase", "Purchase_ID", string.Empty);

                    //生成采购主表
                    if (string.IsNullOrEmpty((company_id ?? string.Empty).Trim()))
                    {
                        sbSql.AppendLine("SELECT Company_ID FROM Supply WHERE Supply_No = @Supply_No");
                        dcmd = db.GetSqlStringCommand(sbSql.ToString());
                        // A null supplier number is sent as an empty string for this lookup only.
                        // The insert below passes supply_no as given.
                        db.AddInParameter(dcmd, "@Supply_No", DbType.AnsiString, supply_no ?? string.Empty);
                        dcmd.Connection = conn;
                        dcmd.Transaction = tran;
                        DataSet dsCompany = db.ExecuteDataSet(dcmd);
                        company_id = dsCompany.Tables[0].Rows[0]["Company_ID"].ToString().Trim();
                    }
                    sbSql.Length = 0;
                    sbSql.AppendLine(" INSERT INTO Purchase(Purchase_ID, Manual_ID, purch_date, supply_no, Operator, Input_Date, Remark,Company_ID,Kind)");
                    sbSql.AppendLine(" VALUES( @PurchaseID, @Manual_ID, @purch_date, @supply_no, @Operator, GETDATE(), @Remark,@Company_ID,@Kind) ");
                    dcmd = db.GetSqlStringCommand(sbSql.ToString());
                    db.AddInParameter(dcmd, "@PurchaseID", DbType.AnsiString, sPurchaseID);
                    db.AddInParameter(dcmd, "@Manual_ID", DbType.AnsiString, manual_id);
                    db.AddInParameter(dcmd, "@purch_date", DbType.Date, purch_date.Date);
                    db.AddInParameter(dcmd, "@supply_no", DbType.AnsiString, supply_no);
                    db.AddInParameter(dcmd, "@Operator", DbType.AnsiString, userNo);
                    db.AddInParameter(dcmd, "@Remark", DbType.AnsiString, remark);
                    db.AddInParameter(dcmd, "@Company_ID", DbType.AnsiString, company_id);
                    db.AddInParameter(dcmd, "@Kind", DbType.AnsiString, kind);
                    dcmd.Connection = conn;
                    dcmd.Transaction = tran;
                    dcmd.ExecuteNonQuery();

                    //生成采购商品
                    string sTmpPurchaseGoods = Generic.GetTempTableName();
                    sbSql.Length = 0;
                    // Lines are numbered by Goods_No and zero-padded to intColumnWidth digits
                    // after the purchase number. One line is made per goods, delivery date and
                    // price across all rows.
                    sbSql.AppendLine(" SELECT @PurchaseID + REPLACE(STR(ROW_NUMBER() OVER(ORDER BY Goods_No)," + intColumnWidth.ToString() + "),' ','0') AS PurchaseGoodsID,");
                    sbSql.AppendLine("        @PurchaseID As Purchase_ID, Goods_No, @DeliverDate AS Deliver_Date, Price, SUM(" + columnTotal + ") As Quantity");
                    sbSql.AppendLine(" INTO " + sTmpPurchaseGoods);
                    sbSql.AppendLine(" FROM [" + BaseTable + "] A");
                    sbSql.AppendLine(" GROUP BY Goods_No, Deliver_Date, Price");
                    dcmd = db.GetSqlStringCommand(sbSql.ToString());
                    db.AddInParameter(dcmd, "@PurchaseID", DbType.AnsiString, sPurchaseID);
                    db.AddInParameter(dcmd, "@DeliverDate", DbType.AnsiString, delivery_date.ToString("yyyy-MM-dd"));
                    dcmd.Connection = conn;
                    dcmd.Transaction = tran;
                    dcmd.ExecuteNonQuery();

                    //取出税率
                    DataTable dtSupplier = Generic.SelectTableDataByID("Supply", "TaxRate", "Supply_No",
                        supply_no);
                    decimal dmTaxRate = 0;
                    if (dtSupplier != null)
                        if (dtSupplier.Rows.Count > 0)
                            dmTaxRate = Torvoza.Core.ConvertService.ConvertToDecimal(dtSupplier.Rows[0]["TaxRate"]);

                    //生成商品明细
                    sbSql.Length = 0;
                    sbSql.AppendLine(" INSERT INTO PurchaseGoods(PurchaseGoodsID, Purchase_ID, Goods_No, Deliver_Date, Quantity, Price,Discount, TaxRate)");
                    // Discount is the share of the catalog UnitPrice, e.g. 90/120 stores 0.75, or
                    // 0 when UnitPrice is null or 0.
                    sbSql.AppendLine(" SELECT a.PurchaseGoodsID, a.Purchase_ID, a.Goods_No, a.Deliver_Date, a.Quantity, a.Price, CASE WHEN ISNULL(g.UnitPrice,0)=0 THEN 0 ELSE Price/g.UnitPrice END, " + dmTaxRate.ToString());
                    sbSql.AppendLine(" FROM " + sTmpPurchaseGoods + " a");
                    sbSql.AppendLine(" INNER JOIN Goods g ON a.Goods_No=g.Goods_No");
                    dcmd = db.GetSqlStringCommand(sbSql.ToString());
                    dcmd.Connection = conn;
                    dcmd.Transaction = tran;
                    dcmd.ExecuteNonQuery();

                    //生成采购明细
                    sbSql.Length = 0;
                    sbSql.AppendLine(" INSERT INTO PurchaseDetail(PurchaseGoodsID, ColorID, Long" + column + ") ");
                    sbSql.AppendLine(" SELECT B.PurchaseGoodsID, A.ColorID, A.Long" + columnSum);
                    sbSql.AppendLine(" FROM " + BaseTable + " A");
                    // Details join their line on goods, formatted delivery day and price, and are
                    // summed per color and length.
                    sbSql.AppendLine("      INNER JOIN " + sTmpPurchaseGoods + " B ON A.Goods_No = B.Goods_No AND dbo.FormatYMD(A.Deliver_Date) = dbo.FormatYMD(B.Deliver_Date) AND A.Price = B.Price");
                    sbSql.AppendLine(" GROUP BY B.PurchaseGoodsID, A.ColorID, A.Long");
                    dcmd = db.GetSqlStringCommand(sbSql.ToString());
                    dcmd.Connection = conn;
                    dcmd.Transaction = tran;
                    dcmd.ExecuteNonQuery();

                    //回写原有订单
                    sbSql.Length = 0;
                    // Marks the selected orders' goods lines for every goods in the purchase,
                    // which removes them from later order searches.
                    sbSql.AppendLine(" UPDATE A SET A.Purchase_ID = @PurchaseID");
                    sbSql.AppendLine(" FROM OrderGoods A");
                    sbSql.AppendLine(" WHERE EXISTS (SELECT 1  FROM " + OrderTable + " WHERE OrderID = A.OrderID)");
                    sbSql.AppendLine("   AND EXISTS (SELECT 1  FROM " + sTmpPurchaseGoods + " WHERE Goods_No = A.Goods_No)");
                    dcmd = db.GetSqlStringCommand(sbSql.ToString());
                    db.AddInParameter(dcmd, "@PurchaseID", DbType.AnsiString, sPurchaseID);
                    dcmd.Connection = conn;
                    dcmd.Transaction = tran;
                    dcmd.ExecuteNonQuery();

                    // Committing and then clearing tran keeps the catch from rolling back a
                    // finished transaction.
                    tran.Commit();
                    tran = null;
                }
                catch (Exception e)
                {
                    // Rolls back the purchase header, lines, details and order stamps together
                    // before rethrowing.
                    if (tran != null)
                        tran.Rollback();
                    tran = null;
                    throw e;
                }

                #endregion
            }

            // The number of the single purchase created by this call.
            return sPurchaseID;
        }


        /// <summary>
        /// 计划单价
        /// </summary>
        private static string GetPlanPriceTable(Database db, DbConnection conn, string goodsTable)
        {
            // Plan price is machining plus material cost, each null counted as 0. For example 30 +
            // 45 gives 75.
            StringBuilder sbSql = new StringBuilder();
            string sTmpPrice = Generic.GetTempTableName();
            sbSql.Length = 0;
            sbSql.AppendLine("SELECT A.Goods_No,ISNULL(MachiningPrice, 0) + ISNULL(MaterialPrice, 0) As PlanPrice");
            sbSql.AppendLine(string.Format(" INTO {0}", sTmpPrice));
            // goodsTable is either a copied caller table or "Goods" itself. Only goods with a
            // [Plan] row get a price, and the others keep 0 in Calculate. PLAN is a reserved word
            // in T-SQL, hence the brackets.
            sbSql.AppendLine(string.Format("FROM {0} A ", goodsTable));
            sbSql.AppendLine("INNER JOIN [Plan] B ON A.Goods_No = B.Goods_No ");
            DbCommand dcmdPrice = db.GetSqlStringCommand(sbSql.ToString());
            dcmdPrice.Connection = conn;
            db.ExecuteNonQuery(dcmdPrice);

            return sTmpPrice;
        }

        /// <summary>
        /// 最后批发价
        /// </summary>
        private static string GetOrderPriceTable(Database db, DbConnection conn, string goodsTable, string customerTable, string orderTable)
        {
            // Both orderTable and customerTable must be named, which means Calculate received
            // orders, or the FROM clause is built with empty table names.
            StringBuilder sbSql = new StringBuilder();
            string sTmpPrice = Generic.GetTempTableName();
            sbSql.Length = 0;
            // The price is the catalog WholeSalePrice of each goods on the selected orders of the
            // gathered customers. A goods on several orders gives one row per order line.
            sbSql.AppendLine("SELECT D.Goods_No, E.WholeSalePrice ");
            sbSql.AppendLine(string.Format(" INTO {0} ", sTmpPrice));
            sbSql.AppendLine("FROM Orders A ");
            sbSql.AppendLine(string.Format(" INNER JOIN {0} B ON A.OrderID = B.OrderID", orderTable));
            sbSql.AppendLine(string.Format(" INNER JOIN {0} C ON A.Customer_ID = C.Customer_ID", customerTable));
            sbSql.AppendLine("INNER JOIN OrderGoods D ON A.OrderID = D.OrderID ");
            sbSql.AppendLine("INNER JOIN Goods E ON D.Goods_No = E.Goods_No ");
            // The goods filter is skipped when the source is the catalog itself or absent, because
            // the join to Goods already covers every goods number.
            if (goodsTable != "Goods" && !string.IsNullOrEmpty(goodsTable))
                sbSql.AppendLine("   WHERE EXISTS( SELECT 1 FROM [" + goodsTable + "] WHERE E.Goods_No = Goods_No )");
            sbSql.AppendLine("ORDER BY A.Customer_ID ASC ");
            DbCommand dcmdPrice = db.GetSqlStringCommand(sbSql.ToString());
            dcmdPrice.Connection = conn;
            dcmdPrice.ExecuteNonQuery();

            return sTmpPrice;
        }
        /// <summary>
        /// 销货底价
        /// </summary>
        private static string GetDpPriceTable(Database db, DbConnection conn, string goodsTable, string customerTable)
        {
            // A name is reserved here, but a fresh one replaces it when a customer is found.
            StringBuilder sbSql = new StringBuilder();
            string sTmpPrice = Generic.GetTempTableName();
            sbSql.Length = 0;
            // TOP 1 without ORDER BY takes whichever customer the server returns first. Selections
            // spanning several customers are priced for that one customer only.
            sbSql.AppendLine("SELECT TOP 1 Customer_ID ");
            sbSql.AppendLine(string.Format("FROM {0} A ", customerTable));

            DbCommand dcmdPrice = db.GetSqlStringCommand(sbSql.ToString());
            dcmdPrice.Connection = conn;
            DataTable dtCustomer = db.ExecuteDataSet(dcmdPrice).Tables[0];
            // The procedure runs only when a customer exists. Its parameters are the customer, an
            // empty second argument, the goods table name and the name of the work table to use
            // for output. The caller joins the returned name on Goods_No and DpPrice.
            if (dtCustomer.Rows.Count == 1)
            {
                sTmpPrice = Generic.GetTempTableName();
                sbSql.Length = 0;
                sbSql.AppendLine("execute p_GetPriceByBatch @Customer_ID,'',@GoodsTable,@DataTable");
                dcmdPrice = db.GetSqlStringCommand(sbSql.ToString());
                db.AddInParameter(dcmdPrice, "Customer_ID", DbType.AnsiString, dtCustomer.Rows[0][0].ToString());
                db.AddInParameter(dcmdPrice, "GoodsTable", DbType.AnsiString, goodsTable);
                db.AddInParameter(dcmdPrice, "DataTable", DbType.AnsiString, sTmpPrice);
                dcmdPrice.Connection = conn;
                db.ExecuteNonQuery(dcmdPrice);
            }

            return sTmpPrice;
        }

        /// <summary>
        /// 加工费
        /// </summary>
        private static string GetMachiningPriceTable(Database db, DbConnection conn, string goodsTable)
        {
            // Machining fee comes straight from [Plan]. A null fee stays null here and becomes 0
            // through the ISNULL in Calculate's price update.
            StringBuilder sbSql = new StringBuilder();
            string sTmpPrice = Generic.GetTempTableName();
            sbSql.Length = 0;
            sbSql.AppendLine("SELECT A.Goods_No, MachiningPrice");
            sbSql.AppendLine(string.Format(" INTO {0}", sTmpPrice));
            // goodsTable may be a copied caller table or the Goods catalog. Goods without a [Plan]
            // row get no row and keep price 0.
            sbSql.AppendLine(string.Format("FROM {0} A ", goodsTable));
            sbSql.AppendLine("INNER JOIN [Plan] B ON A.Goods_No = B.Goods_No ");
            DbCommand dcmdPrice = db.GetSqlStringCommand(sbSql.ToString());
            dcmdPrice.Connection = conn;
            db.ExecuteNonQuery(dcmdPrice);

            return sTmpPrice;
        }

    }
}
