/*
 * Runs pass/fail checks over a DataTable of retail order IDs before an order operation. Each check
 * reads order state, moves each failing row into ErrorData as a RetailOrderID, a negative Code and
 * a Msg, and removes it from dtPassData, so the same two tables can be passed through several
 * checks in a row. Some checks read columns already in dtPassData and load them through
 * GetRetailOrderData or GetRetailOrderBaseData only when they are missing. The loaders replace the
 * caller's table with a fresh one, which is why most parameters are ref. Database-backed checks
 * bulk-load the passed rows into a temporary table on one open connection, join SQL against it,
 * and drop it before the connection closes. ErrorData must already have RetailOrderID, Code and
 * Msg columns.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Torvoza.Core;
using System.Data;
using Torvoza.Common.Dal;
using Microsoft.Practices.EnterpriseLibrary.Data;
using System.Data.Common;
using Torvoza.Kingshop.NewDal;

namespace Torvoza.Kingshop.NewDal
{
    /// <summary>
    /// 业务数据检查
    /// </summary>
    public class KS2_RetailOrderCheck
    {
        /// <summary>
        /// 获取零售订单数据
        /// </summary>
        /// <param name="dtPassData"></param>
        public void GetRetailOrderData(ref DataTable dtPassData)
        {

            // Replaces dtPassData with one row per matching order, or more when an order has
            // several check rows, carrying the status columns that the in-memory checks read, such
            // as PlatformID, NotifyPinJun, OrderType, ProcessStatus, CheckID, OperatorStatusID,
            // OrderStatusID, SaleTypeID and StockType. IDs that are not in KS2_RetailOrder are
            // absent from the result, and they are not written anywhere else either.
            var database = DatabaseService.NewDatabase();

            // One builder is reused for every statement and cleared with Length = 0 between them,
            // so the catch block logs the SQL that was being built or run when the failure
            // happened.
            var loader = new StringBuilder();
            DbCommand cmd = null;

            try
            {
                #region 字段转换处理

                // Keeps only the RetailOrderID column, compared case-insensitively, so the
                // temporary table holds just the IDs. The loop runs backwards so that RemoveAt
                // does not shift columns that have not been visited yet.
                for (int index = dtPassData.Columns.Count - 1; index >= 0; index--)
                {
                    if (dtPassData.Columns[index].ColumnName.ToUpper() != "RetailOrderID".ToUpper())
                        dtPassData.Columns.RemoveAt(index);
                }
                #endregion
                // Every statement below is given this same open connection, so the temporary
                // tables created by earlier statements are used and dropped on the connection that
                // made them.
                using (DbConnection connection = database.CreateConnection())
                {
                    connection.Open();

                    //导入临时表
                    var tmpPassData = Tool.DataTableToSqlTmpTable(database, connection, dtPassData);

                    //检查零售订单是否已存在验货单,已出货订单等

                    string tmpCheckDataTable = DatabaseService.NewTempTableName();
                    loader.Length = 0;
                    // Collects check records from Check/CheckGoods and from CheckL/CheckLGoods for
                    // the passed orders. Goods lines whose status is 退货 (return) are skipped, and
                    // a NULL status counts as empty, so it is kept. DISTINCT applies to each
                    // branch separately and UNION ALL keeps both branches, so one order can yield
                    // several rows, for example one per distinct goods status.
                    loader.AppendLine("SELECT DISTINCT C.CheckID, C.CheckTime, C.Operator, C.RetailOrderID, CG.[Status] ");
                    // In a UNION, the INTO on the first branch creates the table from the combined
                    // result of both branches.
                    loader.AppendLine("INTO  " + tmpCheckDataTable);
                    loader.AppendLine("FROM [Check] C");
                    loader.AppendLine("     INNER JOIN [CheckGoods] CG ON C.CheckID = CG.CheckID");
                    loader.AppendLine("WHERE 1 = 1");
                    loader.AppendLine("  AND ISNULL(CG.[Status],'') <> '退货'");
                    loader.AppendLine("  AND EXISTS (SELECT 1 FROM [" + tmpPassData + "] T WHERE C.RetailOrderID = T.RetailOrderID)");
                    loader.AppendLine("UNION ALL");
                    loader.AppendLine("SELECT DISTINCT CL.CheckID, CL.CheckTime, CL.Operator, CL.RetailOrderID, CLG.[Status]");
                    loader.AppendLine("FROM [CheckL] CL ");
                    loader.AppendLine("     INNER JOIN [CheckLGoods] CLG ON CL.CheckID = CLG.CheckID");
                    loader.AppendLine("WHERE 1 = 1");
                    loader.AppendLine("  AND ISNULL(CLG.[Status],'') <> '退货'");
                    loader.AppendLine("  AND EXISTS (SELECT 1 FROM [" + tmpPassData + "] T WHERE CL.RetailOrderID = T.RetailOrderID)");

                    using (cmd = database.GetSqlStringCommand(loader.ToString()))
                    {
                        cmd.Connection = connection;
                        // The statement only fills the check table, which the next query
                        // left-joins on RetailOrderID.
                        cmd.ExecuteNonQuery();
                    }

                    string tmpTable = DatabaseService.NewTempTableName();
                    loader.Length = 0;
                    // The LEFT JOIN to the check table repeats an order once per matching check
                    // row, and an order with no check row gets a NULL CheckID. ProcessStatus maps
                    // as follows: NULL or 0 gives '', 1 gives 已接单 (accepted), and any other value,
                    // such as 2, gives 已发货 (shipped). CheckOrderStatus compares against these
                    // exact strings.
                    loader.AppendLine("SELECT  A.RetailOrderID,A.PlatformID,CAST(ISNULL(A.NotifyPinJun,0) AS BIT) NotifyPinJun");
                    loader.AppendLine("\t\t, VC.CheckID");
                    loader.AppendLine("\t\t, a.IsPrintExpress,a.EExpressType");
                    loader.AppendLine("\t\t, CASE WHEN ISNULL(KPO.ProcessStatus, 0) = 0 THEN '' ELSE (CASE WHEN KPO.ProcessStatus = 1 THEN '已接单' ELSE '已发货' END ) END ProcessStatus");
                    loader.AppendLine("\t\t, VC.CheckTime");
                    loader.AppendLine("     , ISNULL(KPO.IsExamine,0) IsExamine,A.OrderType,A.OperatorStatusID,A.VerificationCode");
                    // IsOwnPick is true only when OrderType is 2. OwnPickStatusName is 待提货 for
                    // OwnPickStatus 0, 已提货 for 1, and '' for any other value or any other order
                    // type.
                    loader.AppendLine("     ,CAST((CASE WHEN A.OrderType=2 THEN 1 ELSE 0 END) AS bit) IsOwnPick,A.OwnPickStatus,CASE WHEN A.OrderType=2 AND A.OwnPickStatus=0 THEN '待提货' WHEN A.OrderType=2 AND A.OwnPickStatus=1 THEN '已提货' ELSE '' END AS OwnPickStatusName");
                    loader.AppendLine("     ,A.OwnPickCustomer_ID,A.OrderStatusID,A.SaleTypeID");
                    // StockType is 1 when Customer_Id is NULL or empty and 2 otherwise.
                    loader.AppendLine(",CASE WHEN ISNULL(A.Customer_Id,'')='' THEN 1 ELSE 2 END AS StockType");
                    loader.AppendLine("FROM KS2_RetailOrder A ");
                    loader.AppendLine("     LEFT JOIN [" + tmpCheckDataTable + "] VC ON A.RetailOrderID = VC.RetailOrderID");
                    loader.AppendLine("     LEFT JOIN KS2_ProcessOrder KPO  ON A.RetailOrderID = KPO.RetailOrderID");
                    loader.AppendLine("WHERE 1 = 1");
                    loader.AppendLine("  AND EXISTS (SELECT 1 FROM [" + tmpPassData + "] T WHERE A.RetailOrderID = T.RetailOrderID)");

                    using (cmd = database.GetSqlStringCommand(loader.ToString()))
                    {
                        cmd.Connection = connection;
                        // DbCommand.CommandTimeout is measured in seconds.
                        cmd.CommandTimeout = 1000;
                        var ds = database.ExecuteDataSet(cmd);
                        // The table is renamed and then copied, so the caller receives a
                        // standalone PassData table.
                        ds.Tables[0].TableName = "PassData";
                        //连接不会被droptable成功，所以需要在这里释放资源之后，在连接关闭。
                        DatabaseService.DropTable(connection, tmpPassData);
                        // Assigning through ref replaces the caller's table. Any columns the
                        // caller had besides RetailOrderID were already removed above, and only
                        // the selected columns come back.
                        dtPassData = ds.Tables[0].Copy();
                    }
                }
            }
            catch (Exception ex)
            {
                // The SQL text is logged next to the exception before it is rethrown, so a failing
                // statement can be read from the log.
                Log.Instance.SaveLog("KS2_RetailOrderProcess.CheckRetailOrderData", ex, loader.ToString());
                throw ex;
            }
        }

        /// <summary>
        /// 检查特殊平台
        /// </summary>
        public void CheckSpecialPlatform(DataTable dtPassData, DataTable ErrorData)
        {
            // Depends on PlatformID, NotifyPinJun, OrderType and RetailOrderID already being
            // present, normally from GetRetailOrderData, because this method loads nothing itself.
            // The loop runs backwards so that removing the current row leaves the unvisited lower
            // indices unchanged.
            for (int index = dtPassData.Rows.Count - 1; index >= 0; index--)
            {
                DataRow dr = dtPassData.Rows[index];
                // PlatformID is trimmed and compared as a string, so " 27" matches 27 while "027"
                // does not.
                string platFormID = ConvertService.ConvertToString(dr["PlatformID"]).Trim();
                // The first branch wins: a platform 27 row with NotifyPinJun set is reported with
                // -140 and is never tested against the OrderType rule.
                if (platFormID == "27" && ConvertService.ConvertToBool(dr["NotifyPinJun"]))
                {
                    //唯品会并且通知品骏
                    DataRow errorDr = ErrorData.NewRow();
                    errorDr["RetailOrderID"] = ConvertService.ConvertToString(dr["RetailOrderID"]);
                    errorDr["Code"] = -140;
                    errorDr["Msg"] = "唯品会OXO已经通知品骏，不能拒单";
                    ErrorData.Rows.Add(errorDr);
                    dtPassData.Rows.RemoveAt(index);
                }
                else if ((platFormID == "18" || platFormID == "20" || platFormID == "37") && ConvertService.ConvertToString(dr["OrderType"]) == "2")
                {
                    //微商城订单或者京东到家或者有赞
                    DataRow errorDr = ErrorData.NewRow();
                    errorDr["RetailOrderID"] = ConvertService.ConvertToString(dr["RetailOrderID"]);
                    errorDr["Code"] = -150;
                    errorDr["Msg"] = "线上自提不允许操作拒单";
                    ErrorData.Rows.Add(errorDr);
                    dtPassData.Rows.RemoveAt(index);
                }
            }
        }
        /// <summary>
        /// 检查订单状态是否可货退
        /// </summary>
        public void CheckOrderStatus(DataTable dtPassData, DataTable ErrorData)
        {
            // Each row gets at most one error, tested in this order: shipped (-110), then an
            // existing check record (-120), then an operator status outside the allowed set
            // (-130). For example, a row with ProcessStatus '', no CheckID and OperatorStatusID 5
            // falls through to -130.
            for (int index = dtPassData.Rows.Count - 1; index >= 0; index--)
            {
                DataRow dr = dtPassData.Rows[index];
                if (ConvertService.ConvertToString(dr["ProcessStatus"]) == "已发货")
                {
                    //订单状态为已发货·
                    DataRow errorDr = ErrorData.NewRow();
                    errorDr["RetailOrderID"] = ConvertService.ConvertToString(dr["RetailOrderID"]);
                    errorDr["Code"] = -110;
                    errorDr["Msg"] = "订单已发货，不允许该操作";
                    ErrorData.Rows.Add(errorDr);
                    dtPassData.Rows.RemoveAt(index);
                }
                else if (!string.IsNullOrEmpty(ConvertService.ConvertToString(dr["CheckID"])))
                {
                    //CheckL
                    DataRow errorDr = ErrorData.NewRow();
                    errorDr["RetailOrderID"] = ConvertService.ConvertToString(dr["RetailOrderID"]);
                    errorDr["Code"] = -120;
                    errorDr["Msg"] = "仅操作未接单、已接单状态的未发货订单";
                    ErrorData.Rows.Add(errorDr);
                    dtPassData.Rows.RemoveAt(index);
                }
                else if (!(new[] { 0, 1, 2, 3, 4, 9 }.Contains(ConvertService.ConvertToInt(dr["OperatorStatusID"]))))
                {
                    DataRow errorDr = ErrorData.NewRow();
                    errorDr["RetailOrderID"] = ConvertService.ConvertToString(dr["RetailOrderID"]);
                    errorDr["Code"] = -130;
                    errorDr["Msg"] = "订单已出货或已关闭，不允许该操作";
                    ErrorData.Rows.Add(errorDr);
                    dtPassData.Rows.RemoveAt(index);
                }
            }
        }

        /// <summary>
        /// 检查是否已配货或者待提货
        /// </summary>
        public void CheckPickedUp(DataTable dtPassData, DataTable ErrorData)
        {
            // This option value is read on every call. OrderType 2 rows are rejected below unless
            // the option is set to 1.
            bool IsOwnPickAllowManualRejection = ConvertService.ConvertToBool(Torvoza.Fgs.DAL.OptionsSetNet.GetOptionDataByName("KS_IsOwnPickAllowManualRejection") == "1");
            // The option is read once per call, before the loop, so every row in this call is
            // judged against the same setting.
            for (int index = dtPassData.Rows.Count - 1; index >= 0; index--)
            {
                DataRow dr = dtPassData.Rows[index];
                // When the option is on, this check rejects nothing. When it is off, every
                // OrderType "2" row is moved to ErrorData with code -130, the same code that
                // CheckOrderStatus uses for a different reason.
                if (!IsOwnPickAllowManualRejection && ConvertService.ConvertToString(dr["OrderType"]) == "2")//自提订单
                {
                    //线上自提订单不允许操作拒单，转单等
                    DataRow errorDr = ErrorData.NewRow();
                    errorDr["RetailOrderID"] = ConvertService.ConvertToString(dr["RetailOrderID"]);
                    errorDr["Code"] = -130;
                    errorDr["Msg"] = "自提订单不允许操作拒单";
                    ErrorData.Rows.Add(errorDr);
                    dtPassData.Rows.RemoveAt(index);
                }

            }

        }

        /// <summary>
        /// 检查商品信息接口业务
        /// </summary>
        /// <param name="dtPassData"></param>
        /// <param name="ErrorData"></param>
        public void UpdateGoodsInfoCheckOrderStatus(ref DataTable dtPassData, ref DataTable ErrorData)
        {
            //先查询订单数据
            if (!dtPassData.Columns.Contains("operatorStatusID") || !dtPassData.Columns.Contains("orderStatusID"))
            {
                // Loading replaces the table through GetRetailOrderData, so the only caller
                // columns that survive are RetailOrderID and the loaded ones.
                GetRetailOrderData(ref dtPassData);
            }
            // The order statuses are compared as strings, so "1", "2" and "3" pass while a value
            // such as "01" would not.
            List<string> listOrderStatus = new List<string> { "1", "2", "3" };
            for (int index = dtPassData.Rows.Count - 1; index >= 0; index--)
            {
                DataRow dr = dtPassData.Rows[index];
                // A row passes only when operatorStatusID is "0" and orderStatusID is 1, 2 or 3.
                // For example, operatorStatusID 0 with orderStatusID 4 is rejected with -140, and
                // so is operatorStatusID 1 with orderStatusID 2.
                if (ConvertService.ConvertToString(dr["operatorStatusID"]) != "0" || !listOrderStatus.Contains(ConvertService.ConvertToString(dr["orderStatusID"])))
                {
                    DataRow errorDr = ErrorData.NewRow();
                    errorDr["RetailOrderID"] = ConvertService.ConvertToString(dr["RetailOrderID"]);
                    errorDr["Code"] = -140;
                    errorDr["Msg"] = "订单状态不允许修改商品信息";
                    ErrorData.Rows.Add(errorDr);
                    dtPassData.Rows.RemoveAt(index);
                }
            }
        }

        public void CheckReturnGoodsQuantity(ref DataTable dtPassData, ref DataTable ErrorData)
        {

            // Flags orders for which the returned quantity of some barcode exceeds the ordered
            // quantity. The caller's table object is changed in place: other columns are removed
            // and failing rows are deleted.
            var database = DatabaseService.NewDatabase();

            var loader = new StringBuilder();
            DbCommand cmd = null;

            try
            {

                // This comparison is case-sensitive, unlike the ToUpper comparison in
                // GetRetailOrderData, so a column named "retailorderid" is removed here.
                for (int index = dtPassData.Columns.Count - 1; index >= 0; index--)
                {
                    if (dtPassData.Columns[index].ColumnName != "RetailOrderID")
                        dtPassData.Columns.RemoveAt(index);
                }

                using (DbConnection connection = database.CreateConnection())
                {
                    connection.Open();

                    //导入临时表
                    var tmpPassData = Tool.DataTableToSqlTmpTable(database, connection, dtPassData);

                    loader.AppendLine("SELECT DISTINCT  T1.RetailOrderID FROM ");

                    // T1 totals the quantities of the return applications per order and barcode
                    // and flips the sign, counting only applications whose Status is not 2. For
                    // example, lines summing to -3 give 3.
                    loader.AppendLine("(SELECT A.RetailOrderID,B.BarCode,SUM(B.Quantity)*-1 Quantity");
                    loader.AppendLine("FROM KS2_RenoticeApply A");
                    loader.AppendLine("INNER JOIN KS2_RenoticeApplyGoods B ON A.RenoticeApplyID = B.RenoticeApplyID");
                    loader.AppendLine("WHERE A.[Status] <>2 ");
                    loader.AppendLine("  AND EXISTS (SELECT 1 FROM [" + tmpPassData + "] T WHERE A.RetailOrderID = T.RetailOrderID)");

                    loader.AppendLine("GROUP BY A.RetailOrderID, B.Barcode) T1");

                    loader.AppendLine("");
                    loader.AppendLine("LEFT JOIN ");
                    // T2 totals the ordered quantity per order and barcode from the order's goods
                    // lines.
                    loader.AppendLine("(SELECT A.RetailOrderID,B.BarCode,SUM(B.Quantity) Quantity");
                    loader.AppendLine("FROM KS2_RetailOrder A");
                    loader.AppendLine("INNER JOIN KS2_RetailOrderGoods B ON A.RetailOrderID = B.RetailOrderID");
                    loader.AppendLine("WHERE EXISTS (SELECT 1 FROM [" + tmpPassData + "] T WHERE A.RetailOrderID = T.RetailOrderID)");

                    loader.AppendLine("GROUP BY A.RetailOrderID,B.BarCode) T2");
                    loader.AppendLine("ON T1.RetailOrderID=T2.RetailOrderID AND T1.BarCode=T2.BarCode");

                    // A barcode that appears in the returns but not in the order compares against
                    // 0. Continuing the example, 3 > 2 flags the order, and DISTINCT reports it
                    // once even when several barcodes exceed their ordered quantity.
                    loader.AppendLine("WHERE T1.Quantity>ISNULL(T2.Quantity,0)");

                    loader.AppendLine("");

                    using (cmd = database.GetSqlStringCommand(loader.ToString()))
                    {
                        cmd.Connection = connection;
                        cmd.CommandTimeout = 1000;
                        var ds = database.ExecuteDataSet(cmd);
                        foreach (DataRow dr in ds.Tables[0].Rows)
                        {
                            // The ID is placed inside quotes in a DataTable.Select filter
                            // expression. Every passed row with that ID is moved, so duplicated
                            // IDs all become errors.
                            DataRow[] dra = dtPassData.Select(string.Format("RetailOrderID='{0}'", dr["RetailOrderID"]));
                            foreach (DataRow dw in dra)
                            {
                                DataRow errorDr = ErrorData.NewRow();
                                errorDr["RetailOrderID"] = ConvertService.ConvertToString(dw["RetailOrderID"]);
                                errorDr["Code"] = -150;
                                errorDr["Msg"] = "退货数量已超过订货数量";
                                ErrorData.Rows.Add(errorDr);
                                dtPassData.Rows.Remove(dw);
                            }
                        }
                        //连接不会被droptable成功，所以需要在这里释放资源之后，在连接关闭。
                        DatabaseService.DropTable(connection, tmpPassData);
                    }
                }

            }
            catch (Exception)
            {
                // Rethrows without logging, unlike the other database checks in this class.
                throw;
            }
        }

        /// <summary>
        /// 检查零售订单状态能否退货 退货接口 
        /// </summary>
        /// <param name="dtPassData"></param>
        /// <param name="ErrorData"></param>
        public void ReturnGoodsCheckOrderStatus(ref System.Data.DataTable dtPassData, ref System.Data.DataTable ErrorData)
        {
            //先查询订单数据
            if (!dtPassData.Columns.Contains("OperatorStatusID") || !dtPassData.Columns.Contains("SaleTypeID"))
            {
                // Loads through GetRetailOrderData when either column is missing, which also
                // brings in StockType.
                GetRetailOrderData(ref dtPassData);
            }

            // Each row is tested in order: OperatorStatusID must be 5 (-160), then SaleTypeID must
            // be 0 (-170). The first rule that fails decides the code.
            for (int index = dtPassData.Rows.Count - 1; index >= 0; index--)
            {
                DataRow dr = dtPassData.Rows[index];
                //必须是已出货的零售订单才需要退货
                if (ConvertService.ConvertToInt(dr["OperatorStatusID"]) != 5)
                {
                    DataRow errorDr = ErrorData.NewRow();
                    errorDr["RetailOrderID"] = ConvertService.ConvertToString(dr["RetailOrderID"]);
                    errorDr["Code"] = -160;
                    errorDr["Msg"] = "必须是已出货的零售订单才可以进行退货";
                    ErrorData.Rows.Add(errorDr);
                    dtPassData.Rows.RemoveAt(index);
                }
                else if (ConvertService.ConvertToInt(dr["SaleTypeID"]) != 0)
                {
                    DataRow errorDr = ErrorData.NewRow();
                    errorDr["RetailOrderID"] = ConvertService.ConvertToString(dr["RetailOrderID"]);
                    errorDr["Code"] = -170;
                    errorDr["Msg"] = "预售的订单不能在后台操作退货，请到销售门店按单退货";
                    ErrorData.Rows.Add(errorDr);
                    dtPassData.Rows.RemoveAt(index);
                }
                else if (ConvertService.ConvertToInt(dr["StockType"]) == 1 && ConvertService.ConvertToInt(dr["SaleTypeID"]) == 2)
                {
                    DataRow errorDr = ErrorData.NewRow();
                    errorDr["RetailOrderID"] = ConvertService.ConvertToString(dr["RetailOrderID"]);
                    errorDr["Code"] = -180;
                    errorDr["Msg"] = "预售的订单不能退货，请检查选择的订单";
                    ErrorData.Rows.Add(errorDr);
                    dtPassData.Rows.RemoveAt(index);
                }
            }
        }

        public void CheckOrderStatusLessThanNum(ref System.Data.DataTable dtPassData, ref System.Data.DataTable ErrorData, int num = 5)
        {
            //先查询订单数据
            if (!dtPassData.Columns.Contains("OrderStatusID"))
            {
                // Only OrderStatusID is needed here, but the full GetRetailOrderData load runs
                // when it is missing.
                GetRetailOrderData(ref dtPassData);
            }
            for (int index = dtPassData.Rows.Count - 1; index >= 0; index--)
            {
                DataRow dr = dtPassData.Rows[index];
                //货到付款 没有发货之前可以操作修改
                if (ConvertService.ConvertToInt(dr["OrderStatusID"]) >= num)
                {
                    DataRow errorDr = ErrorData.NewRow();
                    errorDr["RetailOrderID"] = ConvertService.ConvertToString(dr["RetailOrderID"]);
                    errorDr["Code"] = -170;
                    errorDr["Msg"] = string.Format("零售订单状态异常,当前订单状态为[{0}]", ConvertService.ConvertToInt(dr["OrderStatusID"]));
                    ErrorData.Rows.Add(errorDr);
                    dtPassData.Rows.RemoveAt(index);
                }
            }

        }

        public void GetRetailOrderBaseData(ref System.Data.DataTable dtPassData, string joinStr = "", string fieldsStr = "*", string whereStr = " 1=1", List<string> notRemoveField = null)
        {
            // Loads KS2_RetailOrder columns for the passed IDs through an INNER JOIN, so IDs that
            // are not found drop out of the result silently. fieldsStr, joinStr and whereStr are
            // pasted into the SQL as text: alias a is the order table and alias b is the temporary
            // table of passed rows.
            var database = DatabaseService.NewDatabase();

            var loader = new StringBuilder();

            // RetailOrderID is appended unless fieldsStr already mentions it in any case or uses
            // "*". For example, "a.OrderStatusID" becomes "a.OrderStatusID,RetailOrderID ", while
            // "a.OperatorStatusID,a.RetailOrderID" is left unchanged.
            if (!fieldsStr.ToUpper().Contains("RetailOrderID".ToUpper()) && !fieldsStr.Contains("*"))
            {
                fieldsStr = fieldsStr + ",RetailOrderID ";
            }
            if (notRemoveField == null)
            {
                notRemoveField = new List<string>();
            }
            // RetailOrderID is always kept for the join. A list passed in by the caller gains this
            // entry when it does not already have it.
            if (notRemoveField.Count(s => s.Equals("RetailOrderID", StringComparison.OrdinalIgnoreCase)) == 0)
            {
                notRemoveField.Add("RetailOrderID");
            }
            DbCommand cmd = null;

            try
            {
                #region 字段转换处理

                // Only RetailOrderID and the columns named in notRemoveField, matched
                // case-insensitively, stay in the temporary table. This is how callers compare a
                // column they supply, such as b.OperatorStatusID, with the current database value.
                for (int index = dtPassData.Columns.Count - 1; index >= 0; index--)
                {
                    string name = dtPassData.Columns[index].ColumnName;
                    if (notRemoveField.Count(s => s.Equals(name, StringComparison.OrdinalIgnoreCase)) == 0)
                        dtPassData.Columns.RemoveAt(index);
                }

                #endregion

                using (DbConnection connection = database.CreateConnection())
                {
                    connection.Open();

                    //导入临时表
                    var tmpPassData = Tool.DataTableToSqlTmpTable(database, connection, dtPassData);

                    loader.AppendLine("SELECT " + fieldsStr + " FROM KS2_RetailOrder a ");
                    // joinStr follows directly after this ON clause, so a joinStr that begins with
                    // AND extends the join condition rather than adding a new join.
                    loader.AppendLine("INNER JOIN " + tmpPassData + " b ON a.RetailOrderID=b.RetailOrderID");
                    loader.AppendLine(joinStr);
                    loader.AppendLine("WHERE " + whereStr);

                    using (cmd = database.GetSqlStringCommand(loader.ToString()))
                    {
                        cmd.Connection = connection;
                        cmd.CommandTimeout = 1000;
                        var ds = database.ExecuteDataSet(cmd);
                        ds.Tables[0].TableName = "PassData";
                        //连接不会被droptable成功，所以需要在这里释放资源之后，在连接关闭。
                        DatabaseService.DropTable(connection, tmpPassData);
                        // Replaces the caller's table with the query result. With fieldsStr "*",
                        // this includes the columns of both the order table and the temporary
                        // table.
                        dtPassData = ds.Tables[0].Copy();
                    }
                }
            }
            catch (Exception ex)
            {
                Log.Instance.SaveLog("KS2_RetailOrderProcess.CheckRetailOrderData", ex, loader.ToString());
                throw ex;
            }
        }

        public void CheckOperatorStatusEqualNum(ref System.Data.DataTable dtPassData, ref System.Data.DataTable ErrorData, int num = 4)
        {
            //先查询订单数据
            if (!dtPassData.Columns.Contains("OperatorStatusID"))
            {
                // Loads only OperatorStatusID and RetailOrderID when the column is missing, which
                // is lighter than GetRetailOrderData.
                GetRetailOrderBaseData(ref dtPassData, "", "a.OperatorStatusID,a.RetailOrderID");
            }
            string operatorName = "";
            // Looks up the display name of status num for the message. When no row exists,
            // operatorName stays empty and the message ends after 零售订单状态为.
            DataTable dtOS = Torvoza.Common.Dal.Commons.GetTableData("KS2_OperatorStatus", " top 1 * ", string.Format(" AND ID='{0}'", num)).Tables[0];
            if (dtOS.Rows.Count > 0) operatorName = Torvoza.Kingshop.Commons.UstomConvert.ToString<object>(dtOS.Rows[0]["Status"], "");
            for (int index = dtPassData.Rows.Count - 1; index >= 0; index--)
            {
                DataRow dr = dtPassData.Rows[index];
                // Rejects rows whose status equals num, which defaults to 4, with code -180. Any
                // other status passes.
                if (ConvertService.ConvertToInt(dr["OperatorStatusID"]) == num)
                {
                    DataRow errorDr = ErrorData.NewRow();
                    errorDr["RetailOrderID"] = ConvertService.ConvertToString(dr["RetailOrderID"]);
                    errorDr["Code"] = -180;
                    errorDr["Msg"] = "零售订单状态为" + operatorName;
                    ErrorData.Rows.Add(errorDr);
                    dtPassData.Rows.RemoveAt(index);
                }
            }
        }

        public void CheckSaleTypeIDNotEqualNum(ref System.Data.DataTable dtPassData, ref System.Data.DataTable ErrorData, int num = 0)
        {
            //先查询订单数据
            if (!dtPassData.Columns.Contains("SaleTypeID"))
            {
                // A NULL SaleTypeID is read as 0, so with the default num = 0 orders that have no
                // sale type pass.
                GetRetailOrderBaseData(ref dtPassData, "", "ISNULL(a.SaleTypeID,0) SaleTypeID,a.RetailOrderID");
            }
            for (int index = dtPassData.Rows.Count - 1; index >= 0; index--)
            {
                DataRow dr = dtPassData.Rows[index];
                // Any value other than num fails. With num = 0, SaleTypeID 1 or 2 is rejected with
                // -190.
                if (ConvertService.ConvertToInt(dr["SaleTypeID"]) != num)
                {
                    DataRow errorDr = ErrorData.NewRow();
                    errorDr["RetailOrderID"] = ConvertService.ConvertToString(dr["RetailOrderID"]);
                    errorDr["Code"] = -190;
                    errorDr["Msg"] = "订单为预售自提或者预售直发";
                    ErrorData.Rows.Add(errorDr);
                    dtPassData.Rows.RemoveAt(index);
                }
            }
        }

        public void CheckExistRefund(ref System.Data.DataTable dtPassData, ref System.Data.DataTable ErrorData)
        {
            // The whole dtPassData, with all its columns, is loaded into the temporary table
            // because no columns are removed here. This method has no try/catch, so SQL errors
            // propagate without being logged.
            var database = DatabaseService.NewDatabase();

            var loader = new StringBuilder();

            using (DbConnection connection = database.CreateConnection())
            {
                connection.Open();

                //导入临时表
                var tmpPassData = Tool.DataTableToSqlTmpTable(database, connection, dtPassData);

                #region 生成临时表
                string tmpTableName = Tool.NewTempTableName();
                // Copies every order whose own ID or MergeRetailOrderID matches a passed ID.
                // Passing a merged order therefore also brings in the orders merged into it.
                loader.AppendLine("SELECT  a.* INTO " + tmpTableName + " FROM KS2_RetailOrder a ");
                loader.AppendLine("INNER JOIN " + tmpPassData + " c ON a.RetailOrderID=c.RetailOrderID or a.MergeRetailOrderID=c.RetailOrderID");
                loader.AppendLine("WHERE 1=1");

                using (DbCommand cmd = database.GetSqlStringCommand(loader.ToString()))
                {
                    cmd.Connection = connection;
                    cmd.ExecuteNonQuery();
                }
                loader.Clear();
                #endregion


                // Reports the merge parent ID when MergeRetailOrderID is set and the order's own
                // ID otherwise. For example, if order X has MergeRetailOrderID M and a goods line
                // with RefundStatus SUCCESS, the result is M, and the passed row M is rejected.
                loader.AppendLine("SELECT distinct CASE WHEN ISNULL(A.MergeRetailOrderID,'')='' THEN  A.RetailOrderID ELSE A.MergeRetailOrderID END RetailOrderID FROM " + tmpTableName + " A");
                loader.AppendLine(" INNER JOIN KS2_RetailOrderGoods B ON A.RetailOrderID=B.RetailOrderID");
                // A WAIT_SELLER_AGREE line counts only when the order's KS2_RefundGoodsCanSorting
                // option is not '1' or 'TRUE'. A SUCCESS line always counts. This filter sits in
                // the INNER JOIN condition, which has the same effect as a WHERE clause.
                loader.AppendLine(" AND (ISNULL(B.RefundStatus, '') = 'SUCCESS'  or (ISNULL(B.RefundStatus, '') = 'WAIT_SELLER_AGREE'");
                loader.AppendLine(" and NOT EXISTS(SELECT 1 FROM KS2_Options CA  WHERE CA.KSCustomer_ID = A.KSCustomer_ID AND CA.[Key] = 'KS2_RefundGoodsCanSorting' AND (CA.[Data] = '1' OR CA.[Data] = 'TRUE') ) ) )");

                using (DbCommand cmd = database.GetSqlStringCommand(loader.ToString()))
                {
                    cmd.Connection = connection;
                    cmd.CommandTimeout = 1000;
                    var ds = database.ExecuteDataSet(cmd);
                    //连接不会被droptable成功，所以需要在这里释放资源之后，在连接关闭。
                    DatabaseService.DropTable(connection, tmpPassData);
                    //连接不会被droptable成功，所以需要在这里释放资源之后，在连接关闭。
                    DatabaseService.DropTable(connection, tmpTableName);
                    for (int index = ds.Tables[0].Rows.Count - 1; index >= 0; index--)
                    {
                        // Every passed row with a reported ID is moved with code -180.
                        DataRow[] dra = dtPassData.Select(string.Format("RetailOrderID='{0}'", ds.Tables[0].Rows[index]["RetailOrderID"]));
                        foreach (DataRow dr in dra)
                        {
                            DataRow errorDr = ErrorData.NewRow();
                            errorDr["RetailOrderID"] = ConvertService.ConvertToString(dr["RetailOrderID"]);
                            errorDr["Code"] = -180;
                            errorDr["Msg"] = "存在退款订单";
                            ErrorData.Rows.Add(errorDr);
                            dtPassData.Rows.Remove(dr);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// 检查货到付款等待发货是否已验货
        /// </summary>
        /// <param name="dtPassData"></param>
        /// <param name="ErrorData"></param>
        public void CheckNonPaymentOrderExamineGoods(ref System.Data.DataTable dtPassData, ref System.Data.DataTable ErrorData)
        {
            // Requires both OrderStatusID and the option column. When either is missing, both are
            // loaded together through GetRetailOrderBaseData.
            string joinStr;
            //先查询订单数据
            if (!dtPassData.Columns.Contains("OrderStatusID") || !dtPassData.Columns.Contains("NonPaymentOrderExamineGoods"))
            {
                // The LEFT JOIN keeps orders that have no KS2_NonPaymentOrderExamineGoods option,
                // and their value defaults to '0' in the select list.
                joinStr = " LEFT JOIN KS2_Options c ON a.KSCustomer_ID=c.KSCustomer_ID and c.[KEY]='KS2_NonPaymentOrderExamineGoods' ";
                GetRetailOrderBaseData(ref dtPassData, joinStr, "a.OrderStatusID,a.RetailOrderID,ISNULL(C.DATA,'0') AS NonPaymentOrderExamineGoods ");
            }
            for (int index = dtPassData.Rows.Count - 1; index >= 0; index--)
            {
                DataRow dr = dtPassData.Rows[index];
                //货到付款 没有发货之前可以操作修改
                List<int> listOrderStatus = new List<int> { 4, 5, 6, 8, 14 };

                // When the option value converts to true, this check rejects nothing. Otherwise,
                // OrderStatusID 4, 5, 6, 8 or 14 is rejected with -180. For example, option '0'
                // with status 5 fails, and option '0' with status 3 passes.
                if (!ConvertService.ConvertToBool(dr["NonPaymentOrderExamineGoods"]) && listOrderStatus.Contains(ConvertService.ConvertToInt(dr["OrderStatusID"])))
                {
                    DataRow errorDr = ErrorData.NewRow();
                    errorDr["RetailOrderID"] = ConvertService.ConvertToString(dr["RetailOrderID"]);
                    errorDr["Code"] = -180;
                    errorDr["Msg"] = string.Format("订单当前状态为“{0}”，不是货到付款等待发货或者买家已付款状态", ConvertService.ConvertToInt(dr["OrderStatusID"]));
                    ErrorData.Rows.Add(errorDr);
                    dtPassData.Rows.RemoveAt(index);
                }
            }
        }

        public void CheckOperatorStatusIDModified(ref System.Data.DataTable dtPassData, ref System.Data.DataTable ErrorData)
        {
            // Without both columns the method returns at once, leaving both tables as they were.
            if (!dtPassData.Columns.Contains("OperatorStatusID") || !dtPassData.Columns.Contains("RetailOrderID"))
            {
                return;
            }
            // ErrorData is replaced rather than appended to. Whatever it held before, including
            // errors from earlier checks, is gone from the caller's reference after this call.
            ErrorData = dtPassData.Copy();
            // Alias a holds the current database status and b holds the caller's OperatorStatusID,
            // which is kept through notRemoveField. Rows whose status differs come back with Code
            // -190 and a Msg built from the old name (D) and the new name (C).
            GetRetailOrderBaseData(ref ErrorData, "LEFT JOIN KS2_OperatorStatus C On A.OperatorStatusID=C.ID LEFT JOIN KS2_OperatorStatus D ON B.OperatorStatusID=D.ID",
               "A.RetailOrderID,-190 AS Code,'订单状态已发生改变，已从【'+D.Status+'】改变为【'+C.Status+'】了,请刷新重试' AS Msg", "A.OperatorStatusID<>B.OperatorStatusID", new List<string> { "OperatorStatusID" });
            ErrorData.TableName = "ErrorData";

            // Appends to the ON condition so that only orders whose status is unchanged remain.
            // The "*" returns the columns of both the order table and the temporary table.
            GetRetailOrderBaseData(ref dtPassData, " AND A.OperatorStatusID=B.OperatorStatusID ", "*", " 1=1", new List<string> { "OperatorStatusID" });
        }

        public void CheckIsExistByRetailOrderID(ref DataTable dtPassData, ref DataTable ErrorData)
        {
            // The batch holds two SELECT statements. ds.Tables[1] lists the passed rows whose
            // RetailOrderID is not in KS2_RetailOrder, and only those rows are moved, with code
            // -500 and an empty Msg.
            var database = DatabaseService.NewDatabase();
            var loader = new StringBuilder();
            DbCommand cmd = null;
            try
            {
                using (DbConnection connection = database.CreateConnection())
                {
                    connection.Open();
                    //导入临时表
                    var tmpPassData = Tool.DataTableToSqlTmpTable(database, connection, dtPassData);
                    loader.AppendLine("SELECT A.* FROM " + tmpPassData + "  a ");
                    loader.AppendLine("INNER JOIN KS2_RetailOrder  b ON a.RetailOrderID=b.RetailOrderID");
                    loader.AppendLine("SELECT A.* FROM " + tmpPassData + " A  ");
                    loader.AppendLine("LEFT JOIN KS2_RetailOrder B ON a.RetailOrderID=b.RetailOrderID");
                    loader.AppendLine("WHERE B.RetailOrderID IS NULL");
                    using (cmd = database.GetSqlStringCommand(loader.ToString()))
                    {
                        cmd.Connection = connection;
                        cmd.CommandTimeout = 1000;
                        var ds = database.ExecuteDataSet(cmd);
                        // IDs that exist stay in dtPassData unchanged.
                        for (int index = ds.Tables[1].Rows.Count - 1; index >= 0; index--)
                        {
                            DataRow[] dra = dtPassData.Select(string.Format("RetailOrderID='{0}'", ds.Tables[1].Rows[index]["RetailOrderID"]));
                            foreach (DataRow dr in dra)
                            {
                                DataRow errorDr = ErrorData.NewRow();
                                errorDr["RetailOrderID"] = ConvertService.ConvertToString(dr["RetailOrderID"]);
                                errorDr["Code"] = -500;
                                errorDr["Msg"] = "";
                                ErrorData.Rows.Add(errorDr);
                                dtPassData.Rows.Remove(dr);
                            }
                        }
                        //连接不会被droptable成功，所以需要在这里释放资源之后，在连接关闭。
                        DatabaseService.DropTable(connection, tmpPassData);
                    }
                }
            }
            catch (Exception ex)
            {
                Log.Instance.SaveLog("KS2_RetailOrderProcess.CheckRetailOrderData", ex, loader.ToString());
                throw ex;
            }


        }
        public void CheckOperatorStatusNotIn(ref DataTable dtPassData, ref DataTable ErrorData, string operatorStatusIDs = "2,3,4")
        {
            var database = DatabaseService.NewDatabase();
            var loader = new StringBuilder();
            DbCommand cmd = null;
            // Cleans the list down to numbers: each part is trimmed and kept only if it parses as
            // an int, then the parts are rejoined. For example, "2, 3,x,4" becomes "2,3,4". A null
            // value or a value with no numeric part leaves an empty list, and the resulting IN ()
            // text fails to run, so the error is logged and rethrown.
            operatorStatusIDs = string.Join(",", (operatorStatusIDs ?? "").Split(',')
                .Select(s => s.Trim())
                .Where(s => { int id; return int.TryParse(s, out id); }));
            try
            {
                using (DbConnection connection = database.CreateConnection())
                {
                    connection.Open();
                    //导入临时表
                    var tmpPassData = Tool.DataTableToSqlTmpTable(database, connection, dtPassData);

                    loader.AppendLine("SELECT A.* FROM " + tmpPassData + "  a ");
                    loader.AppendLine("INNER JOIN KS2_RetailOrder  b ON a.RetailOrderID=b.RetailOrderID");
                    loader.AppendLine("WHERE B.OperatorStatusID In (" + operatorStatusIDs + ")");

                    // The second result set, Tables[1], holds passed orders whose current status
                    // is outside the list. These are rejected with -500. Orders missing from
                    // KS2_RetailOrder appear in neither set and stay in dtPassData.
                    loader.AppendLine("SELECT A.* FROM " + tmpPassData + "  a ");
                    loader.AppendLine("INNER JOIN KS2_RetailOrder  b ON a.RetailOrderID=b.RetailOrderID");
                    loader.AppendLine("WHERE B.OperatorStatusID Not In (" + operatorStatusIDs + ")");
                    using (cmd = database.GetSqlStringCommand(loader.ToString()))
                    {
                        cmd.Connection = connection;
                        cmd.CommandTimeout = 1000;
                        var ds = database.ExecuteDataSet(cmd);
                        for (int index = ds.Tables[1].Rows.Count - 1; index >= 0; index--)
                        {
                            DataRow[] dra = dtPassData.Select(string.Format("RetailOrderID='{0}'", ds.Tables[1].Rows[index]["RetailOrderID"]));
                            foreach (DataRow dr in dra)
                            {
                                DataRow errorDr = ErrorData.NewRow();
                                errorDr["RetailOrderID"] = ConvertService.ConvertToString(dr["RetailOrderID"]);
                                errorDr["Code"] = -500;
                                errorDr["Msg"] = "";
                                ErrorData.Rows.Add(errorDr);
                                dtPassData.Rows.Remove(dr);
                            }
                        }
                        //连接不会被droptable成功，所以需要在这里释放资源之后，在连接关闭。
                        DatabaseService.DropTable(connection, tmpPassData);
                    }
                }
            }
            catch (Exception ex)
            {
                Log.Instance.SaveLog("KS2_RetailOrderProcess.CheckRetailOrderData", ex, loader.ToString());
                throw ex;
            }


        }

        /// <summary>
        /// 检查是否已接单的数据
        /// </summary>
        /// <param name="dtPassData"></param>
        /// <param name="ErrorData"></param>
        public void CheckProcessOrder(ref System.Data.DataTable dtPassData, ref System.Data.DataTable ErrorData)
        {
            //先查询订单数据
            if (!dtPassData.Columns.Contains("ProcessStatus") || !dtPassData.Columns.Contains("CheckID"))
            {
                // Loads through GetRetailOrderData when either column is missing. The test below
                // also reads OperatorStatusID, which that load supplies.
                GetRetailOrderData(ref dtPassData);
            }
            for (int index = dtPassData.Rows.Count - 1; index >= 0; index--)
            {
                DataRow dr = dtPassData.Rows[index];

                // A row passes only when OperatorStatusID is 1, ProcessStatus is empty (not
                // accepted or shipped) and no check record exists. Breaking any one of these gives
                // -200.
                if (ConvertService.ConvertToInt(dr["OperatorStatusID"]) != 1 || !string.IsNullOrEmpty(ConvertService.ConvertToString(dr["ProcessStatus"])) || !string.IsNullOrEmpty(ConvertService.ConvertToString(dr["CheckID"])))
                {
                    DataRow errorDr = ErrorData.NewRow();
                    errorDr["RetailOrderID"] = ConvertService.ConvertToString(dr["RetailOrderID"]);
                    errorDr["Code"] = -200;
                    errorDr["Msg"] = "订单当前不是店铺配货中的未接单";
                    ErrorData.Rows.Add(errorDr);
                    dtPassData.Rows.RemoveAt(index);
                }
            }
        }


        public void CheckExistCanMergeOrder(ref System.Data.DataTable dtPassData, ref System.Data.DataTable ErrorData)
        {
            var database = Torvoza.Core.DatabaseService.NewDatabase();
            var loader = new System.Text.StringBuilder();
            using (System.Data.Common.DbConnection connection = database.CreateConnection())
            {
                connection.Open();

                // Only the first row's ID is examined, and other rows are left untouched. An empty
                // dtPassData makes Rows[0] throw before any query runs.
                string retailOrderID = ConvertService.ConvertToString(dtPassData.Rows[0]["RetailOrderID"]).Trim();
                string tmpTableName = Tool.NewTempTableName();
                loader.Length = 0;
                // Finds other unlocked orders on platform 17 with operator status below 5 that
                // share the checked order's non-empty MergedCode and Customer_id, and that are
                // neither split nor merged. The checked ID is sent as a parameter rather than
                // pasted into the SQL text.
                loader.AppendLine(" SELECT DISTINCT A.RetailOrderID, DBO.GetEOrderIDByRetailOrderID(A.RetailOrderID) EOrderID");
                loader.AppendLine("     , (SELECT TOP(1) CA.[Status] FROM KS2_OrderStatus CA WHERE CA.ID = A.OrderStatusID) OrderStatus");
                loader.AppendLine("     , (SELECT TOP(1) CA.[Status] FROM KS2_OperatorStatus CA WHERE CA.ID = A.OperatorStatusID) OperatorStatus");
                loader.AppendLine(" FROM KS2_RetailOrder A ");
                loader.AppendLine(" WHERE A.OperatorStatusID < 5");
                loader.AppendLine("     AND A.PlatformID = 17");
                loader.AppendLine("     AND ISNULL(A.IsLock,0) = 0");
                loader.AppendLine("     AND ISNULL(A.MergedCode,'') <> '' ");
                loader.AppendLine("     AND ISNULL(A.RetailOrderID,'') <> @RetailOrderID ");
                loader.AppendLine("     AND EXISTS (SELECT 1 FROM KS2_RetailOrder CA WHERE CA.RetailOrderID = @RetailOrderID AND ISNULL(CA.MergedCode,'') = ISNULL(A.MergedCode,'') AND CA.Customer_id = A.Customer_id AND ISNULL(A.IsSplit,0) = 0 AND ISNULL(A.IsMerge,0) = 0 ) ");

                using (System.Data.Common.DbCommand cmd = database.GetSqlStringCommand(loader.ToString()))
                {
                    cmd.Connection = connection;
                    database.AddInParameter(cmd, "@RetailOrderID", DbType.String, retailOrderID);
                    var ds = database.ExecuteDataSet(cmd);
                    // The IDs found belong to other orders. When any are found, the checked order
                    // is rejected.
                    if (ds.Tables[0].Rows.Count > 0)
                    {
                        // Uses the trimmed ID from above, so only rows whose ID matches it exactly
                        // are moved, with code -500.
                        DataRow[] dra = dtPassData.Select(string.Format("RetailOrderID='{0}'", retailOrderID));
                        foreach (DataRow dr in dra)
                        {
                            DataRow errorDr = ErrorData.NewRow();
                            errorDr["RetailOrderID"] = ConvertService.ConvertToString(dr["RetailOrderID"]);
                            errorDr["Code"] = -500;
                            errorDr["Msg"] = "当前发货单位存在多张相同合包码的订单";
                            ErrorData.Rows.Add(errorDr);
                            dtPassData.Rows.Remove(dr);
                        }
                    }
                }
            }
        }

        public void DeliveryCheckStockDate(ref DataTable dtPassData, ref DataTable ErrorData)
        {
            var database = Torvoza.Core.DatabaseService.NewDatabase();
            var loader = new System.Text.StringBuilder();
            using (System.Data.Common.DbConnection connection = database.CreateConnection())
            {
                connection.Open();

                //导入临时表
                string tmpPassData = Torvoza.Common.Dal.SqlBulk.DataTableToSqlTmpTable(database, connection, dtPassData);
                string tmpTableInfo = Tool.NewTempTableName();
                loader.Length = 0;
                // Only orders that have a Sorting row take part. Each Sorting row gives the
                // order's warehouse and customer, and an order with several Sorting rows appears
                // once per row.
                loader.AppendLine(" SELECT A.RetailOrderID, A.KSCustomer_ID, B.Warehouse_No, B.Customer_id ");
                loader.AppendLine(" INTO [" + tmpTableInfo + "] ");
                loader.AppendLine(" FROM KS2_RetailOrder A ");
                loader.AppendLine(" INNER JOIN Sorting B ON A.RetailOrderID = B.RetailOrderID ");
                loader.AppendLine(" INNER JOIN [" + tmpPassData + "] CA ON A.RetailOrderID = CA.RetailOrderID ");
                using (DbCommand cmd = database.GetSqlStringCommand(loader.ToString()))
                {
                    cmd.Connection = connection;
                    cmd.ExecuteNonQuery();
                }

                //查询保证库存对应的结存日期(单据日期不能小于结存日期提示如下：当前订单对应的仓库结存日期XX,单据日期不能小于结存日期！）
                string tmpTable = Tool.NewTempTableName();
                loader.Length = 0;
                // Takes the latest stock closing date for each warehouse involved.
                loader.AppendLine(" SELECT A.Warehouse_No, MAX(A.StockDate) StockDate ");
                loader.AppendLine(" INTO [" + tmpTable + "] ");
                loader.AppendLine(" FROM HStock A ");
                loader.AppendLine(" INNER JOIN [" + tmpTableInfo + "] B ON A.Warehouse_No = B.Warehouse_No ");
                loader.AppendLine(" GROUP BY A.Warehouse_No ");
                using (System.Data.Common.DbCommand cmd = database.GetSqlStringCommand(loader.ToString()))
                {
                    cmd.Connection = connection;
                    cmd.ExecuteNonQuery();
                }
                string tmpCheckDataTable = Tool.NewTempTableName();
                loader.Length = 0;
                loader.AppendLine(" SELECT A.RetailOrderID ");
                loader.AppendLine(" INTO [" + tmpCheckDataTable + "] ");
                loader.AppendLine(" FROM [" + tmpTableInfo + "] A ");
                loader.AppendLine(" INNER JOIN [" + tmpTable + "] B ON A.Warehouse_No = B.Warehouse_No ");
                // Style 23 turns the current time into a date-only string, so the comparison works
                // by whole day. If today is day D, a closing date of D-1 passes, while D or later
                // flags the order.
                loader.AppendLine(" WHERE B.StockDate >= CONVERT(VARCHAR(100), GETDATE(), 23) ");
                using (System.Data.Common.DbCommand cmd = database.GetSqlStringCommand(loader.ToString()))
                {
                    cmd.Connection = connection;
                    cmd.ExecuteNonQuery();
                }

                //查询联营对应的结存日期(单据日期不能小于结存日期提示如下：当前订单对应的仓库结存日期XX,单据日期不能小于结存日期！）
                string tmpTableEsta = Tool.NewTempTableName();
                loader.Length = 0;
                // Takes the latest HCStock closing date per customer, but only for customers whose
                // KSCustomer has KS2_DeliveryBuildShopTin or KS2_DeliveryBuildShopCheck set to
                // TRUE or '1'. Other customers are not checked on this side.
                loader.AppendLine(" SELECT A.Customer_ID, MAX(A.StockDate) StockDate ");
                loader.AppendLine(" INTO [" + tmpTableEsta + "] ");
                loader.AppendLine(" FROM HCStock A ");
                loader.AppendLine(" INNER JOIN [" + tmpTableInfo + "] B ON A.Customer_ID = B.Customer_id ");
                loader.AppendLine(" LEFT JOIN KS2_Options OPA ON B.KSCustomer_ID = OPA.KSCustomer_ID AND OPA.[Key] = 'KS2_DeliveryBuildShopTin' AND (ISNULL(OPA.[Data], 'FALSE') = 'TRUE' OR ISNULL(OPA.[Data], '0') = '1') ");
                loader.AppendLine(" LEFT JOIN KS2_Options OPB ON B.KSCustomer_ID = OPB.KSCustomer_ID AND OPB.[Key] = 'KS2_DeliveryBuildShopCheck' AND (ISNULL(OPB.[Data], 'FALSE') = 'TRUE' OR ISNULL(OPB.[Data], '0') = '1') ");
                loader.AppendLine(" WHERE OPA.AutoId IS NOT NULL OR OPB.AutoId IS NOT NULL ");
                loader.AppendLine(" GROUP BY A.Customer_ID ");
                using (System.Data.Common.DbCommand cmd = database.GetSqlStringCommand(loader.ToString()))
                {
                    cmd.Connection = connection;
                    cmd.ExecuteNonQuery();
                }
                loader.Length = 0;
                // Adds the orders flagged by the customer closing date to those already flagged by
                // the warehouse date. An order can be added by both.
                loader.AppendLine(" INSERT INTO [" + tmpCheckDataTable + "] (RetailOrderID) ");
                loader.AppendLine(" SELECT A.RetailOrderID");
                loader.AppendLine(" FROM [" + tmpTableInfo + "] A ");
                loader.AppendLine(" INNER JOIN [" + tmpTableEsta + "] B ON A.Customer_id = B.Customer_ID ");
                loader.AppendLine(" WHERE B.StockDate >= CONVERT(VARCHAR(100), GETDATE(), 23) ");
                using (System.Data.Common.DbCommand cmd = database.GetSqlStringCommand(loader.ToString()))
                {
                    cmd.Connection = connection;
                    cmd.ExecuteNonQuery();
                }
                loader.Length = 0;
                // DISTINCT collapses an order flagged several times into one row. The Code and Msg
                // columns from this query are not read, because the loop below writes its own
                // values.
                loader.AppendLine(" SELECT DISTINCT A.RetailOrderID, -500 AS Code, '单据日期不能小于结存日期！' AS Msg FROM [" + tmpCheckDataTable + "] A ");
                using (System.Data.Common.DbCommand cmd = database.GetSqlStringCommand(loader.ToString()))
                {
                    cmd.Connection = connection;
                    var ds = database.ExecuteDataSet(cmd);
                    for (int index = ds.Tables[0].Rows.Count - 1; index >= 0; index--)
                    {
                        // Every passed row with a flagged ID is moved with code -500, so a
                        // duplicated ID produces one error per row.
                        DataRow[] dra = dtPassData.Select(string.Format("RetailOrderID='{0}'", ds.Tables[0].Rows[index]["RetailOrderID"]));
                        foreach (DataRow dr in dra)
                        {
                            DataRow errorDr = ErrorData.NewRow();
                            errorDr["RetailOrderID"] = ConvertService.ConvertToString(dr["RetailOrderID"]);
                            errorDr["Code"] = -500;
                            errorDr["Msg"] = "单据日期不能小于结存日期";
                            ErrorData.Rows.Add(errorDr);
                            dtPassData.Rows.Remove(dr);
                        }
                    }
                }
            }
        }
    }
}
