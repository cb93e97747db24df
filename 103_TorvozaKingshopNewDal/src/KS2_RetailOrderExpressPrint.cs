/*
 * Finds retail orders for express-slip printing and returns them as a DataSet with tables for
 * orders, goods lines and a process log. The public Find, FindCount and FindByPageIndex overloads
 * all end in versions that take an EOrderID list. Each of these opens one connection, calls
 * GetFindTemp to collect the matching orders into a temp table, and then reads from that table.
 * When paging is asked for, the rows for one page are copied by RowNumber into a second temp
 * table. GetFindSQL runs a chain of temp-table steps on the caller's connection, each narrowing or
 * enriching the previous one, and returns the final SELECT text.
 */
using Microsoft.Practices.EnterpriseLibrary.Data;
using Torvoza.Common.Dal;
using Torvoza.Core;
using Torvoza.DataTableEx;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System.Text;

namespace Torvoza.Kingshop.NewDal
{
    public partial class KS2_RetailOrderExpressPrint
    {
        #region 属性

        /// <summary>
        /// 规格最大数量
        /// </summary>
        private int _intSizeCount = -1;

        /// <summary>
        /// 规格最大数量
        /// </summary>
        private int SizeCount
        {
            get
            {
                // The count is read only once per instance. If Tool.GetSizeCount itself returns
                // -1, the sentinel stays in place and every later read calls it again.
                if (_intSizeCount == -1)
                {
                    _intSizeCount = Tool.GetSizeCount();
                }

                return _intSizeCount;
            }
        }
        #endregion

        #region 查询
        /// <summary>
        /// 查询
        /// </summary>
        /// <param name="dsFindCondition">查询条件</param>
        /// <returns>查询数据集</returns>
        public DataSet Find(DataSet dsFindCondition, string UserNo)
        {
            // A pageIndex of 0 turns off the page-slice step in FindByPageIndex, so every matching
            // order is returned and the pageSize of 0 is never used.
            return this.FindByPageIndex(dsFindCondition, 0, 0, UserNo);
        }

        /// <summary>
        /// 获取总数
        /// </summary>
        /// <param name="dsFindCondition">查询条件</param>
        /// <returns>总数</returns>
        public int FindCount(DataSet dsFindCondition, string userNo)
        {
            // Passing null for the EOrderID list leaves the search to the conditions in
            // dsFindCondition alone.
            return FindCount(dsFindCondition, userNo, null);
        }

        /// <summary>
        /// 获取总数
        /// </summary>
        /// <param name="dsFindCondition">查询条件</param>
        /// <returns>总数</returns>
        public int FindCount(DataSet dsFindCondition, string userNo, List<string> EorderIds)
        {
            // Each call gets its own Database and connection. Every query below must run on conn
            // so that it sees the temp table that GetFindTemp built on it.
            Database db = DatabaseService.NewDatabase();
            StringBuilder sql = new StringBuilder();
            try
            {
                using (DbConnection conn = db.CreateConnection())
                {
                    conn.Open();

                    // The last argument is false because a count does not need the RowNumber
                    // column that the paged read depends on.
                    string tempName = GetFindTemp(dsFindCondition, db, conn, userNo, EorderIds, false);

                    // sql holds only the count query, so that is the text the catch block logs. If
                    // GetFindTemp fails, the logged text is empty.
                    sql.Length = 0;
                    sql.AppendLine("SELECT COUNT(1)");
                    sql.AppendLine("  FROM [" + tempName + "] A");

                    using (DbCommand comm = db.GetSqlStringCommand(sql.ToString()))
                    {
                        comm.Connection = conn;
                        // SQL Server returns COUNT as int, which matches the cast.
                        return (int)db.ExecuteScalar(comm);
                    }
                }
            }
            catch (Exception ex)
            {
                // The failure is logged with a method tag and the SQL text, and then rethrown so
                // that callers still see it.
                Log.Instance.SaveLog("KS2_RetailOrderExpressPrint(FindCount)", ex, sql.ToString());
                throw ex;
            }
        }

        /// <summary>
        /// 获取分页数据
        /// </summary>
        /// <param name="dsFindCondition">查询条件</param>
        /// <param name="pageIndex">当前页</param>
        /// <param name="pageSize">每页大小</param>
        /// <returns>查询数据集</returns>
        public DataSet FindByPageIndex(DataSet dsFindCondition, int pageIndex, int pageSize, string userNo)
        {
            return FindByPageIndex(dsFindCondition, pageIndex, pageSize, userNo, null);
        }

        /// <summary>
        /// 获取分页数据
        /// </summary>
        /// <param name="dsFindCondition">查询条件</param>
        /// <param name="pageIndex">当前页</param>
        /// <param name="pageSize">每页大小</param>
        /// <returns>查询数据集</returns>
        public DataSet FindByPageIndex(DataSet dsFindCondition, int pageIndex, int pageSize, string userNo, List<string> EorderIds)
        {
            // All temp tables in this method live on the single conn opened below, so every read
            // has to run inside this using block.
            Database db = DatabaseService.NewDatabase();
            StringBuilder sql = new StringBuilder();
            try
            {
                using (DbConnection conn = db.CreateConnection())
                {
                    conn.Open();

                    //查询临时表
                    string tempName = GetFindTemp(dsFindCondition, db, conn, userNo, EorderIds, pageIndex > 0);

                    //分页
                    if (pageIndex > 0)
                    {
                        //创建分页后临时表
                        string tempName2 = DatabaseService.NewTempTableName();

                        // sql is reused for each statement, so it is cleared first. The catch
                        // block then logs only the statement that was running.
                        sql.Length = 0;
                        sql.AppendLine("SELECT A.RetailOrderID");
                        sql.AppendLine("  INTO [" + tempName2 + "]");
                        sql.AppendLine("  FROM [" + tempName + "] A");
                        // RowNumber bounds are exclusive at the start and inclusive at the end.
                        // For example, pageIndex 3 with pageSize 20 gives PageBegin 40 and PageEnd
                        // 60, which selects rows 41 to 60.
                        sql.AppendLine(" WHERE A.RowNumber > @PageBegin");
                        sql.AppendLine("   AND A.RowNumber <= @PageEnd");

                        using (DbCommand comm = db.GetSqlStringCommand(sql.ToString()))
                        {
                            comm.Connection = conn;
                            db.AddInParameter(comm, "PageBegin", DbType.Int32, pageSize * (pageIndex - 1));
                            db.AddInParameter(comm, "PageEnd", DbType.Int32, pageSize * pageIndex);
                            comm.ExecuteNonQuery();
                        }

                        // From here on, every reader uses only the one-page subset, which holds
                        // just the RetailOrderID column.
                        tempName = tempName2;

                        // The subset is indexed on RetailOrderID because the order and goods
                        // readers join or filter on that column.
                        Tool.CreateClusteredIndex(db, conn, sql, tempName, "RetailOrderID");
                    }

                    DataSet dsResult = new DataSet();
                    // When an "OrderBy" table is present in the condition set, it picks the sorted
                    // reader. Either way, the orders table becomes table 0 of the result.
                    if (dsFindCondition.Tables.Contains("OrderBy"))
                    {
                        dsResult.Tables.Add(GetRetailOrderOrderBy(db, conn, sql, tempName, dsFindCondition.Tables["OrderBy"]));
                    }
                    else
                    {
                        dsResult.Tables.Add(GetRetailOrder(db, conn, sql, tempName));
                    }

                      //是否异步获取货品
                    DataRow drIsAsyncLoadGoods = Torvoza.DataTableEx.Table.FirstRow(dsFindCondition.Tables[0], "ID='IsAsyncLoadGoods'"); //是否异步获取货品
                    // The flag is read from the row in Tables[0] whose ID is IsAsyncLoadGoods,
                    // using its Data column. If the row is missing or false, the goods are read
                    // straight from the temp table on this connection.
                    if (drIsAsyncLoadGoods != null && ConvertService.ConvertToBool(drIsAsyncLoadGoods["Data"]))
                    {
                        //异步获取货品
                        dsResult.Tables.Add(GetRetailOrderGoods(dsResult.Tables[0]));
                    }
                    else
                    {
                        // This becomes table 1 of the result: goods lines for the orders in
                        // tempName, read on the same connection.
                        dsResult.Tables.Add(GetRetailOrderGoods(db, conn, sql, tempName));
                    }

                    // A third table is appended from FindDetailByName, called with an empty table
                    // named KS2_RetailOrderLog.
                    dsResult.Tables.Add(new KS2_RetailOrderProcess().FindDetailByName(new DataTable("KS2_RetailOrderLog")));

                    return dsResult;
                }
            }
            catch (Exception ex)
            {
                Log.Instance.SaveLog("KS2_RetailOrderExpressPrint(FindByPageIndex)", ex, sql.ToString());
                throw ex;
            }
        }

        /// <summary>
        /// 获取查询SQL
        /// </summary>
        /// <param name="conn">数据库连接</param>
        /// <param name="dsFindCondition">查询条件</param>
        /// <returns/>
        private string GetFindSQL(DataSet dsFindCondition, Database db, DbConnection conn, ref DbCommand comm, string userNo, bool isPage = false)
        {
            // Each temp-table step below reuses this builder, so the catch logs whichever
            // statement was being prepared when the failure happened.
            StringBuilder sql = new StringBuilder();
            try
            {
                //查询条件构造器
                Torvoza.Common.Dal.FindHelper helper = new Torvoza.Common.Dal.FindHelper(dsFindCondition);
                // These conditions go into the goods-level query, where A is KS2_RetailOrder and B
                // is KS2_RetailOrderGoods. That is why BarCode can point at B.
                helper.AddCondition("RetailOrderID", "A.RetailOrderID", DbType.AnsiString);
                helper.AddCondition("EOrderID", "A.EOrderID", DbType.AnsiString);
                // The same column is filtered two ways. OperatorStatusID keeps an exact status,
                // and OperatorStatusID_AllPrint excludes one.
                helper.AddCondition("OperatorStatusID", "A.OperatorStatusID", DbType.AnsiString, "=");
                helper.AddCondition("OperatorStatusID_AllPrint", "A.OperatorStatusID", DbType.AnsiString, "<>");
                helper.AddCondition("SellerNo", "A.SellerNo", DbType.AnsiString);
                helper.AddCondition("BuyerNo", "A.BuyerNo", DbType.AnsiString);
                // The begin and end dates both include their bounds, so an order dated exactly on
                // either date is kept.
                helper.AddCondition("RetailOrderDateBegin", "A.RetailOrderDate", DbType.DateTime, ">=");
                helper.AddCondition("RetailOrderDateEnd", "A.RetailOrderDate", DbType.DateTime, "<=");
                helper.AddCondition("ReceiverState", "A.ReceiverState", DbType.AnsiString);
                helper.AddCondition("ReceiverCity", "A.ReceiverCity", DbType.AnsiString);
                helper.AddCondition("ReceiverDistrict", "A.ReceiverDistrict", DbType.AnsiString);
                helper.AddCondition("BarCode", "B.BarCode", DbType.AnsiString);
                helper.AddCondition("LogisticsID", "A.LogisticsID", DbType.AnsiString);
                helper.AddCondition("KSCustomer_ID", "A.KSCustomer_ID", DbType.AnsiString);

                // This helper holds the aggregate conditions that go into the HAVING clause after
                // orders are grouped by RetailOrderID.
                Torvoza.Common.Dal.FindHelper helperHaving = new Torvoza.Common.Dal.FindHelper(dsFindCondition);
                if (dsFindCondition.Tables[0].Select("ID='BarCodeCount'").Length > 0)
                {
                    // Data "1" compares the count of distinct barcodes with "=", and "2" with
                    // ">=". Any other value adds no barcode-count condition.
                    if (dsFindCondition.Tables[0].Select("ID='BarCodeCount'")[0]["Data"].ToString() == "1")
                    {
                        helperHaving.AddCondition("BarCodeCount", "COUNT(DISTINCT B.BarCode)", DbType.Int16, "=");
                    }
                    else if (dsFindCondition.Tables[0].Select("ID='BarCodeCount'")[0]["Data"].ToString() == "2")
                    {
                        helperHaving.AddCondition("BarCodeCount", "COUNT(DISTINCT B.BarCode)", DbType.Int16, ">=");
                    }
                }

                if (dsFindCondition.Tables[0].Select("ID='Quantity'").Length > 0)
                {
                    // The total quantity follows the same rule: "1" uses "=", "2" uses ">=", and
                    // any other value adds nothing.
                    if (dsFindCondition.Tables[0].Select("ID='Quantity'")[0]["Data"].ToString() == "1")
                    {
                        helperHaving.AddCondition("Quantity", "SUM(B.Quantity)", DbType.Int16, "=");
                    }
                    else if (dsFindCondition.Tables[0].Select("ID='Quantity'")[0]["Data"].ToString() == "2")
                    {
                        helperHaving.AddCondition("Quantity", "SUM(B.Quantity)", DbType.Int16, ">=");
                    }

                }

                //仓库验证
                Torvoza.Common.Dal.FindHelper helperWarehouse = new Torvoza.Common.Dal.FindHelper(dsFindCondition);
                // These order-level conditions apply in the first step, before any goods are
                // joined.
                helperWarehouse.AddCondition("Warehouse_No", "A.Warehouse_No", DbType.AnsiString, "=");
                helperWarehouse.AddCondition("Customer_id", "A.Customer_id", DbType.AnsiString, "=");

                //网店平台
                helperWarehouse.AddCondition("PlatformID", "A.PlatformID", DbType.Int16, "=");

                //发货时间
                Torvoza.Common.Dal.FindHelper helpermodifyTimeition = new Torvoza.Common.Dal.FindHelper(dsFindCondition);
                // A delivery-date condition is only registered when its row exists. With neither
                // row present, the delivery-time step filters nothing.
                if (dsFindCondition.Tables[0].Select("ID='DeliveryDateBegin'").Length > 0)
                {
                    helpermodifyTimeition.AddCondition("DeliveryDateBegin", "B.modifyTime", DbType.DateTime, ">=");
                }
                if (dsFindCondition.Tables[0].Select("ID='DeliveryDateEnd'").Length > 0)
                {
                    helpermodifyTimeition.AddCondition("DeliveryDateEnd", "B.modifyTime", DbType.DateTime, "<=");
                }


                // The value returned here is placed into the SQL as a table source, listing the
                // warehouses this user may work with.
                string warehouse_no = new KS2_Commons().GetRightWarehouse(userNo, conn);


                //查询分拣列表，获取订单号列表，创建临时表并创建索引(创建分拣后，订单表中的状态等会变化，需要创建个临时表先记录)
                sql.Length = 0;
                // First step: the distinct IDs of orders that pass the warehouse, platform and
                // keyword filters. DISTINCT is needed because the LEFT JOIN to Sorting can repeat
                // an order.
                string orderTempTableName = DatabaseService.NewTempTableName();
                sql.AppendLine("SELECT DISTINCT A.RetailOrderID");
                sql.AppendLine(" INTO [" + orderTempTableName + "]");
                sql.AppendLine(" FROM KS2_RetailOrder A");
                sql.AppendLine("LEFT JOIN Sorting S ON A.RetailOrderID = S.RetailOrderID");
                // "2=2" gives the WHERE clause a true start, so each appended condition can begin
                // with AND even when no helper condition exists.
                sql.AppendLine(" WHERE 2=2 " + helperWarehouse.GetConditionSQL());
                //增加仓库约束  未分拣、已分拣且仓库和操作用户一致
                sql.AppendFormat("AND (EXISTS (SELECT 1 FROM {0} WHERE WareHouse_No=S.WareHouse_No) OR S.SortingID IS NULL)\n", warehouse_no);
                if (dsFindCondition.Tables[0].Select("ID='Keyword'").Length > 0)
                {
                    // Keyword is a substring match over many order and receiver fields. For
                    // example, "138" matches any order whose mobile, phone, express number or
                    // remarks contain 138.
                    sql.AppendLine("AND (A.RetailOrderID LIKE '%'+@Keyword+'%' OR A.EOrderID LIKE '%'+@Keyword+'%' OR A.SellerRemark LIKE '%'+@Keyword+'%' ");
                    sql.AppendLine("OR A.BuyerRemark LIKE '%'+@Keyword+'%' OR A.OperatorRemark LIKE '%'+@Keyword+'%' OR A.ExpressNo LIKE '%'+@Keyword+'%'");
                    sql.AppendLine("OR A.ReceiverName LIKE '%'+@Keyword+'%' OR A.ReceiverState LIKE '%'+@Keyword+'%' OR A.ReceiverCity LIKE '%'+@Keyword+'%'");
                    sql.AppendLine("OR A.ReceiverDistrict LIKE '%'+@Keyword+'%' OR A.ReceiverAddress LIKE '%'+@Keyword+'%' OR A.ReceiverMobile LIKE '%'+@Keyword+'%'");
                    sql.AppendLine("OR A.ReceiverPhone LIKE '%'+@Keyword+'%')");
                }
                // comm is a ref parameter, so each reassignment replaces the caller's command. The
                // using block disposes this one once it has run.
                comm = db.GetSqlStringCommand(sql.ToString());
                using (comm)
                {
                    comm.Connection = conn;

                    // Parameters from all three helpers are attached whether or not this statement
                    // refers to them.
                    foreach (Torvoza.Common.Dal.FindParameter parameter in helper.Parameters)
                    {
                        db.AddInParameter(comm, parameter.Name, parameter.DbType, parameter.Value);
                    }

                    foreach (Torvoza.Common.Dal.FindParameter parameter in helperHaving.Parameters)
                    {
                        db.AddInParameter(comm, parameter.Name, parameter.DbType, parameter.Value);
                    }

                    foreach (Torvoza.Common.Dal.FindParameter parameter in helperWarehouse.Parameters)
                    {
                        db.AddInParameter(comm, parameter.Name, parameter.DbType, parameter.Value);
                    }
                    if (dsFindCondition.Tables[0].Select("ID='Keyword'").Length > 0)
                    {
                        db.AddInParameter(comm, "Keyword", DbType.AnsiString, dsFindCondition.Tables[0].Select("ID='Keyword'")[0]["Data"].ToString());
                    }
                    comm.ExecuteNonQuery();
                }
                // The ID table is indexed before the next step joins against it.
                Torvoza.Kingshop.NewDal.Tool.CreateClusteredIndex(db, conn, sql, orderTempTableName, "RetailOrderID");

                // Second step: the orders from the first step that also pass the order and goods
                // conditions, grouped into one row per order.
                string tempNameGoods = Torvoza.Core.DatabaseService.NewTempTableName();
                sql.Length = 0;
                sql.AppendLine("SELECT A.RetailOrderID");
                sql.AppendLine(" INTO [" + tempNameGoods + "]");
                // The INNER JOIN to goods lines drops orders that have no goods rows.
                sql.AppendLine(" FROM KS2_RetailOrder A INNER JOIN KS2_RetailOrderGoods B ON A.RetailOrderID = B.RetailOrderID");
                sql.AppendLine("                        INNER JOIN [" + orderTempTableName + "] S ON A.RetailOrderID = S.RetailOrderID");
                sql.AppendLine("                         LEFT JOIN KS2_Customer KC ON A.KSCustomer_ID=KC.KSCustomer_ID");
                // Orders whose IsMerge or IsSplit flag is set to a non-zero value are left out.
                // NULL counts as 0.
                sql.AppendLine(" WHERE ISNULL(IsMerge,0)=0 AND ISNULL(IsSplit,0)=0 " + helper.GetConditionSQL());
                //去除：【特殊需求】SOP订单不显示
                sql.AppendLine("            AND (ISNULL(KC.DeliveryType,'')<>'sop' OR A.PlatformID<>2 OR ISNULL(A.PaymentTypeID,0)<>1 ) ");

                //货品条件
                if (dsFindCondition.Tables.Count > 1)
                {
                    string TmpTableName = "";
                    // Tables[1] is uploaded as a temp goods list. If IsContainGoods is "1", an
                    // order is kept when any of its lines is on the list. Otherwise, listed lines
                    // are removed row by row, so an order with one listed item and one other item
                    // still passes through the other item.
                    TmpTableName = DatabaseService.DataTableToSqlTmpTable(db, conn, dsFindCondition.Tables[1]);
                    if (dsFindCondition.Tables[0].Select("ID='IsContainGoods'").Length > 0 && dsFindCondition.Tables[0].Select("ID='IsContainGoods'")[0]["Data"].ToString() == "1")
                    {
                        sql.AppendLine("AND EXISTS (SELECT Goods_No FROM " + TmpTableName + " WHERE B.Goods_No=[" + TmpTableName + "].Goods_No)");
                    }
                    else
                    {
                        sql.AppendLine("AND NOT EXISTS (SELECT Goods_No FROM " + TmpTableName + " WHERE B.Goods_No=[" + TmpTableName + "].Goods_No)");
                    }
                }

                // Grouping per order is what lets the HAVING conditions count barcodes and add up
                // quantities for each order.
                sql.AppendLine(" GROUP BY A.RetailOrderID");
                sql.AppendLine(" HAVING 2=2 " + helperHaving.GetConditionSQL());
                comm = db.GetSqlStringCommand(sql.ToString());
                using (comm)
                {
                    comm.Connection = conn;
                    // Keyword and warehouse parameters are attached here too, even though this
                    // statement only refers to the helper and HAVING conditions.
                    foreach (Torvoza.Common.Dal.FindParameter parameter in helper.Parameters)
                    {
                        db.AddInParameter(comm, parameter.Name, parameter.DbType, parameter.Value);
                    }
                    foreach (Torvoza.Common.Dal.FindParameter parameter in helperHaving.Parameters)
                    {
                        db.AddInParameter(comm, parameter.Name, parameter.DbType, parameter.Value);
                    }
                    foreach (Torvoza.Common.Dal.FindParameter parameter in helperWarehouse.Parameters)
                    {
                        db.AddInParameter(comm, parameter.Name, parameter.DbType, parameter.Value);
                    }
                    if (dsFindCondition.Tables[0].Select("ID='Keyword'").Length > 0)
                    {
                        db.AddInParameter(comm, "Keyword", DbType.AnsiString, dsFindCondition.Tables[0].Select("ID='Keyword'")[0]["Data"].ToString());
                    }
                    comm.ExecuteNonQuery();
                }

                //创建索引
                Torvoza.Kingshop.NewDal.Tool.CreateClusteredIndex(db, conn, sql, tempNameGoods, "RetailOrderID");


                //获取快递单打印记录临时表
                string tempNameExpressPrintLog = Torvoza.Core.DatabaseService.NewTempTableName();
                sql.Length = 0;
                // Third step: for each order that has print-log rows, the latest PrintDate and the
                // highest SerialNumber. Orders never printed have no row here and get NULL in the
                // final LEFT JOIN.
                sql.AppendLine("SELECT B.RetailOrderID,MAX(B.[PrintDate]) AS [PrintDate],MAX(B.[SerialNumber]) AS [SerialNumber]");
                sql.AppendLine("INTO " + tempNameExpressPrintLog);
                sql.AppendLine("FROM [" + tempNameGoods + "] A");
                sql.AppendLine("INNER JOIN KS2_ExpressPrintLog B ON A.RetailOrderID=B.RetailOrderID");
                sql.AppendLine("GROUP BY B.RetailOrderID");

                comm = db.GetSqlStringCommand(sql.ToString());
                using (comm)
                {
                    comm.Connection = conn;

                    comm.ExecuteNonQuery();
                }

                //创建索引
                Torvoza.Kingshop.NewDal.Tool.CreateClusteredIndex(db, conn, sql, tempNameExpressPrintLog, "RetailOrderID");

                //筛选发货时间
                string tempNamermodifyTime = Torvoza.Core.DatabaseService.NewTempTableName();
                sql.Length = 0;
                // Fourth step: the delivery time is the latest modifyTime among remark-log rows
                // marked 发货. Each order from the second step gets a row, with NULL when it has no
                // such remark.
                sql.AppendLine("SELECT A.RetailOrderID ,MAX(modifyTime) DeliveryDate");
                sql.AppendLine("INTO " + tempNamermodifyTime);
                sql.AppendLine("FROM [" + tempNameGoods + "] A");
                sql.AppendLine("LEFT JOIN KS2_RetailOrderRemarkLog B ON A.RetailOrderID=B.RetailOrderID AND Remark='发货'");
                sql.AppendLine("WHERE 1=1");
                // Once a delivery-date condition is added, an order with a NULL delivery time
                // fails the comparison and drops out. The INNER JOIN on this table later removes
                // it from the result.
                sql.AppendLine(helpermodifyTimeition.GetConditionSQL());
                sql.AppendLine("GROUP BY a.RetailOrderID");
                comm = db.GetSqlStringCommand(sql.ToString());
                using (comm)
                {
                    comm.Connection = conn;

                    foreach (Torvoza.Common.Dal.FindParameter parameter in helpermodifyTimeition.Parameters)
                    {
                        db.AddInParameter(comm, parameter.Name, parameter.DbType, parameter.Value);
                    }
                    comm.ExecuteNonQuery();
                }

                //创建索引
                Tool.CreateClusteredIndex(db, conn, sql, tempNamermodifyTime, "RetailOrderID");


                //获取饿货品所在货位
                string goodsLocation = GetGoodsLocation(db, conn, sql, tempNameGoods);

                //查询订单信息
                sql.Length = 0;
                // Selected starts as false on every row. The remaining columns combine the order,
                // its sorting, logistics, status, customer, print log and delivery time.
                sql.AppendLine("SELECT CAST(0 AS BIT) AS Selected,A.RetailOrderID,a.EOrderID,a.RetailOrderDate,S.SortingID");
                sql.AppendLine("       ,A.LogisticsID,l.LogisticsName");
                // When ExpressNo is NULL or empty, the first WaybillCode found in KS2_ExpressEBill
                // for the order is shown instead.
                sql.AppendLine("       ,CASE WHEN ISNULL(A.ExpressNo, '') <> '' ");
                sql.AppendLine("             THEN A.ExpressNo");
                sql.AppendLine("             ELSE (SELECT TOP(1) CA.WaybillCode ");
                sql.AppendLine("                    FROM KS2_ExpressEBill CA WITH(NOLOCK) ");
                sql.AppendLine("                    WHERE A.RetailOrderID = CA.RetailOrderID)");
                sql.AppendLine("        END AS ExpressNo");
                sql.AppendLine("       ,kc.SellerNo,a.OperatorRemark,a.BuyerRemark,O.Status,S.WareHouse_No");
                sql.AppendLine("       ,A.SellerRemark,A.BuyerNo,A.PostFee,A.ReceiverName,A.ReceiverState,A.ReceiverCity,A.ReceiverDistrict,A.ReceiverAddress,A.ReceiverZip,A.ReceiverMobile,A.ReceiverPhone");
                sql.AppendLine("       ,ISNULL(A.IsPrintExpress,0) IsPrintExpress");
                sql.AppendLine("       ,ISNULL(A.IsPrintDelivery,0) IsPrintDelivery");
                sql.AppendLine("       ,ISNULL(A.PrintStatus,'') PrintStatus");
                sql.AppendLine("       ,ISNULL(E.PrintDate,NULL) PrintDate");
                sql.AppendLine("       ,ISNULL(E.SerialNumber,'') SerialNumber");
                // GoodsQuantity adds up every goods line of the order, not only the lines that
                // passed the goods filters.
                sql.AppendLine("       ,(SELECT SUM(ISNULL(CA.Quantity, 0)) FROM KS2_RetailOrderGoods CA WHERE CA.RetailOrderID = A.RetailOrderID) GoodsQuantity");
                sql.AppendLine("       ,A.KSCustomer_ID");
                sql.AppendLine("       ,A.Customer_id");
                sql.AppendLine("       ,(SELECT TOP(1) CA.Customer_Na FROM Customer CA WHERE CA.Customer_ID = A.Customer_id) Customer_Na");
                sql.AppendLine("       ,F.DeliveryDate");
                // Comparing Location > '' skips empty and NULL locations. An order with no located
                // goods gets NULL.
                sql.AppendLine("       ,(SELECT MIN(CA.Location) FROM [" + goodsLocation + "] CA WHERE CA.RetailOrderID = A.RetailOrderID AND CA.Location > '') LeastLocation");
                // Only the paged form numbers its rows, by smallest location descending and then
                // by order ID. In SQL Server, orders with a NULL location sort last in this
                // descending order.
                if (isPage) sql.AppendLine("       , ROW_NUMBER() OVER (ORDER BY (SELECT MIN(CA.Location) FROM [" + goodsLocation + "] CA WHERE CA.RetailOrderID = A.RetailOrderID AND CA.Location > '') DESC,A.RetailOrderID) AS RowNumber");
                sql.AppendLine(" FROM KS2_RetailOrder A LEFT JOIN Sorting S ON A.RetailOrderID = S.RetailOrderID");
                sql.AppendLine("                         LEFT JOIN KS2_Logistics l ON A.LogisticsID=l.LogisticsID");
                sql.AppendLine("                         LEFT JOIN KS2_OperatorStatus O ON A.OperatorStatusID=O.ID");
                sql.AppendLine("                         LEFT JOIN KS2_Customer KC ON A.KSCustomer_ID=KC.KSCustomer_ID");
                sql.AppendLine("                         LEFT JOIN [" + tempNameExpressPrintLog + "] E ON A.RetailOrderID = E.RetailOrderID");
                // This is an INNER JOIN, so the delivery-time step decides the final set along
                // with the goods step.
                sql.AppendLine("                         INNER JOIN [" + tempNamermodifyTime + "] F ON A.RetailOrderID = F.RetailOrderID");
                sql.AppendLine(" WHERE EXISTS (SELECT 1 FROM [" + tempNameGoods + "] CA WHERE CA.RetailOrderID = A.RetailOrderID) ");

                // The unpaged form adds a second SELECT, so the command returns two result sets:
                // orders, then their goods lines ordered by order ID.
                if (!isPage)
                {
                    sql.AppendLine("SELECT a.RetailOrderID,a.WebGoodsName,a.BarCode,a.Goods_No,a.ColorID,vgc.Color,a.Long,a.Size,a.Quantity");
                    // Amount is Quantity times DiscountPrice. For example, 3 × 19.9 gives 59.7.
                    // Price is the order line's own UnitPrice, and UnitPrice is the value from
                    // Goods.
                    sql.AppendLine("      ,B.UnitPrice,A.UnitPrice Price ,A.DiscountPrice,a.Discount,a.Quantity*a.DiscountPrice Amount,B.HelpRemember");
                    sql.AppendLine(" FROM KS2_RetailOrderGoods A");
                    sql.AppendLine(" LEFT JOIN Goods B ON A.Goods_No = B.Goods_No");
                    sql.AppendLine(" LEFT JOIN vGoodsColor vgc ON a.ColorID=vgc.ColorID AND a.Goods_No=vgc.Goods_No");
                    sql.AppendLine(" WHERE EXISTS (SELECT 1 FROM [" + tempNameGoods + "] WHERE RetailOrderID = A.RetailOrderID) ");
                    sql.AppendLine("order by a.RetailOrderID");
                }

                // The caller receives a command built on the final text. It is left undisposed and
                // has no connection or parameters attached.
                comm = db.GetSqlStringCommand(sql.ToString());
                return sql.ToString();
            }
            catch (Exception ex)
            {
                Log.Instance.SaveLog("KS2_RetailOrderExpressPrint(GetFindSQL)", ex, sql.ToString());
                throw ex;
            }
        }
        /// <summary>
        /// 获取查询SQL
        /// </summary>
        /// <param name="conn">数据库连接</param>
        /// <param name="dsFindCondition">查询条件</param>
        /// <returns/>
        public string GetFindTemp(DataSet dsFindCondition, Database db, DbConnection conn, string userNo, bool isPage = false)
        {
            // A null EOrderID list leaves the search to the conditions in dsFindCondition.
            return GetFindTemp(dsFindCondition, db, conn, userNo, null, isPage);
        }
        #endregion


    }

}
