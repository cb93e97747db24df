/*
 * Applies staged order data from the KS2_*Temp tables to live retail orders, using batches of SQL
 * built in a StringBuilder the caller supplies. It covers refund fields on order lines, default
 * logistics choices, logistics product codes and the close status of fully refunded orders, and it
 * also clears staged rows by their Guids value. Most helpers run on the caller's Database and open
 * DbConnection, plus its DbTransaction where one is given, so their statements join the caller's
 * unit of work; DeleteTempData opens its own connection instead. Working-table names are spliced
 * into the SQL text, so callers must pass tables that exist and have the columns each query reads.
 * Member generation is handed to a background delegate call, and failures there are logged rather
 * than returned.
 */
using Microsoft.Practices.EnterpriseLibrary.Data;
using Torvoza.Central;
using Torvoza.Common.Dal;
using Torvoza.Core;
using Torvoza.Kingshop.Commons;
using Torvoza.Kingshop.NewDal;
using System;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Text;
using System.Web;

namespace Torvoza.Kingshop.NewDal
{
    public partial class KS2_RetailOrderProcess
    {
        /// <summary>
        /// Copies refund state from KS2_RetailOrderGoodsTemp onto matching order lines of the
        /// orders listed in tbExistsData. It uses up to four statements that share conn and trans,
        /// so they commit or roll back with the caller's work. tbExistsData must expose
        /// RetailOrderID (the staged order) and, for the barcode pass, RetailOrderIDExists (the
        /// live order). Every statement here requires OrderStatusID of 2 or more. On return sb
        /// holds the last statement built.
        /// </summary>
        private void UpdateRetailOrderGoods(Microsoft.Practices.EnterpriseLibrary.Data.Database db, System.Data.Common.DbConnection conn, System.Data.Common.DbTransaction trans, System.Text.StringBuilder sb, string tbExistsData, bool IsExistGoodsType)
        {
            #region 更新订单商品退款信息

            #region 日志表

            sb.Clear();

            // The log insert must run before the update below: it compares the current line value
            // A.RefundStatus with the staged one, and once the update has copied the new status
            // across there is no difference left to log. One log row is written per changed line,
            // and a NULL on either side shows as an empty string.
            sb.AppendLine(" INSERT KS2_RetailOrderQuantityLog(RetailOrderID, Goods_No, WebGoodsName, ColorID, Long, Size, Barcode, Quantity, Remark, Operator, ModifyTime)");
            sb.AppendLine(" SELECT A.RetailOrderID,A.Goods_No,A.WebGoodsName,A.ColorID,A.Long,A.Size,A.BarCode,A.Quantity");
            // Quotes are doubled inside the T-SQL literal, so the remark reads as the text, then
            // the old value in single quotes, then the new value in single quotes.
            sb.AppendLine(" ,'退款状态发生变更,旧值:'''+ISNULL(A.RefundStatus,'')+''' 新值:'''+ISNULL(t.RefundStatus,'')+'''','System',GETDATE()");
            sb.AppendLine(" FROM KS2_RetailOrderGoods a");
            // Lines are paired by the platform line id EOrderGoodsID; lines without one are
            // handled by the barcode pass further down. NOLOCK reads the staged table without
            // taking shared locks.
            sb.AppendLine(" INNER JOIN KS2_RetailOrderGoodsTemp t WITH(NOLOCK) ON a.EOrderGoodsID = t.EOrderGoodsID");
            sb.AppendLine(" INNER JOIN KS2_RetailOrder a1 WITH(NOLOCK) ON a.RetailOrderID = a1.RetailOrderID");
            // EXISTS limits the pairs to orders in the working table without multiplying rows when
            // that table lists an order more than once.
            sb.AppendLine(" WHERE EXISTS (SELECT 1 FROM " + tbExistsData + " t1 WHERE t.RetailOrderID = t1.RetailOrderID)");
            sb.AppendLine(" AND A1.OrderStatusID >= 2");

            sb.AppendLine(" And A1.PlatformID<>27");
            sb.AppendLine(" AND ISNULL(A.EOrderGoodsID,'')<>''");
            // Unchanged statuses are skipped, so rerunning the same import writes no new log rows.
            sb.AppendLine(" AND ISNULL(A.RefundStatus,'')<>ISNULL(T.RefundStatus,'')");

            using (DbCommand cmddetaillog2 = db.GetSqlStringCommand(sb.ToString()))
            {
                cmddetaillog2.Connection = conn;
                cmddetaillog2.Transaction = trans;
                Torvoza.Central.Tool.ExecuteNonQueryForLog(cmddetaillog2);
            }

            #endregion 日志表

            sb.Length = 0;
            // RefundStatus is copied as it is, even when the staged value is NULL. Every other
            // field below keeps its current value when the staged one is empty, NULL or zero.
            // Example: a staged RefundAmount of 0 with a current value of 50 leaves 50, while a
            // staged 30 replaces it with 30, so these fields can be filled or changed here but
            // never cleared.
            sb.AppendLine("UPDATE [KS2_RetailOrderGoods] SET RefundStatus=t.RefundStatus");

            sb.AppendLine("                            ,RefundID=CASE WHEN ISNULL(t.RefundID,'')='' THEN A.RefundID ELSE t.RefundID END");
            sb.AppendLine("                            ,RefundAmount=CASE WHEN ISNULL(t.RefundAmount,0)=0 THEN A.RefundAmount ELSE t.RefundAmount END");
            // Dates have no empty-string form, so only NULL counts as missing here.
            sb.AppendLine("                            ,RefundApplyTime=CASE WHEN t.RefundApplyTime IS NULL THEN A.RefundApplyTime ELSE t.RefundApplyTime END");
            sb.AppendLine("                            ,RefundReason=CASE WHEN ISNULL(t.RefundReason,'')='' THEN A.RefundReason ELSE t.RefundReason END");
            sb.AppendLine("                            ,HasGoodsReturn=CASE WHEN ISNULL(t.HasGoodsReturn,0)=0 THEN A.HasGoodsReturn ELSE t.HasGoodsReturn END");

            sb.AppendLine("                            ,ReturnExpressNo=CASE WHEN ISNULL(t.ReturnExpressNo,'')='' THEN A.ReturnExpressNo ELSE T.ReturnExpressNo END");
            sb.AppendLine("                            ,ReturnLogisticsName=CASE WHEN ISNULL(t.ReturnLogisticsName,'')='' THEN A.ReturnLogisticsName ELSE T.ReturnLogisticsName END");
            sb.AppendLine("                            ,ReturnPostFee=CASE WHEN ISNULL(t.ReturnPostFee,0)=0 THEN A.ReturnPostFee ELSE t.ReturnPostFee END");

            sb.AppendLine("                            ,RefundVersion=CASE WHEN ISNULL(t.RefundVersion,'')='' THEN A.RefundVersion ELSE T.RefundVersion END");
            sb.AppendLine("                            ,RefundPhase=CASE WHEN ISNULL(t.RefundPhase,'')='' THEN A.RefundPhase ELSE T.RefundPhase END");

            sb.AppendLine(" FROM KS2_RetailOrderGoods a");
            sb.AppendLine(" INNER JOIN KS2_RetailOrderGoodsTemp t WITH(NOLOCK) ON a.EOrderGoodsID = t.EOrderGoodsID");
            sb.AppendLine(" INNER JOIN KS2_RetailOrder a1 WITH(NOLOCK) ON a.RetailOrderID = a1.RetailOrderID");
            sb.AppendLine(" WHERE EXISTS (SELECT 1 FROM " + tbExistsData + " t1 WHERE t.RetailOrderID = t1.RetailOrderID)");
            sb.AppendLine(" AND A1.OrderStatusID >= 2");
            // Unlike the log insert, this statement has no PlatformID filter and no changed-status
            // test, so it rewrites every paired line of a qualifying order whose staged
            // EOrderGoodsID is not empty.
            sb.AppendLine(" AND ISNULL(t.EOrderGoodsID,'')<>''");

            using (DbCommand cmdUpdate = db.GetSqlStringCommand(sb.ToString()))
            {
                cmdUpdate.Connection = conn;
                cmdUpdate.Transaction = trans;
                Torvoza.Central.Tool.ExecuteNonQueryForLog(cmdUpdate);
            }

            #region 处理旧品售后

            #region 日志表

            sb.Clear();

            // Second pass, for lines that have no EOrderGoodsID and limited to PlatformID 2: lines
            // are paired by BarCode instead. They are logged first for the same reason as above.
            sb.AppendLine(" INSERT KS2_RetailOrderQuantityLog(RetailOrderID, Goods_No, WebGoodsName, ColorID, Long, Size, Barcode, Quantity, Remark, Operator, ModifyTime)");
            sb.AppendLine(" SELECT A.RetailOrderID,A.Goods_No,A.WebGoodsName,A.ColorID,A.Long,A.Size,A.BarCode,A.Quantity");
            sb.AppendLine(" ,'退款状态发生变更,旧值:'''+ISNULL(A.RefundStatus,'')+''' 新值:'''+ISNULL(t.RefundStatus,'')+'''','System',GETDATE()");
            sb.AppendLine(" FROM KS2_RetailOrderGoods a");
            sb.AppendLine(" INNER JOIN KS2_RetailOrderGoodsTemp t WITH(NOLOCK) ON a.BarCode = t.BarCode");
            sb.AppendLine(" INNER JOIN KS2_RetailOrder a1 WITH(NOLOCK) ON a.RetailOrderID = a1.RetailOrderID");
            // A join is used here instead of EXISTS because it also pins the live order. t1 maps
            // the staged order (RetailOrderID) to the live one (RetailOrderIDExists), so a barcode
            // only pairs with lines of the order it was staged for. Each pairing yields its own
            // log row.
            sb.AppendLine(" INNER JOIN " + tbExistsData + " t1 ON t.RetailOrderID = t1.RetailOrderID AND A1.RetailOrderID = T1.RetailOrderIDExists");
            sb.AppendLine(" WHERE 1 = 1");
            sb.AppendLine(" AND A1.OrderStatusID >= 2");

            sb.AppendLine(" And A1.PlatformID=2");
            sb.AppendLine(" AND ISNULL(A.RefundStatus,'')<>ISNULL(T.RefundStatus,'')");
            sb.AppendLine(" AND ISNULL(A.EOrderGoodsID,'')=''");

            using (DbCommand cmddetaillog2 = db.GetSqlStringCommand(sb.ToString()))
            {
                cmddetaillog2.Connection = conn;
                cmddetaillog2.Transaction = trans;
                Torvoza.Central.Tool.ExecuteNonQueryForLog(cmddetaillog2);
            }

            #endregion 日志表

            sb.Length = 0;
            // Only RefundStatus is carried over for barcode-paired lines. When several staged rows
            // share one barcode, SQL Server applies one of them, and which one is not defined.
            sb.AppendLine("UPDATE [KS2_RetailOrderGoods] SET RefundStatus=t.RefundStatus");

            sb.AppendLine(" FROM KS2_RetailOrderGoods a");
            sb.AppendLine(" INNER JOIN KS2_RetailOrderGoodsTemp t WITH(NOLOCK) ON a.BarCode = t.BarCode");
            sb.AppendLine(" INNER JOIN KS2_RetailOrder a1 WITH(NOLOCK) ON a.RetailOrderID = a1.RetailOrderID");
            sb.AppendLine(" INNER JOIN " + tbExistsData + " t1 ON t.RetailOrderID = t1.RetailOrderID AND A1.RetailOrderID = T1.RetailOrderIDExists");
            sb.AppendLine(" WHERE 1 = 1");
            sb.AppendLine(" AND A1.OrderStatusID >= 2");

            sb.AppendLine(" And A1.PlatformID=2");
            sb.AppendLine(" AND ISNULL(A.EOrderGoodsID,'')=''");

            using (DbCommand cmdUpdate = db.GetSqlStringCommand(sb.ToString()))
            {
                cmdUpdate.Connection = conn;
                cmdUpdate.Transaction = trans;
                Torvoza.Central.Tool.ExecuteNonQueryForLog(cmdUpdate);
            }

            #endregion 处理旧品售后

            // Runs only when IsExistGoodsType is true, after the guarded copy above. For staged
            // lines with GoodsType 1 and a non-empty barcode, RefundAmount is overwritten
            // outright, including with zero or NULL.
            if (IsExistGoodsType)
            {
                sb.Length = 0;
                sb.AppendLine("UPDATE [KS2_RetailOrderGoods] SET RefundAmount=t.RefundAmount");
                sb.AppendLine(" FROM KS2_RetailOrderGoods a");
                // Both keys must match, so a staged line updates only the order line with the same
                // platform line id and the same barcode.
                sb.AppendLine(" INNER JOIN KS2_RetailOrderGoodsTemp t WITH(NOLOCK) ON a.EOrderGoodsID = t.EOrderGoodsID AND A.BarCode = T.BarCode");
                sb.AppendLine(" INNER JOIN KS2_RetailOrder a1 WITH(NOLOCK) ON a.RetailOrderID = a1.RetailOrderID");
                sb.AppendLine(" WHERE EXISTS (SELECT 1 FROM " + tbExistsData + " t1 WHERE t.RetailOrderID = t1.RetailOrderID)");
                sb.AppendLine(" AND A1.OrderStatusID >= 2");

                sb.AppendLine(" And A1.PlatformID<>27");
                sb.AppendLine(" AND ISNULL(A.EOrderGoodsID,'')<>''");
                sb.AppendLine(" AND ISNULL(T.BarCode,'')<>''");
                sb.AppendLine(" AND ISNULL(T.GoodsType,0)=1");

                using (DbCommand cmdUpdate = db.GetSqlStringCommand(sb.ToString()))
                {
                    cmdUpdate.Connection = conn;
                    cmdUpdate.Transaction = trans;
                    Torvoza.Central.Tool.ExecuteNonQueryForLog(cmdUpdate);
                }
            }

            #endregion 更新订单商品退款信息
        }

        /// <summary>
        /// Removes one batch's staged rows from the three temp tables by their Guids value, in a
        /// single batch on a fresh connection. No transaction is used, so the deletes stand even if
        /// a caller's transaction later rolls back. A failure part way through can leave some
        /// tables cleared and others not.
        /// </summary>
        private void DeleteTempData(string guid)
        {
            #region 删除临时表数据

            Microsoft.Practices.EnterpriseLibrary.Data.Database db = DatabaseService.NewDatabase();
            StringBuilder sb = new StringBuilder();
            using (DbConnection conn = db.CreateConnection())
            {
                conn.Open();
                sb.Length = 0;

                //单条删除，不走事务
                sb.AppendLine("Delete [KS2_RetailOrderPromotionTemp] where Guids=@Guids");
                sb.AppendLine("Delete [KS2_RetailOrderGoodsTemp] where Guids=@Guids");
                sb.AppendLine("Delete [KS2_RetailOrderTemp] where Guids=@Guids");
                using (DbCommand cmd = db.GetSqlStringCommand(sb.ToString()))
                {
                    // The Guids value is bound as a parameter rather than spliced into the SQL
                    // text.
                    db.AddInParameter(cmd, "Guids", System.Data.DbType.AnsiString, guid);
                    cmd.Connection = conn;
                    Torvoza.Central.Tool.ExecuteNonQueryForLog(cmd);
                }
            }

            #endregion 删除临时表数据
        }

        /// <summary>
        /// The statements run in sequence, and each later one overwrites LogisticsID set by an
        /// earlier one. Priority is therefore new express settings, then province, then promotion.
        /// Every step is limited to the orders in tbTemp.
        /// </summary>
        private void UpdatePromotionLogisticsID(Database db, DbConnection conn, StringBuilder sb, string tbTemp, string KSCustomer_ID)
        {
            // Each statement below touches only rows of KS2_RetailOrderTemp whose orders are
            // listed in tbTemp. All statements go into one batch on conn, and no transaction is
            // assigned to the command.
            sb.Length = 0;
            sb.AppendLine("UPDATE A");
            sb.AppendLine("   SET A.LogisticsID = C.NewLogisticsID");
            sb.AppendLine("  FROM KS2_RetailOrderTemp A");
            sb.AppendLine(" INNER JOIN " + tbTemp + " B ON B.RetailOrderID = A.RetailOrderID");
            sb.AppendLine(" INNER JOIN KS2_PromotionExpressSetting C ON A.KSCustomer_ID = C.KSCustomer_ID");
            // Both ranges include both ends: with StartAmount 100 and EndAmount 200, a payment of
            // 200 matches and 200.01 does not. A NULL bound or value fails the test and leaves
            // LogisticsID unchanged. The setting is matched on the order's own KSCustomer_ID, not
            // on the parameter.
            sb.AppendLine(" WHERE A.PaymentAmount BETWEEN C.StartAmount AND C.EndAmount");
            sb.AppendLine("   AND A.RetailOrderDate BETWEEN C.StartTime AND C.EndTime");
            sb.AppendLine("   AND ISNULL(A.PaymentTypeID,0)<>1");

            #region 应用优化

            sb.AppendLine();
            sb.AppendLine("UPDATE A");
            sb.AppendLine("   SET A.LogisticsID = T.LogisticsID");
            sb.AppendLine("  FROM KS2_RetailOrderTemp A");
            sb.AppendLine(" INNER JOIN " + tbTemp + " O ON O.RetailOrderID = A.RetailOrderID");
            // Province names are matched as substrings in both directions, so a short setting name
            // matches a longer state value and the reverse. An empty Province matches every
            // non-NULL state, because '%%' matches any text.
            sb.AppendLine("  INNER JOIN KS2_LogisticsProvince T ON (A.ReceiverState LIKE '%'+T.Province+'%' OR T.Province LIKE '%'+A.ReceiverState+'%')  ");
            // Only settings for the platform of the customer named by @KSCustomer_ID are used.
            // When several rows match one order, SQL Server applies one of them with no defined
            // choice.
            sb.AppendLine("INNER JOIN KS2_Customer C ON C.KSCustomer_ID=@KSCustomer_ID AND T.PlatformID=C.PlatformID ");
            sb.AppendLine(" WHERE 1=1");
            sb.AppendLine("   AND ISNULL(A.PaymentTypeID,0)<>1");//去除COD订单 

            #endregion 应用优化

            sb.AppendLine();
            KS2_OptionsProcess optionsProcess = new KS2_OptionsProcess();
            // The option is read before the batch runs, so the choice holds for the whole call.
            bool isUseNewExpressCompany = optionsProcess.IsOptionsTrue(KSCustomer_ID, KS2_OptionsProcess.OptionsKey.UseNewExpressCompany);
            if (isUseNewExpressCompany)
            {
                sb.AppendLine("UPDATE A");
                sb.AppendLine("   SET A.LogisticsID = B.LogisticsID ");
                sb.AppendLine("  FROM KS2_RetailOrderTemp A");
                sb.AppendLine(" INNER JOIN " + tbTemp + " O ON O.RetailOrderID = A.RetailOrderID");
                // Suffix characters are stripped from the setting's province, city and region
                // before the substring match, so a setting written with or without those suffixes
                // matches the same address text.
                sb.AppendLine(" INNER JOIN KS2_ExpressCompanySetting B ON A.ReceiverState LIKE  '%'+REPLACE(REPLACE(B.Province,'省',''),'市','')+'%'  ");
                sb.AppendLine(" AND A.ReceiverCity LIKE '%'+REPLACE(B.City,'市','')+'%' AND A.ReceiverDistrict LIKE  '%'+REPLACE(REPLACE(B.Region,'区',''),'县','')+'%'");
                // This district-level statement needs all three setting fields to be non-empty.
                sb.AppendLine(" WHERE B.Province IS NOT NULL  AND B.Province<> '' AND B.City IS NOT NULL  AND B.City<>'' AND B.Region IS NOT NULL AND B.Region<>''");
                sb.AppendLine("   AND ISNULL(A.PaymentTypeID,0)<>1");//去除COD订单

                // This statement runs after the district-level one in the same batch. An order
                // that also matches a rule with City '全部', or a city rule with Region '全部',
                // therefore ends with this rule's LogisticsID.
                sb.AppendLine("UPDATE A");
                sb.AppendLine("SET A.LogisticsID = B.LogisticsID ");
                sb.AppendLine("  FROM KS2_RetailOrderTemp A");
                sb.AppendLine(" INNER JOIN " + tbTemp + " O ON O.RetailOrderID = A.RetailOrderID");
                sb.AppendLine(" INNER JOIN KS2_ExpressCompanySetting B ON A.ReceiverState LIKE  '%'+REPLACE(REPLACE(B.Province,'省',''),'市','')+'%'  ");
                sb.AppendLine(" AND (B.City='全部' OR (A.ReceiverCity LIKE '%'+REPLACE(B.City,'市','')+'%' AND B.Region='全部')) ");
                sb.AppendLine(" WHERE 1=1");
                sb.AppendLine("   AND ISNULL(A.PaymentTypeID,0)<>1");//去除COD订单
            }

            using (DbCommand cmdUpdate = db.GetSqlStringCommand(sb.ToString()))
            {
                cmdUpdate.Connection = conn;
                // A null customer id is sent as an empty string. The parameter is read only by the
                // province statement's join to KS2_Customer, and the option lookup above uses the
                // unchanged argument.
                db.AddInParameter(cmdUpdate, "KSCustomer_ID", DbType.AnsiString, KSCustomer_ID ?? string.Empty);
                Torvoza.Central.Tool.ExecuteNonQueryForLog(cmdUpdate);
            }
        }

        /// <summary>
        /// Finds rows of tbNotExistsData whose receiver mobile differs from the stored index value,
        /// where a NULL index counts as empty. If there are any, it hands them to the member thread
        /// method through a delegate started with BeginInvoke. The call returns without waiting and
        /// EndInvoke is not called, so errors surface only through the thread method's own logging.
        /// </summary>
        private void GenerateVIP(Database db, DbConnection conn, StringBuilder sb, string tbNotExistsData, string ksCustomer_ID)
        {
            sb.Length = 0;
            // RetailOrderIDExists is aliased to RetailOrderID, so the table carries the live order
            // id under the same column name that the other overloads' tables use.
            sb.AppendLine("SELECT A.RetailOrderIDExists AS RetailOrderID,A.ReceiverMobile,A.ReceiverNameOriginal,A.ReceiverAddressOriginal,A.ReceiverMobileStringIndexTemp ReceiverMobileStringIndex");
            sb.AppendLine(" FROM [" + tbNotExistsData + "] A");
            sb.AppendLine(" WHERE 1 = 1");
            sb.AppendLine(" AND A.ReceiverMobile <> ISNULL(A.ReceiverMobileStringIndexTemp,'')");

            DataTable dt;
            using (DbCommand cmd = db.GetSqlStringCommand(sb.ToString()))
            {
                cmd.Connection = conn;
                // The query runs on the given open connection, and only the first result table is
                // kept.
                dt = db.ExecuteDataSet(cmd).Tables[0];
            }

            if (dt.Rows.Count > 0)
            {
                #region 线程方法
                var pdl = new GenerateVipInfoAndUpdateRetailOrderDelegate(GenerateVipInfoAndUpdateRetailOrderThread);

                // 启动线程
                pdl.BeginInvoke(dt, ksCustomer_ID, null, null);
                #endregion
            }
        }

        /// <summary>
        /// 线程方法
        /// </summary>
        private void GenerateVipInfoAndUpdateRetailOrderAsync(DataTable dtRetailOrderID, string ksCustomer_ID)
        {
            // An empty table returns at once, so no background call is started.
            if (dtRetailOrderID.Rows.Count == 0) return;

            #region 线程方法

            var pdl = new GenerateVipInfoAndUpdateRetailOrderDelegate(GenerateVipInfoAndUpdateRetailOrderThread);
            // 启动线程
            pdl.BeginInvoke(dtRetailOrderID, ksCustomer_ID, null, null);

            #endregion 线程方法
        }

        /// <summary>
        /// 根据记录ID更新零售订单会员(线程方法)
        /// </summary>
        /// <param name="retailOrderID"></param>
        public void GenerateVipInfoAndUpdateRetailOrderAsync(string retailOrderID, string ksCustomer_ID)
        {
            // Builds a one-row table with RetailOrderID and ReceiverMobile, so a single order can
            // go through the same thread method as a batch.
            DataTable dtRetailOrderID = new DataTable();
            dtRetailOrderID.Columns.Add("RetailOrderID", System.Type.GetType("System.String"));
            dtRetailOrderID.Columns.Add("ReceiverMobile", System.Type.GetType("System.String"));

            //添加行记录
            DataRow dr = dtRetailOrderID.NewRow();
            dr["RetailOrderID"] = retailOrderID;
            // The mobile is read from the live order row. When no row is found, ReceiverMobile
            // stays DBNull in the new row and the background call still starts.
            DataTable result = KS2_Commons.GetCustomTableColumns("KS2_RetailOrder", "RetailOrderID", retailOrderID, "ReceiverMobile").Result.Tables[0];
            if (result.Rows.Count > 0)
            {
                // 从库中取出的加密明文手机号
                dr["ReceiverMobile"] = ConvertService.ConvertToString(result.Rows[0]["ReceiverMobile"]);
            }
            dtRetailOrderID.Rows.Add(dr);
            if (dtRetailOrderID.Rows.Count > 0)
            {
                #region 线程方法

                var pdl = new GenerateVipInfoAndUpdateRetailOrderDelegate(GenerateVipInfoAndUpdateRetailOrderThread);
                // 启动线程
                pdl.BeginInvoke(dtRetailOrderID, ksCustomer_ID, null, null);

                #endregion 线程方法
            }
        }

        public void GenerateVipInfoAndUpdateRetailOrderAsync(string retailOrderID, string ksCustomer_ID, string strReceiverMobile, string strReceiverName, string strReceiverAddress)
        {
            // Same shape as the single-order overload, but the receiver fields come from the
            // caller instead of a lookup.
            DataTable dtRetailOrderID = new DataTable();
            dtRetailOrderID.Columns.Add("RetailOrderID", System.Type.GetType("System.String"));
            dtRetailOrderID.Columns.Add("ReceiverMobile", System.Type.GetType("System.String"));
            dtRetailOrderID.Columns.Add("ReceiverName", System.Type.GetType("System.String"));
            dtRetailOrderID.Columns.Add("ReceiverAddress", System.Type.GetType("System.String"));

            //添加行记录
            DataRow dr = dtRetailOrderID.NewRow();
            dr["RetailOrderID"] = retailOrderID;
            dr["ReceiverMobile"] = strReceiverMobile;
            dr["ReceiverName"] = strReceiverName;
            dr["ReceiverAddress"] = strReceiverAddress;
            dtRetailOrderID.Rows.Add(dr);
            if (dtRetailOrderID.Rows.Count > 0)
            {
                // The check works on a copy, so dtRetailOrderID itself is not altered by it.
                DataTable dt = dtRetailOrderID.Copy();
                DataTable dtError = new DataTable();
                dtError.Columns.Add("RetailOrderID");
                dtError.Columns.Add("Code");
                dtError.Columns.Add("Msg");
                dtError.TableName = "ErrorData";
                new KS2_RetailOrderCheck().CheckSaleTypeIDNotEqualNum(ref dt, ref dtError, 0);
                // If the check leaves the copy empty, nothing is started and a log entry is
                // written instead. When rows remain, the original dtRetailOrderID is passed to the
                // thread, not the checked copy.
                if (dt.Rows.Count > 0)
                {
                    #region 线程方法

                    // This overload starts the Encrypt thread variant.
                    var pdl = new GenerateVipInfoAndUpdateRetailOrderDelegate(GenerateVipInfoAndUpdateRetailOrderEncryptThread);
                    // 启动线程
                    pdl.BeginInvoke(dtRetailOrderID, ksCustomer_ID, null, null);

                    #endregion 线程方法
                }
                else
                {
                    Log.Instance.SaveLog("KS2_RetailOrderProcess.GenerateVipInfoAndUpdateRetailOrderAsync", "预售订单不生成会员和回写零售订单会员信息");
                }
            }
        }

        /// <summary>
        /// 根据记录重新生成VIP及更新订单上的VIP信息
        /// </summary>
        /// <param name="dtRetailOrderID"></param>
        private void GenerateVipInfoAndUpdateRetailOrderThread(DataTable dtRetailOrderID, string ksCustomer_ID)
        {
            // GenerateVipInfo runs before UpdateRetailOrderVip on the same table, so if it throws,
            // the order update is skipped. Any exception is logged with the method name and not
            // rethrown, which keeps it from escaping the background call.
            try
            {
                #region 基础数据

                GenerateVipInfo(dtRetailOrderID, ksCustomer_ID);
                this.UpdateRetailOrderVip(dtRetailOrderID, ksCustomer_ID);

                #endregion 基础数据
            }
            catch (Exception ex)
            {
                Log.Instance.SaveLog("KS2_RetailOrderProcess.GenerateVipInfoAndUpdateRetailOrderThread(DataTable dtRetailOrderID, string ksCustomer_ID)", ex, string.Empty);
            }
        }

        /// <summary>
        /// 更新<整单关闭订单为零售关闭>状态
        /// </summary>
        /// <param name="db"></param>
        /// <param name="conn"></param>
        /// <param name="sb"></param>
        /// <param name="KSCustomer_ID"></param>
        private void UpdateOrderCloseOperatorStatus(Database db, DbConnection conn, StringBuilder sb, string KSCustomer_ID)
        {
            try
            {
                // Per-order counts are staged in a new table, created by the SELECT INTO below, so
                // the results of the two queries can be combined before a single update.
                string tempTableName = DatabaseService.NewTempTableName();

                sb.Length = 0;
                // GoodsCount counts the order's non-gift lines (lines, not quantities), and
                // RefundCount counts the same lines whose RefundStatus is 'SUCCESS'. An order with
                // only gift lines produces no row and is never changed.
                sb.AppendLine("SELECT A.RetailOrderID,COUNT(1) AS GoodsCount,(SELECT COUNT(1)");
                sb.AppendLine("\t\t\t\t\t\t\t\t\tFROM KS2_RetailOrder CA");
                sb.AppendLine("\t\t\t\t\t\t\t\t\tINNER JOIN KS2_RetailOrderGoods CB ON CA.RetailOrderID  = CB.RetailOrderID");
                sb.AppendLine("\t\t\t\t\t\t\t\t\tWHERE CA.RetailOrderID = A.RetailOrderID AND ISNULL(CB.IsGiftGoods,0) = 0");
                sb.AppendLine("\t\t\t\t\t\t\t\t\tAND ISNULL(CB.RefundStatus,'') = 'SUCCESS') AS RefundCount");
                // SELECT INTO creates the table, so this statement has to run before the INSERT
                // below, which needs the table to exist.
                sb.AppendLine("INTO [" + tempTableName + "]");
                sb.AppendLine("FROM KS2_RetailOrder A ");
                sb.AppendLine("INNER JOIN KS2_RetailOrderGoods B ON A.RetailOrderID  = B.RetailOrderID");
                sb.AppendLine("WHERE A.KSCustomer_ID = @KSCustomer_ID");
                // Candidates are the customer's live orders with OperatorStatusID 0 whose EOrderID
                // appears anywhere in KS2_RetailOrderTemp; no Guids filter is applied.
                sb.AppendLine("AND EXISTS (SELECT 1 FROM KS2_RetailOrderTemp CA WHERE CA.EOrderID = A.EOrderID)");
                sb.AppendLine("AND A.OperatorStatusID = 0");
                sb.AppendLine("AND ISNULL(B.IsGiftGoods,0) = 0");
                sb.AppendLine("GROUP BY A.RetailOrderID");

                using (DbCommand cmd = db.GetSqlStringCommand(sb.ToString()))
                {
                    cmd.Connection = conn;
                    db.AddInParameter(cmd, "KSCustomer_ID", DbType.AnsiString, KSCustomer_ID);
                    Torvoza.Central.Tool.ExecuteNonQueryForLog(cmd);
                }

                sb.Length = 0;
                sb.AppendLine("INSERT INTO [" + tempTableName + "] (RetailOrderID, GoodsCount, RefundCount)");
                sb.AppendLine("SELECT A.RetailOrderID,COUNT(1) AS GoodsCount,(SELECT COUNT(1)");
                sb.AppendLine("\t\t\t\t\t\t\t\t\tFROM KS2_RetailOrder CA");
                sb.AppendLine("\t\t\t\t\t\t\t\t\tINNER JOIN KS2_RetailOrderGoods CB ON CA.RetailOrderID  = CB.RetailOrderID");
                sb.AppendLine("\t\t\t\t\t\t\t\t\tWHERE CA.RetailOrderID = A.RetailOrderID AND ISNULL(CB.IsGiftGoods,0) = 0");
                sb.AppendLine("\t\t\t\t\t\t\t\t\tAND ISNULL(CB.RefundStatus,'') = 'SUCCESS') AS RefundCount");
                sb.AppendLine("FROM KS2_RetailOrder A ");
                sb.AppendLine("INNER JOIN KS2_RetailOrderGoods B ON A.RetailOrderID  = B.RetailOrderID");
                sb.AppendLine("WHERE A.KSCustomer_ID = @KSCustomer_ID");
                // Adds merged orders: an order qualifies when some order pointing to it through
                // MergeRetailOrderID has its EOrderID in the temp table. An order found by both
                // queries gets two identical rows, which does not change the update's result.
                sb.AppendLine("AND EXISTS (SELECT 1 FROM KS2_RetailOrder RO WHERE A.RetailOrderID = RO.MergeRetailOrderID AND EXISTS(SELECT 1 FROM KS2_RetailOrderTemp CA WHERE CA.EOrderID = RO.EOrderID))");
                sb.AppendLine("AND A.OperatorStatusID = 0");
                sb.AppendLine("AND ISNULL(B.IsGiftGoods,0) = 0");
                sb.AppendLine("GROUP BY A.RetailOrderID");

                using (DbCommand cmdInsert = db.GetSqlStringCommand(sb.ToString()))
                {
                    cmdInsert.Connection = conn;
                    db.AddInParameter(cmdInsert, "KSCustomer_ID", DbType.AnsiString, KSCustomer_ID);
                    cmdInsert.ExecuteNonQuery();
                }

                sb.Length = 0;
                sb.AppendLine("UPDATE KS2_RetailOrder");
                sb.AppendLine("SET OperatorStatusID = 6");
                sb.AppendLine("FROM [" + tempTableName + "] A");
                sb.AppendLine("INNER JOIN KS2_RetailOrder B ON A.RetailOrderID = B.RetailOrderID");
                // Example: an order with 3 non-gift lines, all 3 'SUCCESS', gets OperatorStatusID
                // 6; with 2 of 3 it stays at 0. The OperatorStatusID = 0 test is repeated, so
                // orders whose status changed after the counts were taken are left alone.
                sb.AppendLine("WHERE A.GoodsCount = A.RefundCount");
                sb.AppendLine("AND B.OperatorStatusID = 0");

                using (DbCommand cmd = db.GetSqlStringCommand(sb.ToString()))
                {
                    cmd.Connection = conn;
                    Torvoza.Central.Tool.ExecuteNonQueryForLog(cmd);
                }
            }
            catch (Exception ex)
            {
                // Errors are logged and swallowed. A failure after the first statement leaves the
                // counts table filled but no status changed.
                Log.Instance.SaveLog("KS2_RetailOrderProcess(UpdateOrderCloseOperatorStatus)", ex);
            }
        }

        /// <summary>
        /// 更新订单的物流产品编码
        /// </summary>
        /// <param name="db"></param>
        /// <param name="conn"></param>
        /// <param name="trans"></param>
        /// <param name="sb"></param>
        /// <param name="tbNotExistsData"></param>
        /// <param name="isDown">是否是不存在的数据</param>
        private void UpdateLogisticsProductCode(Database db, DbConnection conn, DbTransaction trans, StringBuilder sb, string tbNotExistsData, bool isDown = false)
        {
            // Fills LogisticsProductCode in three passes, each acting only where the code is still
            // empty, so the first pass that matches wins: the warehouse-level option, then the
            // customer-level option, then the code stored on the logistics row. Example: a
            // warehouse option with ExpressType X and a customer option with Y give X; with
            // neither, the logistics ProductCode is used. Errors are logged and swallowed, so a
            // later pass may not run.
            try
            {
                #region 处理订单业务顺丰物流号 start

                #region 判断订单所在仓库模块是否存在独自使用的顺丰配置

                sb.Length = 0;
                sb.AppendLine("	UPDATE A SET LogisticsProductCode = WE.[Data], ProductCodeBelongLogisticsID = 'SF' ");
                sb.AppendLine("	FROM KS2_RetailOrder A	");
                // isDown selects which column of tbNotExistsData holds the live order id:
                // RetailOrderIDExists when true, RetailOrderID otherwise.
                if (isDown)
                {
                    sb.AppendLine("	INNER JOIN [" + tbNotExistsData + "] B ON A.RetailOrderID = B.RetailOrderIDExists	");
                }
                else
                {
                    sb.AppendLine("	INNER JOIN [" + tbNotExistsData + "] B ON A.RetailOrderID = B.RetailOrderID	");
                }
                // 关联物流
                sb.AppendLine("	INNER JOIN KS2_Logistics C ON A.LogisticsID = C.LogisticsID	");
                //===============仓库 顺丰 判断start===============
                // 是否有启用
                sb.AppendLine("	INNER JOIN ChannelOptions W ON A.Warehouse_No = W.ChannelID AND W.OptionType = 'Warehouse' AND W.[Name] = 'IsUseAloneSFConfig' AND W.[Data] = 1	");
                // 顺丰快递产品开单类型
                sb.AppendLine("	INNER JOIN ChannelOptions WE ON A.Warehouse_No = WE.ChannelID AND WE.OptionType = 'Warehouse' AND WE.[Name] = 'ExpressType'	");
                //===============仓库 顺丰 判断end===============
                sb.AppendLine("	WHERE C.LogisticsName LIKE '%顺丰%'	");
                // Only orders without a code are changed, and a blank ExpressType value is never
                // written. The logistics name must contain the matched text, and both warehouse
                // options must exist, with IsUseAloneSFConfig equal to 1.
                sb.AppendLine("		AND ISNULL(A.LogisticsProductCode,'') = ''	");
                sb.AppendLine("		AND ISNULL(WE.[Data],'') <> ''	");
                using (DbCommand cmd = db.GetSqlStringCommand(sb.ToString()))
                {
                    cmd.Connection = conn;
                    // When no transaction is given, the command runs on conn by itself and its
                    // change stands regardless of the caller.
                    if (trans != null)
                    {
                        cmd.Transaction = trans;
                    }
                    Torvoza.Central.Tool.ExecuteNonQueryForLog(cmd);
                }

                sb.Length = 0;
                // Customer-level pass: same rules as the warehouse pass, but keyed on Customer_ID.
                // It sees only orders that the warehouse pass left empty.
                sb.AppendLine("	UPDATE A SET LogisticsProductCode = CE.[Data], ProductCodeBelongLogisticsID = 'SF' ");
                sb.AppendLine("	FROM KS2_RetailOrder A	");
                if (isDown)
                {
                    sb.AppendLine("	INNER JOIN [" + tbNotExistsData + "] B ON A.RetailOrderID = B.RetailOrderIDExists	");
                }
                else
                {
                    sb.AppendLine("	INNER JOIN [" + tbNotExistsData + "] B ON A.RetailOrderID = B.RetailOrderID	");
                }
                // 关联物流
                sb.AppendLine("	INNER JOIN KS2_Logistics C ON A.LogisticsID = C.LogisticsID	");
                //===============客户 顺丰 判断start===============
                // 是否有启用
                sb.AppendLine("	INNER JOIN ChannelOptions CT ON A.Customer_ID = CT.ChannelID AND CT.OptionType = 'Customer' AND CT.[Name] = 'IsUseAloneSFConfig' AND CT.[Data] = 1	");
                // 顺丰快递产品开单类型
                sb.AppendLine("	INNER JOIN ChannelOptions CE ON A.Customer_ID = CE.ChannelID AND CE.OptionType = 'Customer' AND CE.[Name] = 'ExpressType'	");
                //===============客户 顺丰 判断end===============
                sb.AppendLine("	WHERE C.LogisticsName LIKE '%顺丰%'	");
                sb.AppendLine("		AND ISNULL(A.LogisticsProductCode,'') = ''	");
                sb.AppendLine("		AND ISNULL(CE.[Data],'') <> ''	");
                using (DbCommand cmd = db.GetSqlStringCommand(sb.ToString()))
                {
                    cmd.Connection = conn;
                    if (trans != null)
                    {
                        cmd.Transaction = trans;
                    }
                    Torvoza.Central.Tool.ExecuteNonQueryForLog(cmd);
                }

                #endregion 判断订单所在仓库模块是否存在独自使用的顺丰配置

                #region 根据物流编码 存在顺丰物流编码协议信息

                sb.Length = 0;
                // Final fallback: the logistics row's own ProductCode and owning id, for any
                // logistics name. This includes orders that the earlier passes skipped because the
                // name did not match.
                sb.AppendLine("	UPDATE A SET LogisticsProductCode = C.ProductCode, ProductCodeBelongLogisticsID = C.ProductCodeBelongLogisticsID	");
                sb.AppendLine("	FROM KS2_RetailOrder A	");
                if (isDown)
                {
                    sb.AppendLine("	INNER JOIN [" + tbNotExistsData + "] B ON A.RetailOrderID = B.RetailOrderIDExists	");
                }
                else
                {
                    sb.AppendLine("	INNER JOIN [" + tbNotExistsData + "] B ON A.RetailOrderID = B.RetailOrderID	");
                }
                sb.AppendLine("	INNER JOIN KS2_Logistics C ON A.LogisticsID = C.LogisticsID	");
                sb.AppendLine("	WHERE 1 = 1	");
                sb.AppendLine("		AND ISNULL(A.LogisticsProductCode,'') = ''	");
                sb.AppendLine("		AND ISNULL(C.ProductCode,'') <> ''	");
                using (DbCommand cmd = db.GetSqlStringCommand(sb.ToString()))
                {
                    cmd.Connection = conn;
                    if (trans != null)
                    {
                        cmd.Transaction = trans;
                    }
                    Torvoza.Central.Tool.ExecuteNonQueryForLog(cmd);
                }

                #endregion 根据物流编码 存在顺丰物流编码协议信息

                #endregion 处理订单业务顺丰物流号 end
            }
            catch (Exception ex)
            {
                Log.Instance.SaveLog("KS2_RetailOrderProcess.UpdateLogisticsProductCode", ex);
            }
        }
    }
}
