/*
 * Loads and confirms the goods-inspection data for retail orders before shipping, and records the
 * outcome. The two loaders take an express number or an order ID and follow the same path on one
 * open connection. They build optional permission temp tables for userNo, copy the order's sorting
 * details into a temp table, reshape it with p_GetColDataFromSize into a second temp table, and
 * return four named tables. Any order in the refund table is then restored and locked. The check
 * methods count or list orders by status, GetBarCodeByGoodsNo lists barcodes for a style, and the
 * update methods move orders to the inspected status and write remark-log rows.
 */
using System;
using System.Data;
using System.Text;
using System.Data.Common;
using System.Data.SqlClient;
using Microsoft.Practices.EnterpriseLibrary.Data;
using Torvoza.Common.Dal;
using Torvoza.Core;
using Torvoza.Kingshop.Dal.Safe;
using Torvoza.Kingshop.Dal.JDSafe;

namespace Torvoza.Kingshop.NewDal
{
    /// <summary>
    /// 零售验货复核
    /// </summary>
    public partial class KS2_RetailOrderExpressPrint
    {
        /// <summary>
        /// 根据快递单号获取货品信息(带权限，包含2.0,SAAS通用),添加Result返回值用来判断有没数据，
        /// 如果添加红色小旗不用判断ResultDataSet对象是否为空，如果不需要添加红色小旗使用
        /// public System.Data.DataSet GetExamineGoodsByRetailOrderID(string RetailOrderID)方法，
        /// 这两个方法并行 一样的使用。
        /// </summary>
        /// <param name="ExpressNo"></param>
        /// <returns></returns>
        public ResultDataSet GetExamineGoodsByExpressNoWithResult(string ExpressNo, string userNo)
        {
            ResultDataSet ResultDs = new ResultDataSet();
            DbCommand dbCommand;
            Database db = DatabaseService.NewDatabase();
            StringBuilder sbSql = new StringBuilder();
            // CustomerMsg and WarehouseMsg hold the names of the permission temp tables. They stay
            // empty when userNo is empty, and the filter that uses them is then never appended.
            string CustomerMsg = "";
            string WarehouseMsg = "";
            try
            {
                using (DbConnection conn = db.CreateConnection())
                {
                    conn.Open();

                    #region 获取有权限的客户仓库的临时表
                    // The helpers return temp-table names created on this same connection, so conn
                    // must already be open and must stay open while the later statements read
                    // those tables.
                    if (!string.IsNullOrEmpty(userNo))
                    {
                        KS2_Customer clCustomer = new KS2_Customer();
                        CustomerMsg = clCustomer.GetRightCustomer(userNo, conn);
                        //创建聚集索引
                        Tool.CreateClusteredIndex(db, conn, sbSql, CustomerMsg, "Customer_ID");


                        KS2_Commons dalKS2_Commons = new KS2_Commons();
                        WarehouseMsg = dalKS2_Commons.GetRightWarehouse(userNo, conn);
                        //创建聚集索引
                        Tool.CreateClusteredIndex(db, conn, sbSql, WarehouseMsg, "Warehouse_No");
                    }

                    #endregion 获取有权限的客户仓库的临时表

                    // Both names are taken up front. A is the target of SELECT ... INTO, and B is
                    // filled by the stored procedure from A.
                    string TempTableNameA = DatabaseService.NewTempTableName();
                    string TempTableNameB = DatabaseService.NewTempTableName();
                    // sbSql was handed to the index helper above and may hold its text, so it is
                    // cleared before the main query is built.
                    sbSql.Length = 0;

                    // OperatorStatusID is copied into the first temp table here but not in the
                    // order-ID variant. No later statement in this method reads it from the temp
                    // tables.
                    sbSql.AppendLine("SELECT a.RetailOrderID,b.SortingID,b.Warehouse_No,c.Goods_No,g.Goods_Name,d.ColorID,vgc.Color,d.Long,a.OperatorStatusID,isnull(g.HelpRemember,'') HelpRemember");
                    // The size columns come from GetSizeField for this.SizeCount with the "d."
                    // prefix. The width of temp table A therefore depends on that count.
                    sbSql.AppendLine("      ," + Torvoza.Fgs.DAL.SizeField.GetSizeField(this.SizeCount, "d.", ""));
                    sbSql.AppendLine("INTO " + TempTableNameA);
                    sbSql.AppendLine("FROM KS2_RetailOrder a WITH (NOLOCK) INNER JOIN Sorting b WITH (NOLOCK) ON a.RetailOrderID=b.RetailOrderID");
                    sbSql.AppendLine("               INNER JOIN SortingGoods c WITH (NOLOCK) ON b.SortingID=c.SortingID");
                    sbSql.AppendLine("               INNER JOIN SortingDetail d WITH (NOLOCK) ON d.SortingGoodsID=c.SortingGoodsID ");
                    sbSql.AppendLine("               INNER JOIN Goods g ON c.Goods_No=g.Goods_No");
                    sbSql.AppendLine("               INNER JOIN vGoodsColor vgc ON c.Goods_No=vgc.Goods_No AND d.ColorID=vgc.ColorID");
                    // Only orders at status 3 qualify, and several orders may share one express
                    // number, so the temp table can hold rows from more than one order.
                    sbSql.AppendLine("WHERE ISNULL(a.OperatorStatusID,0)=3 AND  a.ExpressNo=@ExpressNo ");
                    if (!string.IsNullOrEmpty(userNo))
                    {
                        // A row passes if either EXISTS holds, so the permitted warehouse OR the
                        // permitted customer is enough. A '全部' row in either table matches every
                        // order. For example, a warehouse table holding only '全部' lets all
                        // status-3 orders for this express number through, whatever the customer
                        // table holds.
                        sbSql.AppendLine("   AND ( EXISTS(SELECT 1 FROM [" + WarehouseMsg + "] CA WHERE CA.WareHouse_No = A.WareHouse_No  OR CA.WareHouse_No='全部')");
                        sbSql.AppendLine("    OR  EXISTS(SELECT 1 FROM [" + CustomerMsg + "] CA WHERE CA.Customer_id = A.Customer_id  OR CA.Customer_id='全部'))");
                    }

                    using (dbCommand = db.GetSqlStringCommand(sbSql.ToString()))
                    {
                        // A null or empty ExpressNo is sent as an empty string, so it matches only
                        // orders whose ExpressNo is itself empty.
                        db.AddInParameter(dbCommand, "ExpressNo", DbType.AnsiString, (string.IsNullOrEmpty(ExpressNo) ? "" : ExpressNo));
                        dbCommand.Connection = conn;
                        dbCommand.ExecuteNonQuery();
                    }


                    sbSql.Length = 0;
                    // The temp-table names are inserted as literals. The procedure fills B from A,
                    // and every later statement reads a Size column from B, so this call must
                    // finish before the index and SELECT batch runs.
                    sbSql.AppendLine("exec p_GetColDataFromSize '" + TempTableNameA + "','" + TempTableNameB + "'");
                    using (dbCommand = db.GetSqlStringCommand(sbSql.ToString()))
                    {
                        dbCommand.Connection = conn;
                        dbCommand.ExecuteNonQuery();
                    }

                    sbSql.Length = 0;
                    // These indexes on B match the join keys used below: order ID plus goods,
                    // color, long and size.
                    sbSql.AppendLine("CREATE CLUSTERED INDEX IX_RetailOrderID ON [dbo].[" + TempTableNameB + "] (RetailOrderID)");
                    sbSql.AppendLine("CREATE NONCLUSTERED INDEX IX_RetailOrderList1 ON [dbo].[" + TempTableNameB + "] (Goods_No, ColorID, Long, Size)");
                    sbSql.AppendLine("CREATE NONCLUSTERED INDEX IX_RetailOrderList2 ON [dbo].[" + TempTableNameB + "] (RetailOrderID, Goods_No, ColorID, Long, Size)");
                    using (dbCommand = db.GetSqlStringCommand(sbSql.ToString()))
                    {
                        dbCommand.Connection = conn;
                        dbCommand.ExecuteNonQuery();
                    }


                    sbSql.Length = 0;
                    // The first result set totals KS2_SortingTemp quantities for each sorted line.
                    // It matches order goods on all five keys and reaches the temp rows through
                    // b.AutoID = c.KBAutoID, so a line with no temp row drops out.
                    sbSql.AppendLine("SELECT a.SortingID,a.Warehouse_No,a.Goods_No,a.Goods_Name,a.ColorID,a.Color,a.Long,a.Size,b.BarCode,SUM(c.Quantity) AS Quantity,koa.OperatorStatusID,koa.KSCustomer_ID,a.HelpRemember");
                    sbSql.AppendLine("FROM [" + TempTableNameB + "] a " +
                                     " INNER JOIN KS2_RetailOrderGoods b WITH (NOLOCK) ON a.RetailOrderID=b.RetailOrderID AND a.Goods_No=b.Goods_No AND a.ColorID=b.ColorID AND a.Long=b.Long AND a.Size=b.Size  " +
                                     " INNER JOIN KS2_SortingTemp c ON b.AutoID=c.KBAutoID" +
                                     " INNER JOIN KS2_RetailOrder koa WITH (NOLOCK) ON a.RetailOrderID=koa.RetailOrderID");
                    sbSql.AppendLine("GROUP BY a.SortingID,a.Warehouse_No,a.Goods_No,a.Goods_Name,a.ColorID,a.Color,a.Long,a.Size,b.BarCode,koa.OperatorStatusID,koa.KSCustomer_ID,a.HelpRemember");
                    // The second result set lists every size combination in B with its barcode.
                    // The LEFT JOIN keeps combinations that have no barcode, with BarCode left
                    // null.
                    sbSql.AppendLine("SELECT DISTINCT B.BarCode,A.Goods_No,A.ColorID,A.Long,A.Size");
                    sbSql.AppendLine("FROM [" + TempTableNameB + "] A ");
                    sbSql.AppendLine("LEFT JOIN BarCode B ON A.Goods_No=B.Goods_No AND A.ColorID=B.ColorID AND A.Long=B.Long AND A.Size=B.Size");
                    // The third result set is the receiver details for every order carrying this
                    // express number. It has no status test and no permission filter, unlike the
                    // goods rows.
                    sbSql.AppendLine("SELECT DISTINCT A.RetailOrderID, A.ReceiverName");
                   	sbSql.AppendLine(" , ISNULL(A.ReceiverPhone, '') ReceiverPhone, ISNULL(A.ReceiverMobile, '') ReceiverMobile, ISNULL(A.ReceiverZip, '') ReceiverZip");
                    sbSql.AppendLine(" , A.ReceiverState, A.ReceiverCity, A.ReceiverDistrict, A.ReceiverStreet, A.ReceiverAddress");
                    sbSql.AppendLine(" FROM KS2_RetailOrder AS A WITH (NOLOCK)");
                    sbSql.AppendLine(" WHERE A.ExpressNo = @ExpressNo");
                    sbSql.AppendLine("");
                    //订单要求锁单处理后的申请退款单
                    sbSql.AppendLine("SELECT DISTINCT B.RetailOrderID, A.EOrderID, A.BuyerNo, A.ReceiverName, A.ReceiverState, A.ReceiverCity, A.ReceiverDistrict, A.ReceiverStreet, A.ReceiverAddress");
                    sbSql.AppendLine("FROM KS2_RetailOrder A");
                    sbSql.AppendLine("INNER JOIN KS2_RetailOrderGoods B ON A.RetailOrderID = B.RetailOrderID");
                    // The option is LEFT JOINed, but the KO.Data test in the WHERE clause then
                    // drops orders with no matching option row. Only customers set to one of the
                    // two listed values produce refund rows.
                    sbSql.AppendLine("LEFT JOIN KS2_Options KO ON A.KSCustomer_ID = KO.KSCustomer_ID AND KO.[Key] = 'KS2_RefundSortingType'");
                    sbSql.AppendFormat("INNER JOIN [{0}] T ON T.RetailOrderID  = A.RetailOrderID \n", TempTableNameB);
                    sbSql.AppendLine("                 AND T.Goods_No = B.Goods_No AND T.ColorID = B.ColorID AND T.Long = B.Long AND T.Size = B.Size");
                    sbSql.AppendLine("WHERE 1 = 1");
                    sbSql.AppendLine("AND A.ExpressNo = @ExpressNo AND ISNULL(A.OperatorStatusID,0)=3");
                    sbSql.AppendLine("AND KO.Data IN ('1-自动锁单', '2-自动同意退款')");
                    // An order line counts only when its refund status is one of the four listed
                    // platform states. A null status is turned into an empty string, so it never
                    // matches.
                    sbSql.AppendLine("AND ISNULL(B.RefundStatus, '') IN ('WAIT_SELLER_AGREE', 'WAIT_BUYER_RETURN_GOODS', 'WAIT_SELLER_CONFIRM_GOODS', 'SUCCESS')");
                    DataSet ds = null;
                    using (dbCommand = db.GetSqlStringCommand(sbSql.ToString()))
                    {
                        db.AddInParameter(dbCommand, "ExpressNo", DbType.AnsiString, (string.IsNullOrEmpty(ExpressNo) ? "" : ExpressNo));
                        dbCommand.Connection = conn;
                        // The four SELECTs come back as four result sets, and the renaming below
                        // relies on that order. Adding or moving a SELECT in the batch shifts
                        // every table name.
                        ds = db.ExecuteDataSet(dbCommand);
                        ds.Tables[0].TableName = "KS2_ExamineGoods";
                        ds.Tables[1].TableName = "KS2_GoodsBarCode";
                        ds.Tables[2].TableName = "KS2_RetailOrder";
                        ds.Tables[3].TableName = "KS2_ApplyRefundOrders";
                        // The temp tables are dropped right after the DataSet is filled, because
                        // nothing later in the method reads them.
                        DatabaseService.DropTable(conn, TempTableNameA);
                        DatabaseService.DropTable(conn, TempTableNameB);
                    }

                    //处理自动锁单的申请退款单
                    if (ds.Tables["KS2_ApplyRefundOrders"].Rows.Count > 0)
                    {
                        // Each refund row names one distinct order. The order is restored under
                        // the "AutoSYSTEM" operator and then flagged IsLock = true, each through a
                        // separate call outside this connection.
                        Torvoza.Kingshop.NewDal.KS2_RetailOrderProcess RetailOrderProcess = new KS2_RetailOrderProcess();
                        foreach (DataRow dr in ds.Tables["KS2_ApplyRefundOrders"].Rows)
                        {
                            // The returned message is not inspected, so a restore that reports a
                            // problem still leads to the lock update on the next line.
                            string Msg = RetailOrderProcess.RestoreRetailOrder(dr["RetailOrderID"].ToString(), "AutoSYSTEM");
                            RetailOrderProcess.UpdateFieldByID(dr["RetailOrderID"].ToString(), "IsLock", true);
                        }
                    }
                    // ds still holds the rows read before the restore and lock calls, so callers
                    // see the order data as it was at query time.
                    ResultDs.Result = ds;
                    return ResultDs;
                }
            }
            catch (Exception ex)
            {
                // The log records the SQL text built so far, which shows which stage was running
                // when the error occurred, and the exception is then rethrown to the caller.
                Log.Instance.SaveLog("KS2_RetailOrderExpressPrint(GetExamineGoodsByExpressNo)", ex, sbSql.ToString());
                throw ex;
            }
        }

        /// <summary>
        /// 根据订单ID获取货品信息
        /// </summary>
        /// <param name="ExpressNo"></param>
        /// <returns></returns>
        public DataSet GetExamineGoodsByRetailOrderID(string RetailOrderID)
        {
            // An empty userNo skips the permission temp tables and the filter, so this overload
            // returns every status-3 match for the order ID.
            return GetExamineGoodsByRetailOrderIDWithResult(RetailOrderID, "").Result;
        }

        /// <summary>
        /// 根据订单ID获取货品信息(带权限，包含2.0,SAAS通用),添加Result返回值用来判断有没数据，
        /// 如果添加红色小旗不用判断ResultDataSet对象是否为空，如果不需要添加红色小旗使用
        /// public System.Data.DataSet GetExamineGoodsByRetailOrderID(string RetailOrderID)方法，
        /// 这两个方法并行 一样的使用。
        /// </summary>
        /// <param name="ExpressNo"></param>
        /// <returns></returns>
        public ResultDataSet GetExamineGoodsByRetailOrderIDWithResult(string RetailOrderID, string userNo)
        {
            ResultDataSet ResultDs = new ResultDataSet();
            DbCommand dbCommand;
            Database db = DatabaseService.NewDatabase();
            StringBuilder sbSql = new StringBuilder();
            string CustomerMsg = "";
            string WarehouseMsg = "";
            try
            {
                using (DbConnection conn = db.CreateConnection())
                {
                    conn.Open();
                    #region 获取有权限的客户仓库的临时表
                    // This is the same permission set-up as the express-number loader. It needs
                    // the open conn because the temp tables belong to that connection.
                    if (!string.IsNullOrEmpty(userNo))
                    {
                        KS2_Customer clCustomer = new KS2_Customer();
                        CustomerMsg = clCustomer.GetRightCustomer(userNo, conn);
                        //创建聚集索引
                        Tool.CreateClusteredIndex(db, conn, sbSql, CustomerMsg, "Customer_ID");


                        KS2_Commons dalKS2_Commons = new KS2_Commons();
                        WarehouseMsg = dalKS2_Commons.GetRightWarehouse(userNo, conn);
                        //创建聚集索引
                        Tool.CreateClusteredIndex(db, conn, sbSql, WarehouseMsg, "Warehouse_No");
                    }

                    #endregion 获取有权限的客户仓库的临时表
                    string TempTableNameA = DatabaseService.NewTempTableName();
                    string TempTableNameB = DatabaseService.NewTempTableName();
                    sbSql.Length = 0;
                    // Unlike the express-number variant, OperatorStatusID is not copied here. It
                    // is read later straight from KS2_RetailOrder where it is needed.
                    sbSql.AppendLine("SELECT  a.RetailOrderID,b.SortingID,b.Warehouse_No,c.Goods_No,g.Goods_Name,d.ColorID,vgc.Color,d.Long,isnull(g.HelpRemember,'') HelpRemember");
                    sbSql.AppendLine("      ," + Torvoza.Fgs.DAL.SizeField.GetSizeField(this.SizeCount, "d.", ""));
                    sbSql.AppendLine("INTO " + TempTableNameA);
                    sbSql.AppendLine("FROM KS2_RetailOrder a WITH (NOLOCK) INNER JOIN Sorting b WITH (NOLOCK) ON a.RetailOrderID=b.RetailOrderID");
                    sbSql.AppendLine("               INNER JOIN SortingGoods c WITH (NOLOCK) ON b.SortingID=c.SortingID");
                    sbSql.AppendLine("               INNER JOIN SortingDetail d WITH (NOLOCK) ON d.SortingGoodsID=c.SortingGoodsID ");
                    sbSql.AppendLine("               INNER JOIN Goods g ON c.Goods_No=g.Goods_No");
                    sbSql.AppendLine("               INNER JOIN vGoodsColor vgc ON c.Goods_No=vgc.Goods_No AND d.ColorID=vgc.ColorID");
                    // The filter is one order ID at status 3, so temp table A holds that order's
                    // sorted lines or nothing at all.
                    sbSql.AppendLine("WHERE ISNULL(a.OperatorStatusID,0)=3 AND  a.RetailOrderID=@RetailOrderID ");
                    if (!string.IsNullOrEmpty(userNo))
                    {
                        sbSql.AppendLine("   AND ( EXISTS(SELECT 1 FROM [" + WarehouseMsg + "] CA WHERE CA.WareHouse_No = A.WareHouse_No  OR CA.WareHouse_No='全部')");
                        sbSql.AppendLine("    OR  EXISTS(SELECT 1 FROM [" + CustomerMsg + "] CA WHERE CA.Customer_id = A.Customer_id  OR CA.Customer_id='全部'))");
                    }
                    // The INTO, the procedure call and the four SELECTs all run as one batch, with
                    // no index on B in between. The renaming below assumes the first four result
                    // sets are the four SELECTs, in this order.
                    sbSql.AppendLine("exec p_GetColDataFromSize '" + TempTableNameA + "','" + TempTableNameB + "'");
                    sbSql.AppendLine("SELECT a.SortingID,a.Warehouse_No,a.Goods_No,a.Goods_Name,a.ColorID,a.Color,a.Long,a.Size,b.BarCode,SUM(c.Quantity) Quantity, a.HelpRemember");
                    // KSCustomer_ID is fetched by a scalar subquery on the order ID, not by
                    // joining the order row. It is not in the GROUP BY, and it has the same value
                    // on every row.
                    sbSql.AppendLine(",(SELECT TOP(1) CA.KSCustomer_ID FROM KS2_RetailOrder CA WITH (NOLOCK) WHERE CA.RetailOrderID = @RetailOrderID) KSCustomer_ID");
                    sbSql.AppendLine("FROM [" + TempTableNameB + "] a  INNER JOIN (");
                    // Taking the distinct barcode and key columns of the order's goods keeps a
                    // repeated barcode line from multiplying the joined quantity rows.
                    sbSql.AppendLine("SELECT DISTINCT BarCode,Goods_No,ColorID,Long,Size FROM KS2_RetailOrderGoods WITH (NOLOCK) WHERE RetailOrderID=@RetailOrderID");
                    sbSql.AppendLine(") b ON a.Goods_No=b.Goods_No AND a.ColorID=b.ColorID AND a.Long=b.Long AND a.Size=b.Size");
                    // Here the quantities are matched by sorting ID, barcode and order ID, not
                    // through AutoID as in the express-number variant. Temp rows of other orders
                    // in the same sorting are therefore not counted.
                    sbSql.AppendLine("INNER JOIN KS2_SortingTemp c ON a.SortingID=c.SortingID AND b.BarCode=c.BarCode AND c.RetailOrderID=@RetailOrderID");
                    sbSql.AppendLine("GROUP BY a.SortingID,a.Warehouse_No,a.Goods_No,a.Goods_Name,a.ColorID,a.Color,a.Long,a.Size,b.BarCode,a.HelpRemember");
                    sbSql.AppendLine("SELECT DISTINCT B.BarCode,A.Goods_No,A.ColorID,A.Long,A.Size");
                    sbSql.AppendLine("FROM [" + TempTableNameB + "] A ");
                    sbSql.AppendLine("LEFT JOIN BarCode B ON A.Goods_No=B.Goods_No AND A.ColorID=B.ColorID AND A.Long=B.Long AND A.Size=B.Size");
                    sbSql.AppendLine("SELECT DISTINCT A.RetailOrderID, A.ReceiverName");
                    sbSql.AppendLine(" , ISNULL(A.ReceiverPhone, '') ReceiverPhone, ISNULL(A.ReceiverMobile, '') ReceiverMobile, ISNULL(A.ReceiverZip, '') ReceiverZip");
                    sbSql.AppendLine(" , A.ReceiverState, A.ReceiverCity, A.ReceiverDistrict, A.ReceiverStreet, A.ReceiverAddress");
                    sbSql.AppendLine(" FROM KS2_RetailOrder AS A WITH (NOLOCK)");
                    sbSql.AppendLine(" WHERE A.RetailOrderID = @RetailOrderID");
                    sbSql.AppendLine("");
                    //订单要求锁单处理后的申请退款单
                    sbSql.AppendLine("SELECT DISTINCT B.RetailOrderID, A.EOrderID, A.BuyerNo, A.ReceiverName, A.ReceiverState, A.ReceiverCity, A.ReceiverDistrict, A.ReceiverStreet, A.ReceiverAddress");
                    sbSql.AppendLine("FROM KS2_RetailOrder A");
                    sbSql.AppendLine("INNER JOIN KS2_RetailOrderGoods B ON A.RetailOrderID = B.RetailOrderID");
                    sbSql.AppendLine("LEFT JOIN KS2_Options KO ON A.KSCustomer_ID = KO.KSCustomer_ID AND KO.[Key] = 'KS2_RefundSortingType' ");
                    sbSql.AppendFormat("INNER JOIN [{0}] T ON T.RetailOrderID  = A.RetailOrderID \n", TempTableNameB);
                    sbSql.AppendLine("                 AND T.Goods_No = B.Goods_No AND T.ColorID = B.ColorID AND T.Long = B.Long AND T.Size = B.Size");
                    sbSql.AppendLine("WHERE 1 = 1");
                    // The refund set is limited to this one order at status 3, so the loop below
                    // handles at most this order.
                    sbSql.AppendLine("AND A.RetailOrderID = @RetailOrderID AND ISNULL(A.OperatorStatusID,0)=3");
                    sbSql.AppendLine("AND KO.Data IN ('1-自动锁单', '2-自动同意退款')");
                    sbSql.AppendLine("AND ISNULL(B.RefundStatus, '') IN ('WAIT_SELLER_AGREE', 'WAIT_BUYER_RETURN_GOODS', 'WAIT_SELLER_CONFIRM_GOODS', 'SUCCESS')");

                    DataSet ds;
                    using (dbCommand = db.GetSqlStringCommand(sbSql.ToString()))
                    {
                        // A null or empty RetailOrderID becomes an empty string, which matches
                        // only an order whose ID is itself empty.
                        db.AddInParameter(dbCommand, "RetailOrderID", DbType.AnsiString, (string.IsNullOrEmpty(RetailOrderID) ? "" : RetailOrderID));
                        dbCommand.Connection = conn;
                        ds = db.ExecuteDataSet(dbCommand);
                        // The same four table names as the express-number loader are used, so
                        // callers can read either result the same way.
                        ds.Tables[0].TableName = "KS2_ExamineGoods";
                        ds.Tables[1].TableName = "KS2_GoodsBarCode";
                        ds.Tables[2].TableName = "KS2_RetailOrder";
                        ds.Tables[3].TableName = "KS2_ApplyRefundOrders";
                        DatabaseService.DropTable(conn, TempTableNameA);
                        DatabaseService.DropTable(conn, TempTableNameB);
                    }

                    //处理自动锁单的申请退款单
                    if (ds.Tables["KS2_ApplyRefundOrders"].Rows.Count > 0)
                    {
                        Torvoza.Kingshop.NewDal.KS2_RetailOrderProcess RetailOrderProcess = new KS2_RetailOrderProcess();
                        foreach (DataRow dr in ds.Tables["KS2_ApplyRefundOrders"].Rows)
                        {
                            // As in the express-number loader, the order is restored and then
                            // locked. The message from the restore is not checked before the lock
                            // is set.
                            string Msg = RetailOrderProcess.RestoreRetailOrder(dr["RetailOrderID"].ToString(), "AutoSYSTEM");
                            RetailOrderProcess.UpdateFieldByID(dr["RetailOrderID"].ToString(), "IsLock", true);
                        }
                    }
                    ResultDs.Result = ds;
                    return ResultDs;
                }
            }
            catch (Exception ex)
            {
                Log.Instance.SaveLog("KS2_RetailOrderExpressPrint(GetExamineGoodsByRetailOrderID)", ex, sbSql.ToString());
                throw ex;
            }
        }
        /// <summary>
        /// 根据快递单号检查是否存在验货信息
        /// </summary>
        /// <param name="ExpressNo"></param>
        /// <returns></returns>
        public bool CheckExistExamineGoodsByExpressNo(string ExpressNo)
        {
            Database db = DatabaseService.NewDatabase();
            StringBuilder sbSql = new StringBuilder();
            try
            {
                bool Flag = false;
                using (DbConnection conn = db.CreateConnection())
                {
                    conn.Open();
                    sbSql.Length = 0;
                    // COUNT gives 0 when nothing matches, so the scalar is never null here. For
                    // example, two status-3 orders sharing the number give 2, and the method
                    // returns true.
                    sbSql.AppendLine("SELECT COUNT(a.ExpressNo) CountNum");
                    sbSql.AppendLine("FROM KS2_RetailOrder a  ");
                    sbSql.AppendLine("WHERE ISNULL(a.OperatorStatusID,0)=3 AND  a.ExpressNo=@ExpressNo ");
                    using (DbCommand dbCommand = db.GetSqlStringCommand(sbSql.ToString()))
                    {
                        db.AddInParameter(dbCommand, "ExpressNo", DbType.AnsiString, (string.IsNullOrEmpty(ExpressNo) ? "" : ExpressNo));
                        dbCommand.Connection = conn;
                        object obj = db.ExecuteScalar(dbCommand);
                        // Any count above zero returns true. Zero keeps Flag at its false start.
                        if (Convert.ToInt16(obj) > 0)
                        {
                            Flag = true;
                        }
                        return Flag;
                    }
                }
            }
            catch (Exception ex)
            {
                Log.Instance.SaveLog("KS2_RetailOrderExpressPrint(CheckExistExamineGoodsByExpressNo)", ex, sbSql.ToString());
                throw ex;
            }
        }

        /// <summary>
        /// 根据订单编号检查是否存在验货信息
        /// </summary>
        /// <param name="ExpressNo"></param>
        /// <returns></returns>
        public bool CheckExistExamineGoodsByRetailOrderID(string RetailOrderID)
        {
            Database db = DatabaseService.NewDatabase();
            StringBuilder sbSql = new StringBuilder();
            try
            {
                bool Flag = false;
                using (DbConnection conn = db.CreateConnection())
                {
                    conn.Open();
                    sbSql.Length = 0;
                    sbSql.AppendLine("SELECT COUNT(a.RetailOrderID) CountNum");
                    sbSql.AppendLine("FROM KS2_RetailOrder a  ");
                    // This check accepts statuses 3 through 7, while the express-number check
                    // accepts only 3. An order already past status 3 still counts as having
                    // inspection data here.
                    sbSql.AppendLine("WHERE ISNULL(a.OperatorStatusID,0) in (3,4,5,6,7)  AND  a.RetailOrderID=@RetailOrderID ");
                    using (DbCommand dbCommand = db.GetSqlStringCommand(sbSql.ToString()))
                    {
                        db.AddInParameter(dbCommand, "RetailOrderID", DbType.AnsiString, (string.IsNullOrEmpty(RetailOrderID) ? "" : RetailOrderID));
                        dbCommand.Connection = conn;
                        object obj = db.ExecuteScalar(dbCommand);
                        if (Convert.ToInt16(obj) > 0)
                        {
                            Flag = true;
                        }
                        return Flag;
                    }
                }
            }
            catch (Exception ex)
            {
                Log.Instance.SaveLog("KS2_RetailOrderExpressPrint(CheckExistExamineGoodsByRetailOrderID)", ex, sbSql.ToString());
                throw ex;
            }
        }

        /// <summary>
        /// 根据订单编号集检查是否存在验货信息
        /// </summary>
        /// <param name="ExpressNo"></param>
        /// <returns></returns>
        public DataSet CheckExistExamineGoodsByRetailOrderID(System.Data.DataSet dsRetailOrderID)
        {
            Database db = DatabaseService.NewDatabase();
            StringBuilder sbSql = new StringBuilder();
            try
            {
                using (DbConnection conn = db.CreateConnection())
                {
                    conn.Open();
                    //创建临时表
                    string TempTableName = DatabaseService.NewTempTableName();
                    sbSql.Length = 0;
                    // SELECT TOP 0 ... INTO creates an empty temp table with a single VARCHAR(50)
                    // RetailOrderID column, shaped to receive the bulk copy.
                    sbSql.AppendLine("SELECT TOP 0 CONVERT(VARCHAR(50),'') RetailOrderID INTO " + TempTableName);
                    using (DbCommand dbCommand = db.GetSqlStringCommand(sbSql.ToString()))
                    {
                        dbCommand.Connection = conn;
                        dbCommand.ExecuteNonQuery();
                    }
                    // SqlBulkCopy needs a SqlConnection, and it uses this same open connection, so
                    // the temp table it writes to is the one just created.
                    using (SqlBulkCopy sqlBulkCopy = new SqlBulkCopy(conn as SqlConnection))
                    {
                        sqlBulkCopy.DestinationTableName = TempTableName;
                        // With no column mappings, columns are matched by position. The first
                        // column of the caller's first table becomes RetailOrderID, and values
                        // longer than 50 characters don't fit the column.
                        sqlBulkCopy.WriteToServer(dsRetailOrderID.Tables[0]);
                    }
                    sbSql.Length = 0;
                    // The result lists only the submitted IDs whose order exists with status 3 to
                    // 7. An ID missing from the result either has no order or has another status.
                    // An ID submitted twice comes back twice.
                    sbSql.AppendLine("SELECT a.RetailOrderID");
                    sbSql.AppendLine("FROM KS2_RetailOrder a  INNER JOIN " + TempTableName + " b ON a.RetailOrderID=b.RetailOrderID ");
                    sbSql.AppendLine("WHERE ISNULL(a.OperatorStatusID,0) in (3,4,5,6,7) ");
                    using (DbCommand dbCommand = db.GetSqlStringCommand(sbSql.ToString()))
                    {
                        dbCommand.Connection = conn;
                        return db.ExecuteDataSet(dbCommand);
                    }
                }
            }
            catch (Exception ex)
            {
                Log.Instance.SaveLog("KS2_RetailOrderExpressPrint(CheckExistExamineGoodsByRetailOrderID)", ex, sbSql.ToString());
                throw ex;
            }
        }

        /// <summary>
        /// 根据货品款号获取对应的条码
        /// </summary>
        /// <param name="Goods_No"></param>
        /// <returns></returns>
        public DataSet GetBarCodeByGoodsNo(string Goods_No)
        {
            Database db = DatabaseService.NewDatabase();
            StringBuilder sbSql = new StringBuilder();
            try
            {
                using (DbConnection conn = db.CreateConnection())
                {
                    conn.Open();
                    string TempTableNameA = DatabaseService.NewTempTableName();
                    string TempTableNameB = DatabaseService.NewTempTableName();
                    sbSql.Length = 0;
                    // The result is every barcode row for the style, with its color name attached.
                    sbSql.AppendLine("SELECT a.ColorID,c.Color,a.Long,a.Size,a.BarCode");
                    sbSql.AppendLine("FROM BarCode a");
                    // A LEFT JOIN keeps barcodes that have no color row, and their Color is
                    // returned as null.
                    sbSql.AppendLine("left join vGoodsColor c on a.Goods_no = c.Goods_No and a.ColorID = c.ColorID");
                    sbSql.AppendLine("WHERE a.Goods_No=@Goods_No ");
                    using (DbCommand dbCommand = db.GetSqlStringCommand(sbSql.ToString()))
                    {
                        db.AddInParameter(dbCommand, "Goods_No", DbType.AnsiString, (string.IsNullOrEmpty(Goods_No) ? "" : Goods_No));
                        dbCommand.Connection = conn;
                        DataSet ds = db.ExecuteDataSet(dbCommand);
                        ds.Tables[0].TableName = "BarCode";
                        return ds;
                    }
                }
            }
            catch (Exception ex)
            {
                Log.Instance.SaveLog("KS2_RetailOrderExpressPrint(GetBarCodeByGoodsNo)", ex, sbSql.ToString());
                throw ex;
            }
        }

        /// <summary>
        /// 根据拣货单号更新此订单是否验过货
        /// </summary>
        /// <param name="SortingID"></param>
        /// <returns></returns>
        public bool UpdateIsPexamineGoodsBySortingID(string SortingID, string userNo)
        {
            Database db = DatabaseService.NewDatabase();
            StringBuilder sbSql = new StringBuilder();
            try
            {
                using (DbConnection conn = db.CreateConnection())
                {
                    conn.Open();
                    sbSql.Length = 0;
                    //更新订单状态
                    sbSql.AppendLine("UPDATE KS2_RetailOrder SET OperatorStatusID=@OperatorStatusID ");
                    // Every order linked to the sorting ID is updated, with no check of its
                    // current status, unlike ExamineGoodsSucceed.
                    sbSql.AppendLine("FROM KS2_RetailOrder a INNER JOIN Sorting b ON a.RetailOrderID=b.RetailOrderID ");
                    sbSql.AppendFormat("WHERE b.SortingID=@SortingID \n");

                    //添加订单备注
                    sbSql.AppendLine("insert into KS2_RetailOrderRemarkLog([AutoID],[RetailOrderID],[Remark],[Operator],[ModifyTime])");
                    // The GROUP BY gives one remark row per distinct order in the sorting, even
                    // when the sorting has many rows for that order.
                    sbSql.AppendLine("select newID(),RetailOrderID,'已验货',@Operator,getDate()");
                    sbSql.AppendLine("FROM Sorting  ");
                    sbSql.AppendFormat("WHERE SortingID=@SortingID \n");
                    sbSql.AppendLine("group by RetailOrderID");

                    using (DbCommand dbCommand = db.GetSqlStringCommand(sbSql.ToString()))
                    {
                        db.AddInParameter(dbCommand, "SortingID", DbType.AnsiString, SortingID);
                        // The target status comes from the ProceFlagType enum and is sent as
                        // Int16.
                        db.AddInParameter(dbCommand, "OperatorStatusID", DbType.Int16, (int)ProceFlagType.已验货);
                        db.AddInParameter(dbCommand, "Operator", DbType.String, userNo ?? "");
                        dbCommand.Connection = conn;
                        db.ExecuteNonQuery(dbCommand);
                        // Success means the batch ran without error. It returns true even when no
                        // sorting row matched and nothing changed.
                        return true;
                    }
                }
            }
            catch (Exception ex)
            {
                Log.Instance.SaveLog("KS2_RetailOrderExpressPrint(UpdateIsPexamineGoodsBySortingID)", ex, sbSql.ToString());
                throw ex;
            }
        }


        /// <summary>
        /// 验货完成后面,订单拆箱后添加满载后更新验货的商品箱号、当前操作等信息。
        /// </summary>
        /// <param name="dsGoodsLabelBill">箱号数据集</param>
        public bool ExamineGoodsSucceed(DataSet dsGoodsLabelBill, string SortingID, string userNo)
        {
            Database db = DatabaseService.NewDatabase();
            StringBuilder sbSql = new StringBuilder();
            try
            {
                using (DbConnection conn = db.CreateConnection())
                {
                    conn.Open();
                    #region 创建本地表
                    string VTempTableNameA = string.Empty;
                    // The label table is optional. With no GoodsLabelBill table, or an empty one,
                    // VTempTableNameA stays empty and the label statements are skipped further
                    // down.
                    if (dsGoodsLabelBill.Tables["GoodsLabelBill"] != null && dsGoodsLabelBill.Tables["GoodsLabelBill"].Rows.Count > 0)
                    {
                        // The rows are copied into a temp table on this connection. The later
                        // batch runs on the same conn, so it can read the table by the returned
                        // name.
                        VTempTableNameA = DatabaseService.DataTableToSqlTmpTable(db, conn, dsGoodsLabelBill.Tables["GoodsLabelBill"]);
                        sbSql.Length = 0;
                        // The index requires the source table to contain a LabelNo column. The
                        // EXISTS lookup below matches on that column.
                        sbSql.AppendLine("CREATE CLUSTERED INDEX IX_" + VTempTableNameA + " ON [" + VTempTableNameA + "](LabelNo)");
                        using (DbCommand dbCommand = db.GetSqlStringCommand(sbSql.ToString()))
                        {
                            dbCommand.Connection = conn;
                            dbCommand.ExecuteNonQuery();
                        }
                    }
                    #endregion 创建本地表

                    #region 判断相应的状态
                    sbSql.Length = 0;
                    sbSql.AppendLine(" SELECT DISTINCT A.RetailOrderID");
                    sbSql.AppendLine(" FROM KS2_RetailOrder A");
                    sbSql.AppendLine(" INNER JOIN Sorting B ON A.RetailOrderID = B.RetailOrderID");
                    sbSql.AppendLine(" WHERE 1 = 1");
                    // Any order under this sorting with a status other than 3 blocks the whole
                    // call. A sorting with no linked orders yields no rows and passes the check.
                    sbSql.AppendLine(" AND ISNULL(A.OperatorStatusID,0) <> 3");
                    sbSql.AppendLine(" AND B.SortingID = @SortingID");
                    using (DbCommand dbCommand = db.GetSqlStringCommand(sbSql.ToString()))
                    {
                        dbCommand.Connection = conn;
                        db.AddInParameter(dbCommand, "SortingID", DbType.AnsiString, SortingID);
                        DataSet dsOrder = db.ExecuteDataSet(dbCommand);
                        // On a blocked order, the method only logs and returns false. Nothing has
                        // been updated yet at this point, although the label temp table already
                        // exists.
                        if (dsOrder.Tables[0].Rows.Count > 0)
                        {
                            Log.Instance.SaveLog("KS2_RetailOrderExpressPrint(ExamineGoodsSucceed)", "验货失败，当前订单[" + SortingID + "]不是'已打印'状态，不允许验货");
                            return false;
                        }
                    }
                    #endregion 判断相应的状态

                    sbSql.Length = 0;
                    //获取订单ID
                    sbSql.AppendLine("DECLARE @RetailOrderID varchar(15)");
                    // TOP(1) without ORDER BY picks one order from the sorting. If no Sorting row
                    // matches, @RetailOrderID stays NULL and the UPDATE below matches no row.
                    sbSql.AppendLine("SELECT TOP(1) @RetailOrderID = A.RetailOrderID");
                    sbSql.AppendLine(" FROM Sorting A");
                    sbSql.AppendLine(" WHERE A.SortingID = @SortingID");
                    //更新订单状态
                    sbSql.AppendLine("UPDATE KS2_RetailOrder SET OperatorStatusID = @OperatorStatusID ");
                    // Only the single order chosen above changes status, while the remark insert
                    // below writes a row for every distinct order in the sorting.
                    sbSql.AppendLine(" WHERE RetailOrderID = @RetailOrderID");

                    //添加订单备注
                    sbSql.AppendLine("INSERT INTO KS2_RetailOrderRemarkLog([AutoID],[RetailOrderID],[Remark],[Operator],[ModifyTime])");
                    sbSql.AppendLine("SELECT newID(),RetailOrderID,'已验货',@Operator,getDate()");
                    sbSql.AppendLine("FROM Sorting  ");
                    sbSql.AppendLine("WHERE SortingID = @SortingID");
                    sbSql.AppendLine("GROUP BY RetailOrderID");

                    #region 订单拣货单里的箱号跟订单产生关联
                    // The label statements join the same batch only when a label temp table was
                    // created at the top of the method.
                    if (VTempTableNameA.Length > 0)
                    {
                        // Each carton label is linked to the chosen order as a bill of type
                        // '零售订单', with an empty CartonMark.
                        sbSql.AppendLine("INSERT INTO GoodsLabelBill([LabelNo],[AccBillType],[AccBillNo],[CartonMark],[UpdateTime])");
                        sbSql.AppendLine("SELECT A.LabelNo, '零售订单', @RetailOrderID, '', GETDATE()");
                        sbSql.AppendLine(" FROM [" + VTempTableNameA + "] A");
                        //更新箱号状态为已验货：4
                        sbSql.AppendLine("UPDATE GoodsLabel SET LabelStatus = 4");
                        sbSql.AppendLine(" WHERE EXISTS(SELECT 1 FROM [" + VTempTableNameA + "] CA WHERE CA.LabelNo = GoodsLabel.LabelNo)");
                    }
                    // The complete batch text goes to both log calls before it runs, so it is
                    // recorded even if execution then fails.
                    _dalKS2_JDSafe.InsertJDSafeLog("KS2_RetailOrderProcess", "", userNo, "", "SQL", DateTime.Now, "", "", sbSql.ToString(), "");
                    _dalKS2_SafeLog.InsertSafeLog("KS2_RetailOrderProcess", -1, "", userNo, "", "SQL", DateTime.Now, "", "", sbSql.ToString(), "");
                    #endregion 订单拣货单里的箱号跟订单产生关联

                    using (DbCommand dbCommand = db.GetSqlStringCommand(sbSql.ToString()))
                    {
                        db.AddInParameter(dbCommand, "SortingID", DbType.AnsiString, SortingID);
                        db.AddInParameter(dbCommand, "OperatorStatusID", DbType.Int16, (int)ProceFlagType.已验货);
                        db.AddInParameter(dbCommand, "Operator", DbType.String, userNo ?? "");
                        dbCommand.Connection = conn;
                        // All statements run in this single ExecuteNonQuery, in order: find the
                        // order, update its status, write the remark, then link and update the
                        // labels.
                        db.ExecuteNonQuery(dbCommand);
                        // true means the batch completed. Failures go to the catch block, which
                        // logs the SQL and rethrows.
                        return true;
                    }
                }
            }
            catch (Exception ex)
            {
                Log.Instance.SaveLog("KS2_RetailOrderExpressPrint(ExamineGoodsSucceed)", ex, sbSql.ToString());
                throw ex;
            }
        }

    }
}
