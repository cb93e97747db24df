/*
 * Reads and changes retail order data through Enterprise Library `Database` objects. Each method
 * opens its own connection, builds SQL text in a `StringBuilder` and, on error, logs that SQL
 * before rethrowing; `BatchUpdateRetailOrder` is the exception and returns an error code instead.
 * `GetExceptionTreatmentOrder` lists the orders the user may see that have `OrderStatusID` 5 and
 * an operator status of 0 to 4, and `TreatmentExceptionOrder` moves orders meeting that same
 * status filter to status 3, writing a log row for each. `BatchUpdateRetailOrder` writes
 * caller-supplied values inside one transaction and logs every column that changed. The remaining
 * methods read JitX change-warehouse applications, list sorting IDs for searched orders and
 * classify a code as customer or warehouse.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Data.Common;
using System.Data;
using Microsoft.Practices.EnterpriseLibrary.Data;

using Torvoza.Core;
using Torvoza.Common.Dal;
using Torvoza.DataTableEx;

namespace Torvoza.Kingshop.NewDal
{
  
    public partial class KS2_RetailOrderProcess
    {
        /// <summary>
        /// Returns rows of `KS2_JitXChangeWarehouseApply` with the old and new warehouse codes
        /// resolved to display names, optionally narrowed by retail order ID and by `Order_Sn`.
        /// </summary>
        public DataTable JitXChangeWarehouseApplyInquiry(DataSet dsRetailOrderData, string sRetailOrderID, string sEorderID, string userNo)
        {
            DbCommand dbCommand;
            Database database = DatabaseService.NewDatabase();
            StringBuilder sbSql = new StringBuilder();
            try
            {
                using (DbConnection dbConnection = database.CreateConnection())
                {
                    dbConnection.Open();


                    sbSql.Length = 0;
                    sbSql.AppendLine("SELECT a.RetailOrderID, a.Order_Sn, a.Vendor_ID, a.CooperationNo ");
                    // When `Is_Store_Delivery` is null or 0 the name comes from the `Warehouse`
                    // join, otherwise from the `Customer` abbreviation. Because those joins also
                    // depend on `Warehouse_Type`, the chosen alias can be null when the type does
                    // not match.
                    sbSql.AppendLine("     , a.OldWarehouseCode OldWphWhCode, b.Warehouse_Name OldWphWhName, a.OldWarehouseNo OldKsWhNo, (CASE WHEN ISNULL(a.Is_Store_Delivery, 0) = '0' THEN oldwh.Warehouse_Na ELSE oldct.Abbrev END) OldKsWhName ");
                    sbSql.AppendLine("     , a.NewWarehouseCode NewWphWhCode, c.Warehouse_Name NewWphWhName, a.NewWarehouseNo NewKsWhNo, (CASE WHEN ISNULL(a.Is_Store_Delivery, 0) = '0' THEN newwh.Warehouse_Na ELSE newct.Abbrev END) NewKsWhName ");
                    sbSql.AppendLine("     , a.ApplyReason, a.ApplyRemark, a.ApplyRequest_id, a.ApplyWorkflow_sn, ConfirmWorkflow_states, a.ApplyTime, a.ConfirmTime");
                    sbSql.AppendLine("     , a.Operator, a.ApplyResult, a.ApplyError_code, a.ApplyError_msg, a.reject_remark");
                    sbSql.AppendLine(" FROM KS2_JitXChangeWarehouseApply a");
                    sbSql.AppendLine("     LEFT JOIN KS2_JitXWarehouse b ON a.OldWarehouseCode = b.WarehouseCode");
                    // `oldwh` joins only for JitX warehouse type 0 and `oldct` only for type 1.
                    // Both are `LEFT JOIN`s, so an apply row is kept even when nothing matches.
                    sbSql.AppendLine("     LEFT JOIN Warehouse oldwh ON oldwh.Warehouse_No = a.OldWarehouseNo AND b.Warehouse_Type = 0");
                    sbSql.AppendLine("     LEFT JOIN Customer oldct ON oldct.Customer_ID = a.OldWarehouseNo AND b.Warehouse_Type = 1");
                    sbSql.AppendLine("     LEFT JOIN KS2_JitXWarehouse c ON a.NewWarehouseCode = c.WarehouseCode");
                    sbSql.AppendLine("     LEFT JOIN Warehouse newwh ON newwh.Warehouse_No = a.NewWarehouseNo AND c.Warehouse_Type = 0");
                    sbSql.AppendLine("     LEFT JOIN Customer newct ON newct.Customer_ID = a.NewWarehouseNo AND c.Warehouse_Type = 1");
                    // `1 = 1` lets each optional filter be appended as an `AND` clause without
                    // tracking which clause comes first.
                    sbSql.AppendLine("WHERE 1 = 1 ");
                    // Null, empty or whitespace arguments add no clause, so with both blank every
                    // apply row is returned.
                    if (!string.IsNullOrWhiteSpace(sRetailOrderID)) sbSql.AppendLine(" AND a.RetailOrderID = @RetailOrderID ");
                    if (!string.IsNullOrWhiteSpace(sEorderID)) sbSql.AppendLine(" AND a.Order_Sn = @EorderID ");

                    using (dbCommand = database.GetSqlStringCommand(sbSql.ToString()))
                    {
                        // Both parameters are added whether or not their clause was appended; the
                        // SQL only references the ones whose clause is present.
                        database.AddInParameter(dbCommand, "RetailOrderID", DbType.AnsiString, sRetailOrderID);
                        database.AddInParameter(dbCommand, "EorderID", DbType.AnsiString, sEorderID);
                        dbCommand.Connection = dbConnection;

                        return database.ExecuteDataSet(dbCommand).Tables[0];
                    }

                }
            }
            catch (Exception ex)
            {
                // Any failure is logged with the SQL text built so far and then rethrown to the
                // caller.
                Log.Instance.SaveLog("KS2_RetailOrderProcess(JitXChangeWarehouseApplyInquiry)", ex, sbSql.ToString());
                throw ex;
            }
        }


        /// <summary>
        /// `GetFindTemp` turns the search conditions, user and e-order IDs into a temp table of
        /// matching orders. That table is then left-joined to `Sorting`, so an order with no
        /// sorting row gets a null `SortingID`, and one with several sorting rows appears once per
        /// row.
        /// </summary>
        public ResultDataTable GetSearchOrdersData(DataSet dsFindCondition, string userNo, List<string> EorderIds)
        {
            Database database = DatabaseService.NewDatabase();
            StringBuilder sbSql = new StringBuilder();
            ResultDataTable Result = new ResultDataTable();
            try
            {
                using (DbConnection dbConnection = database.CreateConnection())
                {
                    dbConnection.Open();
                    string sTmpName = GetFindTemp(dsFindCondition, database, dbConnection, userNo, false, EorderIds);
                    sbSql.Length = 0;
                    sbSql.AppendLine("SELECT A.RetailOrderID,B.SortingID ");
                    sbSql.AppendLine("  FROM [" + sTmpName + "] A");
                    sbSql.AppendLine("LEFT JOIN Sorting B ON A.RetailOrderID=B.RetailOrderID");
                    using (DbCommand dbCommand = database.GetSqlStringCommand(sbSql.ToString()))
                    {
                        dbCommand.Connection = dbConnection;
                        // Only the `Result` property is filled; the other members of
                        // `ResultDataTable` keep their constructed values.
                        Result.Result = database.ExecuteDataSet(dbCommand).Tables[0];
                    }
                    return Result;
                }
            }
            catch (Exception ex)
            {
                Log.Instance.SaveLog("KS2_RetailOrderProcess(FindCount)", ex, sbSql.ToString());
                throw ex;
            }
        }

        /// <summary>
        /// Builds the exception-treatment list through a chain of temp tables: the user's permitted
        /// customers, the matching orders, an optional e-order filter, then quantities per order.
        /// The final select joins back to live order data.
        /// </summary>
        public DataSet GetExceptionTreatmentOrder(DataSet dsFindCondition, string userNo)
        {
            Database database = DatabaseService.NewDatabase();
            StringBuilder sbSql = new StringBuilder();
            try
            {
                FindHelper findHelper = new FindHelper(dsFindCondition);
                FindHelper findHelper2 = new FindHelper(dsFindCondition);

                DataTable dtPara = dsFindCondition.Tables[0];

                // These condition keys are read from the search dataset. `GetConditionSQL` later
                // emits their clauses and `Parameters` supplies their values, so the two date keys
                // form an inclusive range on `RetailOrderDate`.
                findHelper.AddCondition("RetailOrderID", "A.RetailOrderID", DbType.AnsiString);
                findHelper.AddCondition("RetailOrderDateBegin", "A.RetailOrderDate", DbType.DateTime, ">=");
                findHelper.AddCondition("RetailOrderDateEnd", "A.RetailOrderDate", DbType.DateTime, "<=");

                string sTmpName3 = string.Empty;
                string sTmpName = DatabaseService.NewTempTableName();
                string sTmpName2 = DatabaseService.NewTempTableName();
                using (DbConnection dbConnection = database.CreateConnection())
                {
                    dbConnection.Open();
                    // `GetRightCustomer` returns the name of a temp table of `Customer_ID`s the
                    // user may access. The clustered index supports the `EXISTS` check made
                    // against it later.
                    string sTmpName4 = new KS2_Customer().GetRightCustomer(userNo, dbConnection);
                    Tool.CreateClusteredIndex(database, dbConnection, sbSql, sTmpName4, "Customer_ID");

                    // The customer filter is optional. `sTmpName3` stays empty unless the
                    // `dtKSCustomer_ID` table exists and has rows, and its length later decides
                    // whether the `EXISTS` clause is added.
                    if (dsFindCondition.Tables["dtKSCustomer_ID"] != null && dsFindCondition.Tables["dtKSCustomer_ID"].Rows.Count > 0)
                    {
                        sTmpName3 = DatabaseService.DataTableToSqlTmpTable(database, dbConnection, dsFindCondition.Tables["dtKSCustomer_ID"]);
                        Tool.CreateClusteredIndex(database, dbConnection, sbSql, sTmpName3, "KSCustomer_ID");
                    }


                    sbSql.Length = 0;
                    // `EOrderID` is cast to `VARCHAR(MAX)` so the column created by `SELECT INTO`
                    // can hold whatever the later `UPDATE` writes from
                    // `GetEOrderIDByRetailOrderID`.
                    sbSql.AppendLine("SELECT DISTINCT A.RetailOrderID, CAST(A.EOrderID AS VARCHAR(MAX)) EOrderID");
                    sbSql.AppendLine("  INTO [" + sTmpName + "]");
                    // `NOLOCK` reads without taking shared locks, so rows from uncommitted
                    // transactions may be included.
                    sbSql.AppendLine("  FROM KS2_RetailOrder A WITH(NOLOCK)");
                    sbSql.AppendLine(" INNER JOIN KS2_Customer C ON A.KSCustomer_ID = C.KSCustomer_ID");
                    // Excludes customers with `Status` 1, merged or split orders and orders with
                    // `ExchangeStatus` 1. Null flags count as 0, so a null `IsMerge` passes.
                    sbSql.AppendLine(" WHERE 1 = 1 AND ISNULL(C.Status,0)<> 1 ");
                    sbSql.AppendLine("   AND ISNULL(A.IsMerge,0) = 0");
                    sbSql.AppendLine("   AND ISNULL(A.IsSplit,0) = 0");
                    sbSql.AppendLine("   AND ISNULL(A.ExchangeStatus,0) <> 1");
                    sbSql.AppendLine("   AND A.OrderStatusID = 5");
                    sbSql.AppendLine("   AND ISNULL(A.OperatorStatusID,0) IN (0,1,2,3,4)");
                    sbSql.AppendLine(findHelper.GetConditionSQL());
                    // Restricts the results to customers present in the user's rights table.
                    sbSql.AppendLine("   AND EXISTS (SELECT 1 FROM [" + sTmpName4 + "] CA WHERE CA.Customer_ID = C.Customer_ID)");
                    if (sTmpName3.Length > 0)
                    {
                        sbSql.AppendLine("   AND EXISTS(SELECT 1 FROM [" + sTmpName3 + "] CA WHERE A.KSCustomer_ID = CA.KSCustomer_ID)");
                    }
                    using (DbCommand dbCommand = database.GetSqlStringCommand(sbSql.ToString()))
                    {
                        dbCommand.Connection = dbConnection;
                        dbCommand.CommandTimeout = 600;
                        foreach (FindParameter findParameter in findHelper.Parameters)
                        {    
                            database.AddInParameter(dbCommand, findParameter.Name, findParameter.DbType, findParameter.Value);
                        }                        
                        Tool.ExecuteNonQueryForLog(dbCommand);
                    }

                    // The e-order filter runs only when the condition table has a row with ID
                    // `EOrderID`. It fills blank e-order IDs, filters into a new temp table and
                    // then points `sTmpName` at that table.
                    if (Table.FirstRow(dtPara, "ID='EOrderID'") != null)
                    {
                        FindHelper findHelper1 = new FindHelper(dsFindCondition);
                        findHelper1.AddCondition("EOrderID", "A.EOrderID", DbType.AnsiString);

                        sbSql.Length = 0;
                        // A row with an empty `EOrderID` that is the `MergeRetailOrderID` of an
                        // order that has one gets the value from `GetEOrderIDByRetailOrderID`.
                        // This lets such a row still match the e-order filter below.
                        sbSql.AppendLine("UPDATE A SET A.EOrderID = DBO.GetEOrderIDByRetailOrderID(A.RetailOrderID)");
                        sbSql.AppendLine("  FROM [" + sTmpName + "] A");
                        sbSql.AppendLine("  INNER JOIN KS2_RetailOrder B WITH(NOLOCK) ON A.RetailOrderID = B.MergeRetailOrderID");
                        sbSql.AppendLine(" WHERE 1 = 1");
                        sbSql.AppendLine("     AND ISNULL(B.EOrderID,'')<>''");
                        sbSql.AppendLine("     AND ISNULL(A.EOrderID,'')=''");

                        using (DbCommand dbCommand = database.GetSqlStringCommand(sbSql.ToString()))
                        {
                            dbCommand.Connection = dbConnection;
                            dbCommand.CommandTimeout = 600;
                            Tool.ExecuteNonQueryForLog(dbCommand);
                        }

                        string sTmpName5 = DatabaseService.NewTempTableName();

                        sbSql.Length = 0;
                        sbSql.AppendLine(" SELECT DISTINCT A.RetailOrderID");
                        sbSql.AppendLine("  INTO [" + sTmpName5 + "]");
                        sbSql.AppendLine("  FROM [" + sTmpName + "] A");
                        sbSql.AppendLine(" WHERE 1 = 1");
                        // The `EOrderID` condition is applied to the temp table's column rather
                        // than to `KS2_RetailOrder`, so it also sees the values filled in just
                        // above.
                        sbSql.AppendLine(findHelper1.GetConditionSQL());

                        using (DbCommand dbCommand = database.GetSqlStringCommand(sbSql.ToString()))
                        {
                            dbCommand.Connection = dbConnection;
                            foreach (FindParameter findParameter in findHelper1.Parameters)
                            {
                                database.AddInParameter(dbCommand, findParameter.Name, findParameter.DbType, findParameter.Value);
                            }                            
                            dbCommand.CommandTimeout = 600;
                            Tool.ExecuteNonQueryForLog(dbCommand);
                        }
                        // From here on, every query uses the filtered table; the first temp table
                        // is no longer read.
                        sTmpName = sTmpName5;
                    }


                    // Totals the goods quantity per order, restricted to the orders in the current
                    // temp table.
                    sbSql.Length = 0;
                    sbSql.AppendLine(" SELECT A.RetailOrderID, SUM(A.Quantity) AS Quantity");
                    sbSql.AppendLine(" INTO " + sTmpName2);
                    sbSql.AppendLine(" FROM KS2_RetailOrderGoods A");
                    sbSql.AppendLine(" INNER JOIN [" + sTmpName + "] CA ON CA.RetailOrderID = A.RetailOrderID");
                    sbSql.AppendLine(" WHERE 1=1");
                    sbSql.AppendLine(" GROUP BY A.RetailOrderID");
                    Tool.ExecuteNonQuery(database, dbConnection, sbSql.ToString());

                    sbSql.Length = 0;
                    // `Selected` is a `BIT` that starts as 0 in every returned row.
                    sbSql.AppendLine(" SELECT CAST(0 AS BIT) AS Selected ");
                    sbSql.AppendLine("     , A.RetailOrderID, dbo.GetEOrderIDByRetailOrderID(A.RetailOrderID) AS EOrderID, A.RetailOrderDate ");
                    sbSql.AppendLine("     , A.KSCustomer_ID, B.SellerNo, A.SellerRemark, RQ.Quantity, A.PaymentAmount");
                    sbSql.AppendLine("     , A.PlatformID, (SELECT TOP(1) CA.PlatformName FROM KS2_Platform CA WHERE CA.ID = A.PlatformID) PlatformName");
                    sbSql.AppendLine("     , A.OrderStatusID, (SELECT TOP(1) CA.[Status] FROM KS2_OrderStatus CA WHERE CA.ID = A.OrderStatusID) OrderStatus");
                    sbSql.AppendLine("     , A.OperatorStatusID, (SELECT TOP(1) CA.[Status] FROM KS2_OperatorStatus CA WHERE CA.ID = A.OperatorStatusID) OperatorStatus");
                    // A non-blank `Warehouse_No` wins over `Customer_ID`. For example,
                    // `Warehouse_No` 'W1' with `Customer_ID` 'C1' gives `ToStockID` 'W1', the
                    // warehouse name and `StockType` 2; only a customer gives 1, and neither gives
                    // nulls.
                    sbSql.AppendLine("     , CASE WHEN ISNULL(A.Warehouse_No,'')<>'' THEN A.Warehouse_No ");
                    sbSql.AppendLine("            WHEN ISNULL(A.Customer_ID,'')<>''  THEN A.Customer_ID END ToStockID");
                    sbSql.AppendLine("     , CASE WHEN ISNULL(A.Warehouse_No,'')<>'' THEN W.Warehouse_Na ");
                    sbSql.AppendLine("            WHEN ISNULL(A.Customer_ID,'')<>''  THEN CT.Customer_Na END ToStockName");
                    sbSql.AppendLine("     , CASE WHEN ISNULL(A.Warehouse_No,'')<>'' THEN 2 ");
                    sbSql.AppendLine("            WHEN ISNULL(A.Customer_ID,'')<>''  THEN 1 END StockType");
                    sbSql.AppendLine(" FROM [" + sTmpName + "] CA");
                    sbSql.AppendLine(" INNER JOIN KS2_RetailOrder A ON CA.RetailOrderID = A.RetailOrderID");
                    sbSql.AppendLine(" LEFT JOIN KS2_Customer B ON A.KSCustomer_ID = B.KSCustomer_ID");
                    sbSql.AppendLine(" LEFT JOIN Customer CT ON A.Customer_ID = CT.Customer_ID");
                    sbSql.AppendLine(" LEFT JOIN Warehouse W ON A.Warehouse_No = W.Warehouse_No");
                    // A `LEFT JOIN` keeps orders that have no goods rows; their `Quantity` is
                    // null.
                    sbSql.AppendLine(" LEFT JOIN [" + sTmpName2 + "] RQ ON RQ.RetailOrderID = A.RetailOrderID ");
                    sbSql.AppendLine(" WHERE 1 = 1  ");
                    // The status filter is checked again against live `KS2_RetailOrder` rows, so
                    // an order whose status changed after the temp table was filled is dropped.
                    sbSql.AppendLine("   AND A.OrderStatusID = 5");
                    sbSql.AppendLine("   AND ISNULL(A.OperatorStatusID,0) IN (0,1,2,3,4)");

                    using (DbCommand dbCommand = database.GetSqlStringCommand(sbSql.ToString()))
                    {

                        dbCommand.Connection = dbConnection;
                        dbCommand.CommandTimeout = 600;
                        return database.ExecuteDataSet(dbCommand);
                    }
                }
            }
            catch (Exception ex)
            {
                Log.Instance.SaveLog("KS2_RetailOrderProcess.GetExceptionTreatmentOrder", ex, sbSql.ToString());
                throw ex;
            }
        }

        /// <summary>
        /// Copies the first table of `dsRetailOrderData`, which needs a `RetailOrderID` column,
        /// into a temp table. One batch then logs and updates the orders that still have
        /// `OrderStatusID` 5 and an operator status of 0 to 4, moving them to status 3.
        /// </summary>
        public DataSet TreatmentExceptionOrder(DataSet dsRetailOrderData, string userNo)
        {
            Database database = DatabaseService.NewDatabase();
            StringBuilder sbSql = new StringBuilder();
            try
            {
                using (DbConnection dbConnection = database.CreateConnection())
                {
                    dbConnection.Open();

                    string tOrder = DatabaseService.DataTableToSqlTmpTable(database, dbConnection, dsRetailOrderData.Tables[0]);
                    Tool.CreateClusteredIndex(database, dbConnection, sbSql, tOrder, "RetailOrderID");
                    sbSql.Length = 0;
                    sbSql.AppendLine("INSERT INTO [KS2_RetailOrderLog]([AutoID],[RetailOrderID],[ItemName],[OldValue],[NewValue],[Operator])");
                    // The log insert must run before the `UPDATE`. It reads the current status
                    // (always 5 under this filter) as `OldValue`; if it ran afterwards, the status
                    // filter would match no rows and nothing would be logged.
                    sbSql.AppendLine("SELECT NEWID(), A.[RetailOrderID], 'OrderStatusID', CA.OrderStatusID, '3', @Operator");
                    sbSql.AppendLine(" FROM [" + tOrder + "] A");
                    sbSql.AppendLine(" INNER JOIN KS2_RetailOrder CA ON CA.RetailOrderID = A.RetailOrderID");
                    sbSql.AppendLine(" WHERE 1 = 1  ");
                    sbSql.AppendLine("   AND CA.OrderStatusID = 5");
                    sbSql.AppendLine("   AND ISNULL(CA.OperatorStatusID,0) IN (0,1,2,3,4)");
                    sbSql.AppendLine("");
                    // The `UPDATE` uses the same filter as the log insert, so exactly the logged
                    // orders change. Listed orders in any other state are left unchanged without
                    // an error.
                    sbSql.AppendLine(" UPDATE A SET A.OrderStatusID = 3 ");
                    sbSql.AppendLine(" FROM KS2_RetailOrder A");
                    sbSql.AppendLine(" INNER JOIN [" + tOrder + "] CA ON CA.RetailOrderID = A.RetailOrderID");
                    sbSql.AppendLine(" WHERE 1 = 1  ");
                    sbSql.AppendLine("   AND A.OrderStatusID = 5");
                    sbSql.AppendLine("   AND ISNULL(A.OperatorStatusID,0) IN (0,1,2,3,4)");

                    using (DbCommand dbCommand = database.GetSqlStringCommand(sbSql.ToString()))
                    {
                        dbCommand.Connection = dbConnection;
                        dbCommand.CommandTimeout = 600;
                        // A null `userNo` is stored as an empty operator string.
                        database.AddInParameter(dbCommand, "Operator", DbType.AnsiString, userNo ?? "");
                        Tool.ExecuteNonQueryForLog(dbCommand);
                    }
                    DataSet ds = new DataSet();
                    ds.Tables.Add(new DataTable());
                    // The caller receives a `DataSet` holding one empty table, with no per-order
                    // outcome.
                    return ds;
                }
            }
            catch (Exception ex)
            {
                Log.Instance.SaveLog("KS2_RetailOrderProcess.TreatmentExceptionOrder", ex, sbSql.ToString());
                throw ex;
            }
        }

        /// <summary>
        /// Returns 1 when `sKsDeliveryUOM` exists as a `Customer_ID`. Otherwise it returns 0,
        /// whether or not the `Warehouse_No` lookup finds a row.
        /// </summary>
        public int GetDeliveryUomType(string sKsDeliveryUOM)
        {
            Database database = DatabaseService.NewDatabase();
            int iDeliveryUomType = 0;
            string sSql = string.Empty;
            try
            {
                using (DbConnection dbConnection = database.CreateConnection())
                {
                    dbConnection.Open();

                    sSql = "SELECT COUNT(*) FROM Customer WHERE Customer_ID = @Customer_ID";

                    DbCommand dbCommand = database.GetSqlStringCommand(sSql);

                    database.AddInParameter(dbCommand, "Customer_ID", DbType.AnsiString, sKsDeliveryUOM);
                    // A count of 1 or more means the code is a customer, and the warehouse query
                    // is then skipped.
                    if (ConvertService.ConvertToInt(database.ExecuteScalar(dbCommand)) >= 1)
                        iDeliveryUomType = 1;
                    else
                    {
                        sSql = "SELECT COUNT(*) FROM Warehouse WHERE Warehouse_No = @Warehouse_No";

                        dbCommand = database.GetSqlStringCommand(sSql);

                        database.AddInParameter(dbCommand, "Warehouse_No", DbType.AnsiString, sKsDeliveryUOM);
                        if (ConvertService.ConvertToInt(database.ExecuteScalar(dbCommand)) >= 1)
                            iDeliveryUomType = 0;
                    }
                    return iDeliveryUomType;
                }
            }
            catch (Exception ex)
            {
                Log.Instance.SaveLog("KS2_RetailOrder(GetDeliveryUomType)", ex, sSql);
                throw ex;
            }
        }

        /// <summary>
        /// Writes the rows of `dataTable` into `KS2_RetailOrder` by `RetailOrderID`, takes
        /// snapshots before and after the write, and logs each column that differs, all in one
        /// transaction. Errors come back through `Code` and `Message` rather than as exceptions.
        /// </summary>
        public ResultDataSet BatchUpdateRetailOrder(DataTable dataTable, string source, string userNo)
        {
            ResultDataSet Result = new ResultDataSet() { Code = 0, Message = "成功", Result = new DataSet() };
            Database database = DatabaseService.NewDatabase();
            StringBuilder sbSql = new StringBuilder();
            DbTransaction dbTransaction = null;
            // For the express-print source only `RetailOrderID` and `ExpressNo` are snapshotted
            // and compared, so changes to other columns get no log rows; every other source
            // compares all columns.
            string strlist = "A.*";
            if (source.Trim().Equals("frmExpressPrint_UpdateExpressNo", StringComparison.OrdinalIgnoreCase))
            {
                strlist = "A.RetailOrderID,A.ExpressNo";
            }
            try
            {
                using (DbConnection dbConnection = database.CreateConnection())
                {
                    dbConnection.Open();
                    dbTransaction = dbConnection.BeginTransaction();

                    // The temp table is created inside the transaction so the statements that
                    // follow on the same transaction can use it.
                    string tOrder = Tool.DataTableToSqlTmpTable(database, dbConnection, dbTransaction, dataTable);
                    sbSql.AppendLine("SELECT " + strlist + " FROM KS2_RetailOrder A ");
                    sbSql.AppendLine("JOIN " + tOrder + " B ON A.RetailOrderID=B.RetailOrderID ");
                    DataTable oldOrderTable;
                    using (DbCommand dbCommand = database.GetSqlStringCommand(sbSql.ToString()))
                    {
                        dbCommand.Connection = dbConnection;
                        // This snapshot must be taken before `UpdateByDataTable`, otherwise old
                        // and new values would be the same and nothing would be logged.
                        oldOrderTable = database.ExecuteDataSet(dbCommand, dbTransaction).Tables[0];
                    }
                    // Applies the values in `dataTable` to `KS2_RetailOrder`, keyed on
                    // `RetailOrderID` and joined through `tOrder`.
                    Tool.UpdateByDataTable(database, dbConnection, dataTable, tOrder, "KS2_RetailOrder", "RetailOrderID", dbTransaction, false, false, "");

                    sbSql.Clear();
                    sbSql.AppendLine("SELECT " + strlist + " FROM KS2_RetailOrder A ");
                    sbSql.AppendLine("JOIN " + tOrder + " B ON A.RetailOrderID=B.RetailOrderID ");
                    DataTable newOrderTable;
                    using (DbCommand dbCommand = database.GetSqlStringCommand(sbSql.ToString()))
                    {
                        dbCommand.Connection = dbConnection;
                        dbCommand.Transaction = dbTransaction;
                        // This read runs in the same transaction, so it sees the uncommitted
                        // update.
                        newOrderTable = database.ExecuteDataSet(dbCommand, dbTransaction).Tables[0];
                    }
                    DataTable logTable = new DataTable();
                    logTable.Columns.Add("RetailOrderID");
                    logTable.Columns.Add("ItemName");
                    logTable.Columns.Add("OldValue");
                    logTable.Columns.Add("NewValue");
                    logTable.Columns.Add("Operator");
                    foreach (DataRow dr in oldOrderTable.Rows)
                    {
                        // Each old row is matched to its new row by quoted `RetailOrderID`. An
                        // order missing from the new snapshot produces no log rows.
                        DataRow[] newRows = newOrderTable.Select(string.Format("RetailOrderID='{0}'", dr["RetailOrderID"]));
                        if (newRows.Count() > 0)
                        {
                            foreach (DataColumn dc in oldOrderTable.Columns)
                            {
                                // `DBNull` and null both become an empty string, so a change from
                                // null to '' is not logged.
                                string oldValue = dr[dc.ColumnName] != DBNull.Value ? dr[dc.ColumnName]?.ToString() ?? "" : "";
                                string newValue = newRows[0][dc.ColumnName] != DBNull.Value ? newRows[0][dc.ColumnName]?.ToString() ?? "" : "";
                                // The comparison is case-insensitive: 'abc' becoming 'ABC' logs
                                // nothing, while 'abc' becoming 'abd' logs one row with those old
                                // and new values.
                                if (!newValue.Equals(oldValue, StringComparison.OrdinalIgnoreCase))
                                {
                                    DataRow newdr = logTable.NewRow();
                                    newdr["RetailOrderID"] = dr["RetailOrderID"].ToString();
                                    newdr["ItemName"] = dc.ColumnName;
                                    newdr["OldValue"] = oldValue;
                                    newdr["NewValue"] = newValue;
                                    newdr["Operator"] = userNo;
                                    logTable.Rows.Add(newdr);
                                }
                            }
                        }
                    }
                    // The log insert runs only when at least one difference was found.
                    if (logTable != null && logTable.Rows.Count > 0)
                    {
                        string Output = Torvoza.Core.DatabaseService.DataTableToSqlTmpTable(database, dbConnection, dbTransaction, logTable);
                        sbSql.Clear();
                        sbSql.AppendLine("INSERT INTO [KS2_RetailOrderLog]([AutoID],[RetailOrderID],[ItemName],[OldValue],[NewValue],[Operator])");
                        sbSql.AppendLine("SELECT NEWID(),[RetailOrderID],[ItemName],[OldValue],[NewValue],[Operator]");
                        sbSql.AppendLine("FROM [" + Output + "]");
                        using (DbCommand dbCommand = database.GetSqlStringCommand(sbSql.ToString()))
                        {
                            dbCommand.Transaction = dbTransaction;
                            dbCommand.Connection = dbConnection;
                            Tool.ExecuteNonQueryForLog(dbCommand);
                        }
                    }
                    // The commit is reached only if every step succeeded. On failure the exception
                    // is logged, `Code` is set to -500 and `Message` to the exception text, and
                    // nothing is thrown to the caller.
                    dbTransaction.Commit();
                }
            }
            catch (Exception ex)
            {
                Log.Instance.SaveLog("KS2_RetailOrderProcess.TreatmentExceptionOrder", ex, sbSql.ToString());
                Result.Code = -500;
                Result.Message = ex.Message;
            }
            // `Result.Result` is the empty `DataSet` created at the start, whether the call
            // succeeded or failed.
            return Result;
        }
    }
}
