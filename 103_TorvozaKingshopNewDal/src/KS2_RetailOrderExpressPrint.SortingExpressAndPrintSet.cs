/*
 * Data access for retail-order express printing. It writes express numbers and logistics onto
 * KS2_RetailOrder rows, removing KS2_ExpressEBill rows that no longer match them. It also updates
 * order status and print flags, checks which express numbers are already in use, and reads and
 * saves per-computer printer settings in KS2_ExpressPrintSet. Most batch methods share one
 * pattern: open one connection, stage the caller's first DataTable as a temporary table on that
 * connection, then run set-based SQL joined to it. On any exception each method logs the SQL text
 * last built in its StringBuilder and rethrows.
 */
using System;
using System.Text;
using Torvoza.Common.Dal;
using Microsoft.Practices.EnterpriseLibrary.Data;
using System.Data;
using System.Data.SqlClient;
using Torvoza.Kingshop.Commons;
using System.Data.Common;
using Torvoza.Core;
using Torvoza.Kingshop.NewDal;

namespace Torvoza.Kingshop.NewDal
{
    /// <summary>
    /// 类    名：  KS2_RetailOrderExpressPrint
    /// 说    明：  零售订单快递单打印数据访问。
    /// </summary>
    public partial class KS2_RetailOrderExpressPrint
    {
        #region 修改快递单号
        /// <summary>
        /// Copies ExpressNo and LogisticsID from dsData.Tables[0] onto KS2_RetailOrder, matched by
        /// RetailOrderID, and returns true when Tool.ExecuteNonQueryForLog reports a positive count
        /// for the update batch. EExpressType, LogisticsProductCode and
        /// ProductCodeBelongLogisticsID are copied only when the input table has a column of that
        /// name. originalData is optional and feeds only the Sorting remark step.
        /// </summary>
        public bool UpdateSortingExpress(DataSet dsData, DataTable originalData = null)
        {
            DbCommand dbCmd;
            DbTransaction dbTransaction = null;
            Database db = DatabaseService.NewDatabase();
            StringBuilder strb = new StringBuilder();
            // Stays false unless the final batch runs and reports affected rows.
            bool result = false;
            try
            {
                using (DbConnection dbCon = db.CreateConnection())
                {
                    dbCon.Open();

                    // The helper receives dbCon, and the table name it returns is spliced into
                    // every statement below, so each of those commands is bound to dbCon rather
                    // than left to open its own connection.
                    string sData = DatabaseService.DataTableToSqlTmpTable(db, dbCon, dsData.Tables[0]);
                    // Stays empty when originalData is null, and the remark statement later checks
                    // for exactly that.
                    string originalTable = "";
                    if (originalData != null)
                    {
                        originalTable = DatabaseService.DataTableToSqlTmpTable(db, dbCon, originalData);
                    }
                    #region 验证订单是否已经出货

                    // This check runs before the transaction begins. If any listed RetailOrderID
                    // has OperatorStatusID 5, the exception ends the call before any delete or
                    // update, so a batch containing one such order changes nothing at all.
                    strb.Length = 0;
                    strb.AppendLine("SELECT A.RetailOrderID ");
                    strb.AppendLine("FROM KS2_RetailOrder A ");
                    strb.AppendLine("WHERE A.OperatorStatusID = 5");
                    strb.AppendLine("AND EXISTS (SELECT 1 FROM [" + sData + "] CA WHERE CA.RetailOrderID = A.RetailOrderID)");
                    using (dbCmd = db.GetSqlStringCommand(strb.ToString()))
                    {
                        dbCmd.Connection = dbCon;
                        DataSet dsInfo = db.ExecuteDataSet(dbCmd);
                        if (dsInfo != null && dsInfo.Tables.Count > 0 && dsInfo.Tables[0].Rows.Count > 0)
                        {
                            throw new Exception("已出货订单不允许修改快递信息");
                        }
                    }
                    #endregion

                    // The transaction covers only the e-bill delete and the update batch that
                    // follow.
                    dbTransaction = dbCon.BeginTransaction();

                    // Removes the e-bill row of a listed order when the stored WaybillCode differs
                    // from the incoming ExpressNo, or when the incoming LogisticsID differs from
                    // the order's current LogisticsID. ISNULL to '' makes NULL and empty compare
                    // equal. Example: stored WaybillCode 'X1' with incoming 'X2' loses its e-bill,
                    // while incoming 'X1' with the same LogisticsID keeps it. This must run before
                    // the update, because afterwards CB.LogisticsID already holds the incoming
                    // value and the logistics comparison could no longer differ.
                    strb.Length = 0;
                    strb.AppendLine("DELETE FROM KS2_ExpressEBill");
                    strb.AppendLine(" WHERE EXISTS(SELECT 1 ");
                    strb.AppendLine("               FROM " + sData + " CA ");
                    strb.AppendLine("               INNER JOIN KS2_RetailOrder CB WITH(NOLOCK) ON CB.RetailOrderID = CA.RetailOrderID");
                    strb.AppendLine("               WHERE CA.RetailOrderID = KS2_ExpressEBill.RetailOrderID");
                    strb.AppendLine("               AND (ISNULL(CA.ExpressNo, '') <> ISNULL(KS2_ExpressEBill.WaybillCode, '')");
                    strb.AppendLine("                    OR ISNULL(CA.LogisticsID, '') <> ISNULL(CB.LogisticsID, '')");
                    strb.AppendLine("                   )");
                    strb.AppendLine("              )");
                    using (dbCmd = db.GetSqlStringCommand(strb.ToString()))
                    {
                        dbCmd.Connection = dbCon;
                        dbCmd.Transaction = dbTransaction;
                        dbCmd.ExecuteNonQuery();
                    }

                    // The inner join to KS2_Logistics on the incoming LogisticsID means an input
                    // row whose LogisticsID has no KS2_Logistics row updates nothing. WHERE 1 = 1
                    // only anchors the clauses that may be appended after it.
                    strb.Length = 0;
                    strb.AppendLine("UPDATE A");
                    strb.AppendLine(" SET ExpressNo = B.ExpressNo");
                    strb.AppendLine(" , LogisticsID = B.LogisticsID");
                    // Optional columns are detected by name on the caller's DataTable, so adding a
                    // column is enough to have it copied. A missing column leaves the stored value
                    // untouched.
                    if (dsData.Tables[0].Columns.Contains("EExpressType"))
                    {
                        strb.AppendLine(" , EExpressType = B.EExpressType");
                    }
                    if (dsData.Tables[0].Columns.Contains("LogisticsProductCode"))
                    {
                        strb.AppendLine(" , LogisticsProductCode = B.LogisticsProductCode");
                    }
                    if (dsData.Tables[0].Columns.Contains("ProductCodeBelongLogisticsID"))
                    {
                        strb.AppendLine(" , ProductCodeBelongLogisticsID = B.ProductCodeBelongLogisticsID");
                    }
                    strb.AppendLine(" FROM KS2_RetailOrder A");
                    strb.AppendLine(" INNER JOIN " + sData + " B ON A.RetailOrderID = B.RetailOrderID");
                    strb.AppendLine(" INNER JOIN KS2_Logistics C ON B.LogisticsID = C.LogisticsID");
                    strb.AppendLine(" WHERE 1 = 1");
                    // Only the presence of an IsExpressPrint column is tested, never its values,
                    // and the remark statement also needs originalData to have been staged.
                    if (dsData.Tables[0].Columns.Contains("IsExpressPrint"))
                    {
                        // The appended statement rewrites Sorting.Remark for each order in
                        // originalData. It keeps the text before the first '；  新送货信息：' marker,
                        // using NULLIF to fall back to the whole length when CHARINDEX finds
                        // nothing. It then appends the marker plus the receiver name, mobile, and
                        // state, city, district and address run together. Because the earlier
                        // marker and everything after it are cut first, repeated calls replace the
                        // previous addition instead of stacking another one.
                        if (!string.IsNullOrEmpty(originalTable))
                        {
                            // 增加补记备注，只补记收件人姓名,手机,地址改变的信息。
                            strb.AppendLine(" UPDATE A SET Remark= substring(cast(Remark as varchar(2000)),0,isnull(nullif(charindex('；  新送货信息：',cast(Remark as varchar(2000))),0),datalength(Remark)))\r\n +'；  新送货信息：'\r\n+B.ReceiverName+'，'\r\n+B.ReceiverMobile+'，'\r\n+B.ReceiverState\r\n+B.ReceiverCity\r\n+B.ReceiverDistrict\r\n+B.ReceiverAddress\r\nfrom Sorting A join " + originalTable + " B on A.RetailOrderID=B.RetailOrderID\r\n");
                        }
                    }

                    // The UPDATE and the optional remark statement go to the server as one command
                    // text inside the transaction, and result reflects the count the logging
                    // helper returns for that whole command.
                    using (dbCmd = db.GetSqlStringCommand(strb.ToString()))
                    {
                        dbCmd.Connection = dbCon;
                        dbCmd.Transaction = dbTransaction;
                        result = (Tool.ExecuteNonQueryForLog(dbCmd) > 0);
                    }

                    // Changes become durable only here, after both the delete and the update batch
                    // have completed.
                    dbTransaction.Commit();
                    return result;
                }
            }
            catch (Exception ex)
            {
                // Logs the method tag, the exception and the SQL text last built, which identifies
                // the step that failed, then rethrows to the caller.
                Log.Instance.SaveLog("KS2_RetailOrderExpressPrint(UpdateSortingExpress)", ex, strb.ToString());
                throw ex;
            }
        }
        #endregion

        #region KS2_RetailOrderLog
        /// <summary>
        /// 修改KS2_RetailOrderLog的插入语句
        /// </summary>
        /// <returns></returns>
        internal DbCommand GetInsertCommand_RetailOrderLog(Database db)
        {
            StringBuilder strb = new StringBuilder();
            strb.Length = 0;
            strb.AppendLine("INSERT INTO [KS2_RetailOrderLog] ([AutoID]");
            strb.AppendLine("                               , [RetailOrderID]");
            strb.AppendLine("                               , [ItemName]");
            strb.AppendLine("                               , [OldValue]");
            strb.AppendLine("                               , [NewValue]");
            strb.AppendLine("                               , [Operator])");
            strb.AppendLine("                         VALUES (@AutoID");
            strb.AppendLine("                               , @RetailOrderID");
            strb.AppendLine("                               , @ItemName");
            strb.AppendLine("                               , @OldValue");
            strb.AppendLine("                               , @NewValue");
            strb.AppendLine("                               , @Operator)");
            using (DbCommand dbCmd = db.GetSqlStringCommand(strb.ToString()))
            {
                // AutoID is sent as a Guid; the remaining parameters are typed AnsiString, which
                // sends them as non-Unicode text.
                db.AddInParameter(dbCmd, "AutoID", DbType.Guid, "AutoID", DataRowVersion.Current);
                db.AddInParameter(dbCmd, "RetailOrderID", DbType.AnsiString, "RetailOrderID", DataRowVersion.Current);
                db.AddInParameter(dbCmd, "ItemName", DbType.AnsiString, "ItemName", DataRowVersion.Current);
                db.AddInParameter(dbCmd, "OldValue", DbType.AnsiString, "OldValue", DataRowVersion.Current);
                db.AddInParameter(dbCmd, "NewValue", DbType.AnsiString, "NewValue", DataRowVersion.Current);
                db.AddInParameter(dbCmd, "Operator", DbType.AnsiString, "Operator", DataRowVersion.Current);
                return dbCmd;
            }
        }
        /// <summary>
        /// 修改KS2_RetailOrderLog的更新语句
        /// </summary>
        /// <returns></returns>
        private DbCommand GetUpdateCommand_RetailOrderLog(Database db)
        {
            StringBuilder strb = new StringBuilder();
            strb.Length = 0;
            strb.AppendLine("UPDATE [KS2_RetailOrderLog] SET [ItemName]      = @ItemName");
            strb.AppendLine("                             , [OldValue]      = @OldValue");
            strb.AppendLine("                             , [NewValue]      = @NewValue");
            strb.AppendLine("                             , [Operator]      = @Operator");

            strb.AppendLine(" WHERE [AutoID] = @OldAutoID");
            using (DbCommand dbCmd = db.GetSqlStringCommand(strb.ToString()))
            {
                db.AddInParameter(dbCmd, "OldAutoID", DbType.Guid, "AutoID", DataRowVersion.Original);
                db.AddInParameter(dbCmd, "RetailOrderID", DbType.AnsiString, "RetailOrderID", DataRowVersion.Current);
                db.AddInParameter(dbCmd, "ItemName", DbType.AnsiString, "ItemName", DataRowVersion.Current);
                db.AddInParameter(dbCmd, "OldValue", DbType.AnsiString, "OldValue", DataRowVersion.Current);
                db.AddInParameter(dbCmd, "NewValue", DbType.AnsiString, "NewValue", DataRowVersion.Current);
                db.AddInParameter(dbCmd, "Operator", DbType.AnsiString, "Operator", DataRowVersion.Current);
                return dbCmd;
            }
        }
        /// <summary>
        /// 修改KS2_RetailOrderLog的删除语句
        /// </summary>
        /// <returns></returns>
        private DbCommand GetDeleteCommand_RetailOrderLog(Database db)
        {
            StringBuilder strb = new StringBuilder();
            strb.Length = 0;
            strb.AppendLine("DELETE FROM [KS2_RetailOrderLog]");
            strb.AppendLine(" WHERE [AutoID] = @AutoID");
            using (DbCommand dbCmd = db.GetSqlStringCommand(strb.ToString()))
            {
                db.AddInParameter(dbCmd, "AutoID", DbType.Guid, "AutoID", DataRowVersion.Current);
                return dbCmd;
            }
        }
        #endregion

        #region 修改快递单号 通过分拣单

        /// <summary>
        /// Performs the same e-bill removal and express update as UpdateSortingExpress, but the
        /// input rows carry a SortingID and reach KS2_RetailOrder through Sorting.RetailOrderID. It
        /// has no status check and no optional columns, and it never joins KS2_Logistics. Returns
        /// nothing; failures are rolled back, logged and rethrown.
        /// </summary>
        public void UpdateSortingExpressBySortingId(DataSet dsData)
        {
            DbCommand dbCmd;
            DbTransaction dbTransaction = null;
            Database db = DatabaseService.NewDatabase();
            StringBuilder strb = new StringBuilder();
            using (DbConnection dbCon = db.CreateConnection())
            {
                try
                {
                    dbCon.Open();
                    // A fresh name is generated for each call; the SELECT TOP 0 ... INTO below
                    // creates the table with three VARCHAR(50) columns and no rows, defining only
                    // its shape.
                    string tempTable = DatabaseService.NewTempTableName();
                    #region 创建快递信息临时表

                    strb.Length = 0;
                    strb.AppendLine("SELECT TOP 0 CONVERT(VARCHAR(50),'') SortingID,CONVERT(VARCHAR(50),'') ExpressNo,CONVERT(VARCHAR(50),'') LogisticsID INTO " + tempTable);
                    using (dbCmd = db.GetSqlStringCommand(strb.ToString()))
                    {
                        dbCmd.Connection = dbCon;
                        dbCmd.ExecuteNonQuery();
                    }
                    #endregion

                    #region 插入快递数据
                    // With no ColumnMappings set, SqlBulkCopy maps columns by ordinal position, so
                    // dsData.Tables[0] must supply SortingID, ExpressNo and LogisticsID in that
                    // order. The cast requires dbCon to be a SqlConnection. The copy happens
                    // before the transaction begins.
                    using (SqlBulkCopy bulkCopy = new SqlBulkCopy(dbCon as SqlConnection))
                    {
                        bulkCopy.DestinationTableName = tempTable;
                        bulkCopy.WriteToServer(dsData.Tables[0]);
                    }
                    #endregion

                    dbTransaction = dbCon.BeginTransaction();

                    // Same mismatch rule as UpdateSortingExpress. The comparison uses the order's
                    // LogisticsID as stored before the update below, so this delete must stay
                    // ahead of it in the transaction.
                    strb.Length = 0;
                    strb.AppendLine("DELETE FROM KS2_ExpressEBill");
                    strb.AppendLine(" WHERE EXISTS(SELECT 1 ");
                    strb.AppendLine("               FROM " + tempTable + " CA ");
                    strb.AppendLine("               INNER JOIN Sorting CB WITH(NOLOCK) ON CB.SortingID = CA.SortingID");
                    strb.AppendLine("               INNER JOIN KS2_RetailOrder CC WITH(NOLOCK) ON CC.RetailOrderID = CB.RetailOrderID");
                    strb.AppendLine("               WHERE CB.RetailOrderID = KS2_ExpressEBill.RetailOrderID");
                    strb.AppendLine("               AND (ISNULL(CA.ExpressNo, '') <> ISNULL(KS2_ExpressEBill.WaybillCode, '')");
                    strb.AppendLine("                    OR ISNULL(CA.LogisticsID, '') <> ISNULL(CC.LogisticsID, '')");
                    strb.AppendLine("                   )");
                    strb.AppendLine("              )");
                    using (dbCmd = db.GetSqlStringCommand(strb.ToString()))
                    {
                        dbCmd.Connection = dbCon;
                        dbCmd.Transaction = dbTransaction;
                        dbCmd.ExecuteNonQuery();
                    }

                    // Each listed SortingID is resolved to its order through Sorting. SortingIDs
                    // that have no Sorting row match nothing and are silently skipped.
                    strb.Length = 0;
                    strb.AppendLine("UPDATE A");
                    strb.AppendLine(" SET ExpressNo = C.ExpressNo");
                    strb.AppendLine(" , LogisticsID = C.LogisticsID");
                    strb.AppendLine(" FROM KS2_RetailOrder A");
                    strb.AppendLine(" INNER JOIN Sorting B WITH(NOLOCK) ON B.RetailOrderID = A.RetailOrderID");
                    strb.AppendLine(" INNER JOIN " + tempTable + " C ON C.SortingID = B.SortingID");

                    strb.AppendLine(" WHERE 1 = 1");

                    using (dbCmd = db.GetSqlStringCommand(strb.ToString()))
                    {
                        dbCmd.Connection = dbCon;
                        dbCmd.Transaction = dbTransaction;
                        dbCmd.ExecuteNonQuery();
                    }

                    // The temporary table is dropped after the commit, on the same connection that
                    // created it.
                    dbTransaction.Commit();

                    //销毁临时表
                    DatabaseService.DropTable(dbCon, tempTable);
                }
                catch (Exception ex)
                {

                    // dbTransaction is still null if the failure happened while creating or
                    // filling the temporary table, so only a started transaction is rolled back.
                    if (dbTransaction != null)
                    {
                        dbTransaction.Rollback();
                    }
                    Log.Instance.SaveLog("KS2_RetailOrderExpressPrint(UpdateSortingExpressBySortingId)", ex, strb.ToString());
                    throw ex;
                }
                finally
                {
                    // Closes the connection before the using block disposes it, whether the work
                    // succeeded or failed.
                    if (dbCon.State == ConnectionState.Open)
                    {
                        dbCon.Close();
                    }
                }

            }

        }
        #endregion

        #region 更新订单状态 [OperatorStatusID]
        /// <summary>
        /// Sets KS2_RetailOrder.OperatorStatusID from rows of SortingID and OperatorStatusID,
        /// resolving each order through Sorting. There is no transaction and no check of the
        /// current status. The status is staged as VARCHAR(50), so the server converts it when
        /// assigning it to OperatorStatusID.
        /// </summary>
        public void UpdateOrderOperatorStatus(DataSet dsData)
        {
            DbCommand dbCmd;
            Database db = DatabaseService.NewDatabase();
            StringBuilder strb = new StringBuilder();
            try
            {
                using (DbConnection dbCon = db.CreateConnection())
                {
                    dbCon.Open();
                    #region 创建订单状态临时表

                    string tempTable = DatabaseService.NewTempTableName();
                    strb.Length = 0;
                    strb.AppendLine("SELECT TOP 0 CONVERT(VARCHAR(50),'') SortingID,CONVERT(VARCHAR(50),'') OperatorStatusID INTO " + tempTable);
                    using (dbCmd = db.GetSqlStringCommand(strb.ToString()))
                    {
                        dbCmd.Connection = dbCon;
                        dbCmd.ExecuteNonQuery();
                    }
                    #endregion

                    #region 插入数据

                    // Columns are mapped by position: the first input column feeds SortingID and
                    // the second feeds OperatorStatusID.
                    using (SqlBulkCopy bulkCopy = new SqlBulkCopy(dbCon as SqlConnection))
                    {
                        bulkCopy.DestinationTableName = tempTable;
                        bulkCopy.WriteToServer(dsData.Tables[0]);
                    }
                    #endregion

                    #region 修改状态

                    // Because this is an inner join through Sorting, input rows whose SortingID
                    // has no Sorting row change nothing.
                    strb.Length = 0;
                    strb.AppendLine("UPDATE KS2_RetailOrder SET OperatorStatusID=c.OperatorStatusID ");
                    strb.AppendLine("FROM KS2_RetailOrder a INNER JOIN Sorting b ON a.RetailOrderID=b.RetailOrderID ");
                    strb.AppendLine("                       INNER JOIN " + tempTable + " c ON b.SortingID=c.SortingID");
                    using (dbCmd = db.GetSqlStringCommand(strb.ToString()))
                    {
                        dbCmd.Connection = dbCon;
                        db.ExecuteNonQuery(dbCmd);

                        DatabaseService.DropTable(dbCon, tempTable);
                    }
                    #endregion
                }
            }
            catch (Exception ex)
            {
                Log.Instance.SaveLog("KS2_RetailOrderExpressPrint(UpdateOrderOperatorStatus)", ex, strb.ToString());
                throw ex;
            }
        }
        #endregion

        #region 验证快递单号是否存在
        /// <summary>
        /// Delegates entirely to Generic.CheckReferenceFieldContent, passing the KS2_RetailOrder
        /// table, its ExpressNo column and the given value. What the boolean means is decided by
        /// that helper.
        /// </summary>
        public bool CheckExistExpressNo(string ExpressNo)
        {
            return Torvoza.Fgs.DAL.Generic.CheckReferenceFieldContent("KS2_RetailOrder", "ExpressNo", ExpressNo);
        }
        #endregion

        #region 验证快递单是否存在
        /// <summary>
        /// 验证快递单是否存在
        /// </summary>
        /// <param name="dsExpressNo">快递单号集</param>
        /// <returns></returns>
        public DataSet CheckExistExpressNo(DataSet dsExpressNo)
        {
            DbCommand dbCmd;
            Database db = DatabaseService.NewDatabase();
            StringBuilder strb = new StringBuilder();
            try
            {
                using (DbConnection dbCon = db.CreateConnection())
                {
                    dbCon.Open();
                    #region 创建快递单临时表

                    string tempTable = DatabaseService.NewTempTableName();
                    strb.Length = 0;
                    strb.AppendLine("SELECT TOP 0 CONVERT(VARCHAR(50),'') ExpressNo INTO " + tempTable); ;
                    using (dbCmd = db.GetSqlStringCommand(strb.ToString()))
                    {
                        dbCmd.Connection = dbCon;
                        dbCmd.ExecuteNonQuery();
                    }
                    #endregion

                    #region 插入数据

                    // The first column of dsExpressNo.Tables[0] is copied by position into the
                    // ExpressNo column of the temporary table.
                    using (SqlBulkCopy bulkCopy = new SqlBulkCopy(dbCon as SqlConnection))
                    {
                        bulkCopy.DestinationTableName = tempTable;
                        bulkCopy.WriteToServer(dsExpressNo.Tables[0]);
                    }
                    #endregion

                    #region 查询替换数据
                    strb.Length = 0;
                    strb.AppendLine("SELECT a.ExpressNo");
                    strb.AppendLine("FROM [KS2_RetailOrder] a INNER JOIN " + tempTable + " b ON a.ExpressNo=b.ExpressNo ");
                    strb.AppendLine("GROUP BY a.ExpressNo");
                    using (dbCmd = db.GetSqlStringCommand(strb.ToString()))
                    {
                        dbCmd.Connection = dbCon;
                        DataSet dsResult = db.ExecuteDataSet(dbCmd);
                        dsResult.Tables[0].TableName = "KS2_ExpressNo";

                        DatabaseService.DropTable(dbCon, tempTable);
                        return dsResult;
                    }
                    #endregion
                }
            }
            catch (Exception ex)
            {
                Log.Instance.SaveLog("KS2_RetailOrderExpressPrint(CheckExistExpressNo)", ex, strb.ToString());
                throw ex;
            }
        }

        #endregion

        #region 获取电脑设备打印设置方案

        /// <summary>
        /// 获取电脑设备打印设置方案
        /// </summary>
        /// <param name="dsComputerName">计算机名称集</param>
        /// <returns></returns>
        public DataSet GetExpressPrintSetByComputerName(DataSet dsComputerName)
        {
            DbCommand dbCmd;
            Database db = DatabaseService.NewDatabase();
            StringBuilder strb = new StringBuilder();
            try
            {
                // Only null means "all". A non-null set whose first table has no rows stages
                // nothing, so the filter matches nothing and the result is empty.
                bool isAll = false;
                if (dsComputerName == null)
                {
                    isAll = true;
                }
                using (DbConnection dbCon = db.CreateConnection())
                {
                    dbCon.Open();

                    string tempTable = DatabaseService.NewTempTableName();
                    if (!isAll)
                    {
                        #region 创建计算机名称临时表
                        strb.Length = 0;
                        strb.AppendLine("SELECT TOP 0 CONVERT(VARCHAR(50),'') ComputerName INTO " + tempTable); ;
                        using (dbCmd = db.GetSqlStringCommand(strb.ToString()))
                        {
                            dbCmd.Connection = dbCon;
                            dbCmd.ExecuteNonQuery();
                        }
                        #endregion

                        #region 插入数据
                        using (SqlBulkCopy bulkCopy = new SqlBulkCopy(dbCon as SqlConnection))
                        {
                            bulkCopy.DestinationTableName = tempTable;
                            bulkCopy.WriteToServer(dsComputerName.Tables[0]);
                        }
                        #endregion
                    }
                    #region 查询数据
                    strb.Length = 0;
                    strb.AppendLine("SELECT a.ComputerName,a.LogisticsID,l.LogisticsName,a.PrinterName");
                    strb.AppendLine("FROM [KS2_ExpressPrintSet] a INNER JOIN KS2_Logistics l ON a.LogisticsID=l.LogisticsID ");
                    // 2=2 is always true and only gives the optional AND clause something to
                    // follow.
                    strb.AppendLine("WHERE 2=2");
                    if (!isAll)
                    {
                        // Restricts the result to the computer names that were bulk-copied into
                        // the temporary table above.
                        strb.AppendFormat("AND Exists (select 1 from {0} where ComputerName=a.ComputerName) \n", tempTable);
                    }
                    using (dbCmd = db.GetSqlStringCommand(strb.ToString()))
                    {
                        dbCmd.Connection = dbCon;
                        DataSet dsResult = db.ExecuteDataSet(dbCmd);
                        dsResult.Tables[0].TableName = "KS2_ExpressPrintSet";

                        DatabaseService.DropTable(dbCon, tempTable);
                        return dsResult;
                    }
                    #endregion
                }
            }
            catch (Exception ex)
            {
                Log.Instance.SaveLog("KS2_RetailOrderExpressPrint(GetExpressPrintSetByComputerName)", ex, strb.ToString());
                throw ex;
            }
        }

        /// <summary>
        /// 获取指定计算机的打印设置方案
        /// </summary>
        /// <param name="ComputerName">计算机名</param>
        /// <returns></returns>
        public DataSet GetExpressPrintSetByComputerName(string ComputerName)
        {
            DbCommand dbCmd;
            Database db = DatabaseService.NewDatabase();
            StringBuilder strb = new StringBuilder();
            try
            {
                using (DbConnection dbCon = db.CreateConnection())
                {
                    dbCon.Open();

                    #region 查询数据
                    strb.Length = 0;
                    strb.AppendLine("SELECT a.ComputerName,a.LogisticsID,l.LogisticsName,a.PrinterName");
                    strb.AppendLine("FROM [KS2_ExpressPrintSet] a INNER JOIN KS2_Logistics l ON a.LogisticsID=l.LogisticsID ");
                    strb.AppendLine("WHERE 2=2");
                    strb.AppendFormat("AND ComputerName=@ComputerName \n");
                    using (dbCmd = db.GetSqlStringCommand(strb.ToString()))
                    {
                        db.AddInParameter(dbCmd, "ComputerName", DbType.AnsiString, ComputerName);
                        dbCmd.Connection = dbCon;
                        DataSet dsResult = db.ExecuteDataSet(dbCmd);
                        dsResult.Tables[0].TableName = "KS2_ExpressPrintSet";
                        return dsResult;
                    }
                    #endregion
                }
            }
            catch (Exception ex)
            {
                Log.Instance.SaveLog("KS2_RetailOrderExpressPrint(GetExpressPrintSetByComputerName)", ex, strb.ToString());
                throw ex;
            }
        }
        #endregion

        #region 保存配送商打印设置方案
        /// <summary>
        /// 保存配送商打印设置方案
        /// </summary>
        /// <param name="dsExpressPrintSet">打印设置方案集</param>
        /// <returns></returns>
        public bool SaveExpressPrintSet(DataSet dsExpressPrintSet)
        {
            DbCommand dbCmd;
            Database db = DatabaseService.NewDatabase();
            StringBuilder strb = new StringBuilder();
            try
            {
                using (DbConnection dbCon = db.CreateConnection())
                {
                    dbCon.Open();

                    string tempTable = DatabaseService.NewTempTableName();

                    #region 创建配送商临时表
                    strb.Length = 0;
                    strb.AppendLine("SELECT TOP 0 CONVERT(VARCHAR(50),'') [ComputerName],CONVERT(VARCHAR(50),'') [LogisticsID],CONVERT(VARCHAR(50),'') [PrinterName] INTO " + tempTable); ;
                    using (dbCmd = db.GetSqlStringCommand(strb.ToString()))
                    {
                        dbCmd.Connection = dbCon;
                        dbCmd.ExecuteNonQuery();
                    }
                    #endregion

                    #region 插入数据
                    // Input columns are taken by position as ComputerName, LogisticsID and
                    // PrinterName.
                    using (SqlBulkCopy bulkCopy = new SqlBulkCopy(dbCon as SqlConnection))
                    {
                        bulkCopy.DestinationTableName = tempTable;
                        bulkCopy.WriteToServer(dsExpressPrintSet.Tables[0]);
                    }
                    #endregion
                    #region 保存数据
                    // The DELETE and the INSERT run as one command text, with the DELETE first.
                    // Reversing them would delete the rows just inserted for the same computers.
                    // Duplicate input rows are inserted as duplicates.
                    strb.Length = 0;
                    strb.AppendLine("DELETE [KS2_ExpressPrintSet]");
                    strb.AppendLine("WHERE 2=2");
                    strb.AppendLine(" AND EXISTS (SELECT 1 FROM [" + tempTable + "] WHERE ComputerName = [KS2_ExpressPrintSet].ComputerName)");

                    strb.AppendLine("INSERT INTO [KS2_ExpressPrintSet]([ComputerName],[LogisticsID],[PrinterName]) ");
                    strb.AppendLine("SELECT [ComputerName],[LogisticsID],[PrinterName]");
                    strb.AppendLine("FROM " + tempTable);

                    using (dbCmd = db.GetSqlStringCommand(strb.ToString()))
                    {
                        dbCmd.Connection = dbCon;
                        db.ExecuteNonQuery(dbCmd);

                        DatabaseService.DropTable(dbCon, tempTable);
                        return true;
                    }
                    #endregion
                }
            }
            catch (Exception ex)
            {
                Log.Instance.SaveLog("KS2_RetailOrderExpressPrint(SaveExpressPrintSet)", ex, strb.ToString());
                throw ex;
            }
        }

        #endregion

        #region 获取配送商打印设置方案 通过其它条件
        /// <summary>
        /// 获取配送商打印设置方案
        /// </summary>
        /// <param name="ComputerName">计算机名</param>
        /// <param name="LogisticsID">配送商ID</param>
        /// <returns></returns>
        public string GetPrinterNameByOther(string ComputerName, string LogisticsID)
        {
            DbCommand dbCmd;
            Database db = DatabaseService.NewDatabase();
            StringBuilder strb = new StringBuilder();
            try
            {
                using (DbConnection dbCon = db.CreateConnection())
                {
                    dbCon.Open();

                    #region 查询数据
                    strb.Length = 0;
                    strb.AppendLine("SELECT TOP 1 a.PrinterName");
                    strb.AppendLine("FROM [KS2_ExpressPrintSet] a ");
                    strb.AppendLine("WHERE 2=2");
                    strb.AppendFormat("AND ComputerName=@ComputerName \n");
                    strb.AppendFormat("AND LogisticsID=@LogisticsID \n");

                    using (dbCmd = db.GetSqlStringCommand(strb.ToString()))
                    {
                        db.AddInParameter(dbCmd, "ComputerName", DbType.AnsiString, ComputerName);
                        db.AddInParameter(dbCmd, "LogisticsID", DbType.AnsiString, LogisticsID);
                        dbCmd.Connection = dbCon;
                        return (string)db.ExecuteScalar(dbCmd);
                    }
                    #endregion
                }
            }
            catch (Exception ex)
            {
                Log.Instance.SaveLog("KS2_RetailOrderExpressPrint(GetPrinterNameByOther)", ex, strb.ToString());
                throw ex;
            }
        }


        #endregion
        /// <summary>
        /// 修改是否打印快递单
        /// </summary>
        /// <param name="RetailOrderID">订单号</param>
        /// <param name="isB"></param>
        /// <param name="UserNo">操作员</param>
        /// <returns></returns>
        public bool UpdateIsPrintExpressBySortingID(string RetailOrderID, bool isB, string UserNo)
        {
            DbCommand dbCmd;
            Database db = DatabaseService.NewDatabase();
            StringBuilder strb = new StringBuilder();
            DbTransaction dbTransaction = null;
            try
            {
                using (DbConnection dbCon = db.CreateConnection())
                {
                    dbCon.Open();
                    dbTransaction = dbCon.BeginTransaction();
                    #region 查询数据
                    strb.Length = 0;
                    // Sets the status unconditionally for this order, whatever value it held
                    // before.
                    strb.AppendLine("UPDATE KS2_RetailOrder SET OperatorStatusID=3 WHERE RetailOrderID=@RetailOrderID");
                    using (dbCmd = db.GetSqlStringCommand(strb.ToString()))
                    {
                        db.AddInParameter(dbCmd, "RetailOrderID", DbType.AnsiString, RetailOrderID);
                        dbCmd.Connection = dbCon;
                        dbCmd.Transaction = dbTransaction;
                        dbCmd.ExecuteNonQuery();
                    }
                    // Fills in ExpressNo and LogisticsProductCode from the order's e-bill only
                    // when the order has no express number yet but does have a LogisticsID. An
                    // express number already present is never overwritten.
                    strb.Length = 0;
                    strb.AppendLine("UPDATE A SET A.ExpressNo = B.WaybillCode, A.LogisticsProductCode = B.ProductCode");
                    strb.AppendLine("FROM KS2_RetailOrder A ");
                    strb.AppendLine("INNER JOIN KS2_ExpressEBill B ON A.RetailOrderID = B.RetailOrderID");
                    strb.AppendLine("WHERE A.RetailOrderID=@RetailOrderID");
                    strb.AppendLine("AND ISNULL(A.ExpressNo,'') =''");
                    strb.AppendLine("AND ISNULL(A.LogisticsID,'') <>''");
                    using (dbCmd = db.GetSqlStringCommand(strb.ToString()))
                    {
                        db.AddInParameter(dbCmd, "RetailOrderID", DbType.AnsiString, RetailOrderID);
                        dbCmd.Connection = dbCon;
                        dbCmd.Transaction = dbTransaction;
                        dbCmd.ExecuteNonQuery();
                    }
                    // 增加订单备注记录
                    string ExpressNo = string.Empty;
                    // Runs on the same transaction, so it sees the number the previous statement
                    // may just have filled in, even though that change is not yet committed.
                    strb.Length = 0;
                    strb.AppendLine("SELECT ExpressNo FROM KS2_RetailOrder WHERE RetailOrderID=@RetailOrderID");
                    using (dbCmd = db.GetSqlStringCommand(strb.ToString()))
                    {
                        db.AddInParameter(dbCmd, "RetailOrderID", DbType.AnsiString, RetailOrderID);
                        dbCmd.Connection = dbCon;
                        dbCmd.Transaction = dbTransaction;
                        ExpressNo = Torvoza.Core.ConvertService.ConvertToString(dbCmd.ExecuteScalar()).Trim();
                    }
                    // An empty or blank number gives an empty description; otherwise the number is
                    // prefixed with a label, so 'X1' becomes "快递单号:X1". The remark call is given
                    // dbCon and dbTransaction, so its write is committed together with the updates
                    // at the next step.
                    string auxiliaryDes = String.IsNullOrWhiteSpace(ExpressNo) ? "" : "快递单号:" + ExpressNo;
                    // 增加系统备注 "打印快递单"
                    new KS2_RetailOrderProcess().RetailOrderRemarkLog(dbCon, dbTransaction, RetailOrderID, "打印快递单", UserNo, 1, auxiliaryDes);
                    dbTransaction.Commit();
                    return true;
                    #endregion
                }
            }
            catch (Exception ex)
            {
                Log.Instance.SaveLog("KS2_RetailOrderExpressPrint(UpdateIsPrintExpressBySortingID)", ex, strb.ToString());
                throw ex;
            }
        }

        /// <summary>
        /// 修改是否打印送货单[IsPrintDelivery]
        /// </summary>
        /// <param name="SortingID">分拣单号</param>
        /// <param name="isB"></param>
        /// <param name="UserNo">操作员</param>
        /// <returns></returns>
        public bool UpdateIsPrintDeliveryBySortingID(string SortingID, bool isB, string UserNo)
        {
            DbCommand dbCmd;
            Database db = DatabaseService.NewDatabase();
            StringBuilder strb = new StringBuilder();
            try
            {
                using (DbConnection dbCon = db.CreateConnection())
                {
                    dbCon.Open();
                    #region 查询数据
                    strb.Length = 0;
                    strb.AppendLine("UPDATE KS2_RetailOrder SET IsPrintDelivery=@IsPrintDelivery ");
                    strb.AppendLine("FROM KS2_RetailOrder a INNER JOIN Sorting b ON a.RetailOrderID=b.RetailOrderID ");
                    strb.AppendFormat("WHERE b.SortingID=@SortingID \n");
                    // Only setting the flag to true writes a remark; clearing it updates the flag
                    // alone.
                    if (isB)
                    {
                        strb.AppendLine("insert into KS2_RetailOrderRemarkLog([AutoID],[RetailOrderID],[Remark],[Operator],[ModifyTime])");
                        strb.AppendLine("select newID(),RetailOrderID,'打印出货单',@UserNo,getDate()");
                        strb.AppendLine("FROM Sorting");
                        strb.AppendFormat("WHERE SortingID=@SortingID \n");
                    }
                    using (dbCmd = db.GetSqlStringCommand(strb.ToString()))
                    {
                        db.AddInParameter(dbCmd, "SortingID", DbType.AnsiString, SortingID);
                        db.AddInParameter(dbCmd, "IsPrintDelivery", DbType.Boolean, isB);
                        // A null UserNo is sent as an empty string, so the remark's Operator is ""
                        // rather than NULL.
                        db.AddInParameter(dbCmd, "UserNo", DbType.AnsiString, UserNo ?? "");
                        dbCmd.Connection = dbCon;
                        string aa = (string)db.ExecuteScalar(dbCmd);
                        return true;
                    }
                    #endregion
                }
            }
            catch (Exception ex)
            {
                Log.Instance.SaveLog("KS2_RetailOrderExpressPrint(UpdateIsPrintDeliveryBySortingID)", ex, strb.ToString());
                throw ex;
            }
        }

        /// <summary>
        /// 修改是否打印拣货单[IsPrintPick]
        /// </summary>
        /// <param name="SortingID">分拣单号</param>
        /// <param name="UserNo">操作员</param>
        /// <returns></returns>
        public bool UpdateIsPrintPickBySortingID(string SortingID, string UserNo)
        {
            DbCommand dbCmd;
            Database db = DatabaseService.NewDatabase();
            StringBuilder strb = new StringBuilder();
            try
            {
                using (DbConnection dbCon = db.CreateConnection())
                {
                    dbCon.Open();
                    #region 查询数据
                    strb.Length = 0;
                    strb.AppendLine("UPDATE KS2_RetailOrder SET IsPrintPick=1 ");
                    strb.AppendLine("FROM KS2_RetailOrder a INNER JOIN Sorting b ON a.RetailOrderID=b.RetailOrderID ");
                    strb.AppendFormat("WHERE b.SortingID=@SortingID \n");
                    strb.AppendLine("insert into KS2_RetailOrderRemarkLog([AutoID],[RetailOrderID],[Remark],[Operator],[ModifyTime])");
                    strb.AppendLine("select newID(),RetailOrderID,'打印拣货单',@UserNo,getDate()");
                    strb.AppendLine("FROM Sorting");
                    strb.AppendFormat("WHERE SortingID=@SortingID \n");
                    using (dbCmd = db.GetSqlStringCommand(strb.ToString()))
                    {
                        db.AddInParameter(dbCmd, "SortingID", DbType.AnsiString, SortingID);
                        db.AddInParameter(dbCmd, "UserNo", DbType.AnsiString, UserNo ?? "");
                        dbCmd.Connection = dbCon;
                        string aa = (string)db.ExecuteScalar(dbCmd);
                        return true;
                    }
                    #endregion
                }
            }
            catch (Exception ex)
            {
                Log.Instance.SaveLog("KS2_RetailOrderExpressPrint(UpdateIsPrintDeliveryBySortingID)", ex, strb.ToString());
                throw ex;
            }
        }

        #region 获取商品检查数据
        /// <summary>
        /// 获取商品检查数据
        /// </summary>
        /// <param name="ExpressNo"></param>
        /// <returns></returns>
        public DataSet GetExamineGoodsByExpressNo(string ExpressNo)
        {
            return this.GetExamineGoodsByExpressNoWithResult(ExpressNo, "").Result;
        }

        #endregion

    }
}
