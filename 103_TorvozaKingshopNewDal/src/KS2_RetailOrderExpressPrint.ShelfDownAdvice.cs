/*
 * Marks retail orders as having their express waybill printed, creates warehouse shelf-down advice
 * bills for sorting bills, and copies sorting bills from the default database into a target
 * database. The three private print helpers take the caller's open connection, transaction,
 * StringBuilder and print-info table name. Their statements therefore commit or roll back together
 * with the caller's other work. The public CreateShelfDownAdviceBySortingID overloads form a
 * chain: the DataSet overload checks and prepares each sorting bill, then hands a transformed
 * DataSet to the per-bill overload, which writes one advice header and its lines. GetWMSShelf and
 * GetWMSShelfForShelfDown fill new temp tables on the caller's connection and return their names,
 * so later reads must use that same connection.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Text;
using Torvoza.Core;
using Microsoft.Practices.EnterpriseLibrary.Data;
using Torvoza.Common.Dal;
using Microsoft.Practices.EnterpriseLibrary.Data.Sql;
using Torvoza.Wms.Dal;

namespace Torvoza.Kingshop.NewDal {
    public partial class KS2_RetailOrderExpressPrint
    {
        /// <summary>
        /// 修改快递单信息
        /// </summary>
        private int ModifyRetailOrderExpressInfo(Database db, DbConnection conn, DbTransaction tran, StringBuilder sb, string tbPrintInfo) {
            int result = 0;

            // The three statements below must run in this order. Stale waybills are removed first
            // so that the second step cannot copy an outdated waybill code back into the print
            // table. The last step then writes the print table's final values onto the orders.
            sb.Length = 0;
            // Deletes an order's electronic waybill row when the print table's ExpressNo differs
            // from its WaybillCode, or when the print table's LogisticsID differs from the order's
            // current LogisticsID. ISNULL(...,'') treats null and empty as equal. Example: print
            // ExpressNo 'A1' with waybill 'A2' deletes the row, while null against '' keeps it.
            sb.AppendLine("DELETE FROM KS2_ExpressEBill");
            sb.AppendLine(" WHERE EXISTS(SELECT 1 ");
            sb.AppendLine("               FROM " + tbPrintInfo + " CA ");
            sb.AppendLine("               INNER JOIN KS2_RetailOrder CB WITH(NOLOCK) ON CB.RetailOrderID = CA.RetailOrderID");
            sb.AppendLine("               WHERE CA.RetailOrderID = KS2_ExpressEBill.RetailOrderID");
            sb.AppendLine("               AND (ISNULL(CA.ExpressNo, '') <> ISNULL(KS2_ExpressEBill.WaybillCode, '')");
            sb.AppendLine("                    OR ISNULL(CA.LogisticsID, '') <> ISNULL(CB.LogisticsID, '')");
            sb.AppendLine("                   )");
            sb.AppendLine("              )");
            using (DbCommand dbCmd = db.GetSqlStringCommand(sb.ToString()))
            {
                dbCmd.Connection = conn;
                dbCmd.Transaction = tran;
                dbCmd.ExecuteNonQuery();
            }

            sb.Clear();
            // Fills a blank ExpressNo in the print table from a surviving waybill row, copying
            // WaybillCode and ProductCode. It only acts when the print row is blank and the
            // waybill code is not, so an express number already in the print table is kept.
            sb.AppendLine("update b set b.ExpressNo=a.WaybillCode, b.ProductCode=a.ProductCode  from KS2_ExpressEBill a");
            sb.AppendLine("INNER JOIN " + tbPrintInfo + " b on a.RetailOrderID = b.RetailOrderID");
            sb.AppendLine("where isnull(b.ExpressNo,'')= '' and isnull(a.WaybillCode,'')<> ''");
            using (DbCommand dbCmd = db.GetSqlStringCommand(sb.ToString()))
            {
                dbCmd.Connection = conn;
                dbCmd.Transaction = tran;
                dbCmd.ExecuteNonQuery();
            }

            sb.Length = 0;
            // WHERE 1 = 1 adds no filter, so every order joined to the print table receives its
            // ExpressNo, LogisticsID and ProductCode. The returned count is the number of orders
            // updated here.
            sb.AppendLine("UPDATE A");
            sb.AppendLine(" SET ExpressNo = B.ExpressNo");
            sb.AppendLine(" , LogisticsID = B.LogisticsID");
            sb.AppendLine(" , LogisticsProductCode = B.ProductCode");
            sb.AppendLine(" FROM KS2_RetailOrder A");
            sb.AppendLine(" INNER JOIN " + tbPrintInfo + " B ON A.RetailOrderID = B.RetailOrderID");
            sb.AppendLine(" WHERE 1 = 1");
            using (DbCommand dbCmd = db.GetSqlStringCommand(sb.ToString())) {
                dbCmd.Connection = conn;
                dbCmd.Transaction = tran;
                result = dbCmd.ExecuteNonQuery();
            }

            return result;
        }

        /// <summary>
        /// 修改订单状态,打印快递
        /// </summary>
        private int ModifyRetailOrderStatus(Database db, DbConnection conn, DbTransaction tran, StringBuilder sb, string tbPrintInfo, string userNo) {
            int result = 0;

            // Moves orders from OperatorStatusID 2 to 3. Orders at any other status keep their
            // status but still get the print flag below.
            sb.Length = 0;
            sb.AppendLine("UPDATE A");
            sb.AppendLine(" SET OperatorStatusID = 3");
            sb.AppendLine(" FROM KS2_RetailOrder A");
            sb.AppendLine(" INNER JOIN " + tbPrintInfo + " B ON A.RetailOrderID = B.RetailOrderID");
            sb.AppendLine(" WHERE A.OperatorStatusID = 2");
            using (DbCommand dbCmd = db.GetSqlStringCommand(sb.ToString())) {
                dbCmd.Connection = conn;
                dbCmd.Transaction = tran;
                result = dbCmd.ExecuteNonQuery();
            }

            sb.Length = 0;
            // Sets IsPrintExpress on every order in the print table. Because result is assigned
            // last here, the method returns this update's row count.
            sb.AppendLine("UPDATE A");
            sb.AppendLine(" SET IsPrintExpress = 1");
            sb.AppendLine(" FROM KS2_RetailOrder A");
            sb.AppendLine(" INNER JOIN " + tbPrintInfo + " B ON A.RetailOrderID = B.RetailOrderID");
            using (DbCommand dbCmd = db.GetSqlStringCommand(sb.ToString())) {
                dbCmd.Connection = conn;
                dbCmd.Transaction = tran;
                result = dbCmd.ExecuteNonQuery();
            }

            sb.Length = 0;
            // Writes one remark-log row per print-table row with a fresh newID() key.
            // AssociatedOrder is the fixed label prefix plus the order's ExpressNo, read from
            // KS2_RetailOrder inside the same transaction, so it sees any express number already
            // written earlier in that transaction. It is empty when the number is blank.
            sb.AppendLine("INSERT INTO [KS2_RetailOrderRemarkLog] ([AutoID]");
            sb.AppendLine("                                     , [RetailOrderID]");
            sb.AppendLine("                                     , [Remark]");
            sb.AppendLine("                                     , [Operator]");
            sb.AppendLine("                                     , [LogType]");
            sb.AppendLine("                                     , [ModifyTime]");
            sb.AppendLine("                                     , [AssociatedOrder])");
            sb.AppendLine("SELECT newID()");
            sb.AppendLine("    , A.RetailOrderID");
            sb.AppendLine("    , @Remark");
            sb.AppendLine("    , @Operator");
            sb.AppendLine("    , @LogType");
            sb.AppendLine("    , GETDATE()");
            sb.AppendLine("    , (SELECT TOP 1 CASE WHEN ISNULL(CA.ExpressNo,'') = '' THEN '' ELSE '快递单号:' + CA.ExpressNo END FROM KS2_RetailOrder CA WHERE CA.RetailOrderID = A.RetailOrderID)");
            sb.AppendLine(" FROM " + tbPrintInfo + " A");
            sb.AppendLine(" WHERE 1 = 1");
            using (DbCommand dbCmd = db.GetSqlStringCommand(sb.ToString())) {
                dbCmd.Connection = conn;
                dbCmd.Transaction = tran;
                // Remark and Operator are bound as AnsiString. LogType is the integer 1, the same
                // value the reprint log in AddPrintSerialNumber writes as a literal.
                db.AddInParameter(dbCmd, "Remark", DbType.AnsiString, "打印快递单");
                db.AddInParameter(dbCmd, "Operator", DbType.AnsiString, userNo);
                db.AddInParameter(dbCmd, "LogType", DbType.Int32, 1);
                dbCmd.ExecuteNonQuery();
            }
            
            return result;
        }

        /// <summary>
        /// 添加打印序列号
        /// </summary>
        private int AddPrintSerialNumber(Database db, DbConnection conn, DbTransaction tran, StringBuilder sb, string tbPrintInfo, bool repeatPrint, string userNo) {
            int result = 0;

            sb.Length = 0;
            // Writes one print-log row per print-table row. KS2_Get_ExpressPrintLogID receives
            // ROW_NUMBER ordered by RetailOrderID, so within this batch the orders pass 1, 2, 3 …
            // in RetailOrderID order.
            sb.AppendLine("INSERT INTO KS2_ExpressPrintLog");
            sb.AppendLine("(");
            sb.AppendLine("    [SerialNumber]");
            sb.AppendLine("    , [RetailOrderID]");
            sb.AppendLine("    , [PrintDate]");
            sb.AppendLine("    , [isRepeatPrint]");
            sb.AppendLine(")");
            sb.AppendLine("SELECT [dbo].[KS2_Get_ExpressPrintLogID](ROW_NUMBER() OVER(ORDER BY RetailOrderID)) AS SerialNumber");
            sb.AppendLine("    , [RetailOrderID]");
            sb.AppendLine("    , GETDATE() AS PrintDate");
            sb.AppendLine("    , @IsRepeatPrint");
            sb.AppendLine(" FROM " + tbPrintInfo);
            sb.AppendLine(" WHERE 1 = 1");

            // For a reprint, a second INSERT is appended to the same batch, and both statements
            // run as one command. This is why @Operator is always bound, even when only the first
            // statement runs.
            if (repeatPrint) {
                sb.AppendLine("INSERT INTO [KS2_RetailOrderRemarkLog] (");
                sb.AppendLine("             [AutoID], [RetailOrderID], [Remark], [Operator], [LogType], [ModifyTime], [AssociatedOrder]");
                sb.AppendLine("             )");
                sb.AppendLine("SELECT newID(), A.RetailOrderID, '重打印快递单' LogRemark, @Operator, 1 LogType, GETDATE(), null AssociatedOrder");
                sb.AppendLine(" FROM [" + tbPrintInfo + "] A");
                sb.AppendLine(" WHERE 1 = 1");
            }

            using (DbCommand dbCmd = db.GetSqlStringCommand(sb.ToString())) {
                dbCmd.Connection = conn;
                dbCmd.Transaction = tran;
                // IsRepeatPrint is stored on every print-log row of this batch with the same
                // value.
                db.AddInParameter(dbCmd, "IsRepeatPrint", DbType.Boolean, repeatPrint);
                db.AddInParameter(dbCmd, "Operator", DbType.AnsiString, userNo);
                dbCmd.ExecuteNonQuery();
            }

            return result;
        }

        /// <summary>
        /// Copies the sorting bills listed in the first table of dsSortingID, with their goods and
        /// detail rows, from the default database into the target database. Before copying, it
        /// appends a batch number to each bill's Manual_ID and to the linked orders' BuyerRemark.
        /// The returned table has SortingID and Exception columns and gets a row only when the
        /// target-side copy throws; errors in the source phase propagate.
        /// </summary>
        private DataTable TransToWmsBySortingID(string createShelfDownAdviceConnectionStr,DataSet dsSortingID, string UserNo)
        {
            DataTable dt = dsSortingID.Tables[0];
            DataTable dtResult = new DataTable();
            dtResult.Columns.Add("SortingID");
            dtResult.Columns.Add("Exception");

            Database sourceDB = DatabaseService.NewDatabase();
            DataTable dtSorting = null;
            DataTable dtSortingGoods = null;
            DataTable dtSortingDetail = null;
            
            using (DbConnection srcConn = sourceDB.CreateConnection())
            {
                srcConn.Open();
                // Batch-number rules. If the counter table is missing, it is created and 10000 is
                // used unchanged. Otherwise a stored value of 10000 or less is raised to 10000,
                // and then 1 is added. Example: stored 0 gives 10001, stored 10005 gives 10006.
                int maxID = 10000;

                // Uploads the requested IDs into a temp table on srcConn. Later statements filter
                // on it with EXISTS, and it is dropped before the connection closes.
                string tbSortingID = DatabaseService.DataTableToSqlTmpTable(sourceDB, srcConn, dt);

                string sql;
                DbCommand dbCmd;

                if (Torvoza.Common.Dal.Commons.ExistTable("BBillMaxID") == false)
                {
                    sql = @"create table BBillMaxID(
                                    BillType varchar(50),MaxID int default(0),
	                                constraint [PK_BBillMaxID] PRIMARY KEY CLUSTERED (BillType ASC,MaxID ASC)
                                    ) ON [PRIMARY]
                                ";
                    dbCmd=sourceDB.GetSqlStringCommand(sql);
                    sourceDB.ExecuteNonQuery(dbCmd);
                }else
                {
                    sql = "select MaxID from BBillMaxID where BillType='Sorting'";
                    dbCmd = sourceDB.GetSqlStringCommand(sql);
                    maxID = ConvertService.ConvertToInt(sourceDB.ExecuteScalar(dbCmd));
                    if (!(maxID>10000))
                        maxID = 10000;
                    maxID += 1;
                }
                
                // One batch: tag the bills, return the three result sets in the order Sorting,
                // SortingGoods, SortingDetail, then save maxID as the new counter (inserting the
                // row the first time). Example: Manual_ID 'M1' with batch 10001 becomes 'M110001
                // ', including a trailing space that separates the next tag.
                sql = string.Format(
                                   @"update Sorting set Manual_ID=RTRIM(ISNULL(Manual_ID,''))+@MaxBatchNo+' '
                                   where exists(select 1 from {0} where SortingID=Sorting.SortingID)
                                   select a.* from Sorting a
                                   where exists(select 1 from {0} where SortingID=a.SortingID)
                                   select b.* from SortingGoods b
                                   where exists(select 1 from {0} where SortingID=b.SortingID)
                                   select c.* from SortingDetail c
                                   inner join SortingGoods b on c.SortingGoodsID=b.SortingGoodsID
                                   where exists(select 1 from {0} where SortingID=b.SortingID)
                                   if not exists(select 1 from BBillMaxID where BillType='Sorting')
                                    insert into BBillMaxID(BillType,MaxID) values('Sorting',{1})
                                   else update BBillMaxID set MaxID={1} where BillType='Sorting'
                                ",
                                   tbSortingID,maxID);
                dbCmd = sourceDB.GetSqlStringCommand(sql);
                sourceDB.AddInParameter(dbCmd,"MaxBatchNo",DbType.AnsiString,maxID.ToString());
                DataSet sourceDS = sourceDB.ExecuteDataSet(dbCmd);

                // The UPDATE and the counter INSERT/UPDATE return no result sets, so tables 0 to 2
                // are exactly the three SELECTs in written order.
                dtSorting = sourceDS.Tables[0];
                dtSortingGoods = sourceDS.Tables[1];
                dtSortingDetail = sourceDS.Tables[2];

                // Appends the same batch number and a space to BuyerRemark of every retail order
                // linked to one of the listed sorting bills, so the order and its sorting bill
                // carry matching tags.
                sql = string.Format(
                                   @"update a set a.BuyerRemark=isnull(a.BuyerRemark,'')+@MaxBatchNo+' '
                                   from KS2_RetailOrder a
                                        inner join Sorting b on b.RetailOrderID=a.RetailOrderID                                        
                                   where exists(select 1 from {0} where SortingID=b.SortingID)
                                ",
                                   tbSortingID,maxID);
                dbCmd = sourceDB.GetSqlStringCommand(sql);
                sourceDB.AddInParameter(dbCmd,"MaxBatchNo",DbType.AnsiString,maxID.ToString());
                dbCmd.Connection = srcConn;
                dbCmd.ExecuteNonQuery();

                DatabaseService.DropTable(srcConn, tbSortingID);
            }

            // A null or empty connection string selects the default database. Any other string
            // opens that SQL Server database as the copy target.
            Database targetDB = string.IsNullOrEmpty(createShelfDownAdviceConnectionStr)?DatabaseService.NewDatabase():new SqlDatabase(createShelfDownAdviceConnectionStr);
            using (DbConnection targetConn=targetDB.CreateConnection())
            {
                targetConn.Open();

                // The three source tables are uploaded as temp tables on targetConn before the
                // transaction begins. The inserts below read them by name on the same connection.
                string tbSortingUpload = DatabaseService.DataTableToSqlTmpTable(targetDB, targetConn, dtSorting);
                string tbSortingGoodsUpload = DatabaseService.DataTableToSqlTmpTable(targetDB, targetConn, dtSortingGoods);
                string tbSortingDetailUpload = DatabaseService.DataTableToSqlTmpTable(targetDB, targetConn, dtSortingDetail);

                DbTransaction tran = targetConn.BeginTransaction();
                try
                {
                    string sql;
                    DbCommand dbCmd;

                    // Inserts only bills whose SortingID is not already in the target, so a rerun
                    // skips bills copied before. Warehouse_No is replaced by the constant 'WMSCK'
                    // for every copied bill.
                    sql = string.Format(
                                    @"insert into Sorting(
                                        SortingID, Warehouse_No , Customer_id , OrderID,
                                        Sorting_Date , Operator , Remark,Input_Date ,Input_Time,Manual_ID ,
                                        Type ,DP_Flag , CP_Flag , OD_Flag ,AddressID , Exchange ,
                                        FreightMode,Posted,PostUser,PostedDate
                                      )
                                      select SortingID , 'WMSCK' , Customer_id , OrderID,
                                        Sorting_Date , Operator , Remark,Input_Date ,Input_Time,Manual_ID ,
                                        Type ,DP_Flag , CP_Flag , OD_Flag ,AddressID , Exchange ,
                                        FreightMode,Posted,PostUser,PostedDate
                                      from {0} a
                                  where not exists(select 1 from Sorting where SortingID=a.SortingID)
                                  ",
                                        tbSortingUpload);
                    dbCmd = targetDB.GetSqlStringCommand(sql);
                    dbCmd.Connection = targetConn;
                    dbCmd.Transaction = tran;
                    dbCmd.ExecuteNonQuery();

                    // Goods rows are likewise skipped when their SortingGoodsID already exists in
                    // the target.
                    sql = string.Format(
                                    @"insert into SortingGoods(SortingGoodsID , SortingID , Goods_No , Grade ,
                                                        UnitPrice , Quantity , Explain , Discount ,NotTaxPrice , TaxRate)
                                      select SortingGoodsID , SortingID , Goods_No , Grade ,
                                        UnitPrice , Quantity , Explain , Discount ,NotTaxPrice , TaxRate
                                      from {0} a
                                  where not exists(select 1 from SortingGoods where SortingGoodsID=a.SortingGoodsID)
                                  ",
                                        tbSortingGoodsUpload);
                    dbCmd = targetDB.GetSqlStringCommand(sql);
                    dbCmd.Connection = targetConn;
                    dbCmd.Transaction = tran;
                    dbCmd.ExecuteNonQuery();

                    // The size column list from GetListSizeString is placed in both the INSERT and
                    // SELECT lists, so size columns are copied by name. The join to the uploaded
                    // goods limits details to this batch. Because NOT EXISTS checks by
                    // SortingGoodsID, a goods row with any detail already present gets none
                    // inserted.
                    string sizeColumns=Torvoza.Common.Dal.Commons.GetListSizeString();
                    sql = string.Format(
                                    @"insert into SortingDetail(SortingGoodsID , ColorID , Long,{1})
                                      select c.SortingGoodsID , c.ColorID , c.Long,{1}
                                      from {0} c
                                        inner join {2} b on b.SortingGoodsID=c.SortingGoodsID
                                  where not exists(select 1 from SortingDetail where SortingGoodsID=c.SortingGoodsID)
                                  ",
                                        tbSortingDetailUpload, sizeColumns, tbSortingGoodsUpload);
                    dbCmd = targetDB.GetSqlStringCommand(sql);
                    dbCmd.Connection = targetConn;
                    dbCmd.Transaction = tran;
                    dbCmd.ExecuteNonQuery();

                    // Bills, goods and details become visible in the target together. If any
                    // insert throws, the commit is never reached and nothing is committed.
                    tran.Commit();
                    tran = null;
                }
                catch (Exception ex)
                {
                    // The failure row carries a fixed label in the SortingID column rather than a
                    // bill ID, so one row stands for the whole batch.
                    dtResult.Rows.Add("批量配货单", ex.Message);
                }
               
            }

            return dtResult;
        }

        /// <summary>
        /// Builds a temp table on the caller's connection. It holds one row per sorting bill,
        /// warehouse, goods, color, Long and Size from existing BillType 1 shelf-down advice lines,
        /// with ShelfName listing the bill's shelves. The returned table name only resolves on
        /// conn; db is used only to build the command.
        /// </summary>
        private string GetWMSShelf(string tbSortingID, DbConnection conn)
        {
            DbCommand dbCmd;
            Database db = DatabaseService.NewDatabase();
            StringBuilder sb = new StringBuilder();
            try
            {
                string tbResult = DatabaseService.NewTempTableName();
                sb.AppendLine("select distinct a.BillID SortingID,b.Warehouse_No,isnull(s.ShelfName,'') as ShelfName,a.Goods_No,a.ColorID,a.Long,a.Size");
                sb.AppendLine("into #temp");
                sb.AppendLine("from WMS_ShelfDownAdvicelist a");
                sb.AppendLine("inner join Sorting b on a.BillID=b.SortingID");
                sb.AppendLine("inner join [WMS_Shelf] s on a.ShelfID=s.ShelfID");
                sb.AppendLine("where a.BillType=1 and exists(select 1 from [" + tbSortingID + "] where SortingID = a.BillID)");

                sb.AppendLine("select distinct SortingID,Warehouse_No,Goods_No,ColorID,Long,Size,");
                // The FOR XML PATH subquery joins ',' + ShelfName for all #temp rows of the same
                // SortingID (not the same goods), and STUFF removes the leading comma. Example:
                // shelves A and B give 'A,B'.
                sb.AppendLine(" ShelfName = stuff((select ',' + t.ShelfName from #temp t ");
                sb.AppendLine(" where t.SortingID = a.SortingID for XML path('')) , 1 , 1 , '')");
                sb.AppendLine("into " + tbResult);
                sb.AppendLine("from #temp a");
                sb.AppendLine("group by SortingID,Warehouse_No,Goods_No,ColorID,Long, Size");

                using (dbCmd = db.GetSqlStringCommand(sb.ToString()))
                {
                    dbCmd.Connection = conn;
                    dbCmd.ExecuteNonQuery();
                }

                return tbResult;
            }
            catch (Exception ex)
            {
                // Saves the SQL text built so far with the exception, then rethrows to the caller.
                Log.Instance.SaveLog("KS2_RetailOrderExpressPrint(GetWMSShelf)", ex, sb.ToString());
                throw ex;
            }
        }
        
        public DataTable CreateShelfDownAdviceBySortingID(DataSet dsSortingID, string userNo)
        {
            // An empty connection string makes the main overload use the default database.
            return CreateShelfDownAdviceBySortingID("", dsSortingID, userNo);
        }
        /// <summary>
        /// 生成下架通知
        /// </summary>
        /// <param name="dsSortingID">配货单</param>
        /// <param name="userNo">操作员</param>
        public DataTable CreateShelfDownAdviceBySortingID(string createShelfDownAdviceConnectionStr,DataSet dsSortingID, string userNo)
        {
            // Processes each row of the first table independently. A bill is skipped when its
            // SortingID is blank or when BillType 1 advice lines already exist for it, so calling
            // again for the same bills adds nothing.
            DataTable dt = dsSortingID.Tables[0];
            DataTable dtResult = new DataTable();
            dtResult.Columns.Add("SortingID");
            dtResult.Columns.Add("Exception");


            Database db = string.IsNullOrEmpty(createShelfDownAdviceConnectionStr)?DatabaseService.NewDatabase():new SqlDatabase(createShelfDownAdviceConnectionStr);
            StringBuilder sb = new StringBuilder();
            foreach (DataRow dr in dt.Rows)
            {
                string sortingID = ConvertService.ConvertToString(dr["SortingID"]);
                if (string.IsNullOrEmpty(sortingID))
                    continue;
             
                //查询下架通知单是否已经存在
                sb.Length = 0;
                sb.AppendLine("select count(1) from WMS_ShelfDownAdvicelist a");
                sb.AppendLine("where a.BillType=1 and a.BillID=@SortingID");
                // These commands get no connection and run through the Database object, separately
                // from the per-bill transaction opened in the inner overload.
                DbCommand dbCmd = db.GetSqlStringCommand(sb.ToString());
                db.AddInParameter(dbCmd, "SortingID", DbType.AnsiString, sortingID);
                if ( ConvertService.ConvertToInt(db.ExecuteScalar(dbCmd))>=1)
                {
                    continue;
                }

                DataSet dsAdvice = null;

                sb.Length = 0;
                // Lists each distinct goods and color of the bill, with BillType 1, the bill's
                // warehouse and its Customer_ID as receiver. When the bill has no detail rows,
                // warehouse_no stays empty.
                sb.AppendLine("select distinct 1 BillType,a.SortingID BillID,b.Goods_No,c.ColorID,a.Warehouse_No,a.Customer_ID ReceiverNo");
                sb.AppendLine("from Sorting a");
                sb.AppendLine("inner join SortingGoods b on a.SortingID=b.SortingID");
                sb.AppendLine("inner join SortingDetail c on b.SortingGoodsID=c.SortingGoodsID");
                sb.AppendLine("where a.SortingID=@SortingID");
                dbCmd = db.GetSqlStringCommand(sb.ToString());
                db.AddInParameter(dbCmd, "SortingID", DbType.AnsiString, sortingID);
                dsAdvice = db.ExecuteDataSet(dbCmd);

                string warehouse_no = string.Empty;
                if (!(dsAdvice.Tables[0].Rows.Count < 1))
                    warehouse_no = ConvertService.ConvertToString(dsAdvice.Tables[0].Rows[0]["warehouse_no"]);

                //转化成下架通知数据集
                DataSet dsToadvice = WMS_ShelfDownAdvice.TransformDetailData(warehouse_no, dsAdvice);

                // The advice is created only when the mapping table exists, using the mapped
                // warehouse. Without that table, no advice is written for any bill, and the
                // returned table stays empty.
                if (Torvoza.Common.Dal.Commons.ExistTable("BM_Warehouse2WarehouseMapping"))
                {
                    sb.Length = 0;
                    sb.AppendLine("select Warehouse_No2 from BM_Warehouse2WarehouseMapping where Warehouse_No=@Warehouse_No");
                    DbCommand dbCmd2 = db.GetSqlStringCommand(sb.ToString());
                    db.AddInParameter(dbCmd2, "Warehouse_No", DbType.AnsiString, warehouse_no);
                    string warehouse_no2 = ConvertService.ConvertToString(db.ExecuteScalar(dbCmd2));

                    // The returned advice ID is not used here. A shortage adds a row to dtResult,
                    // while a thrown exception stops the loop for the remaining bills.
                    CreateShelfDownAdviceBySortingID(createShelfDownAdviceConnectionStr, sortingID, warehouse_no2, userNo, dsToadvice, dtResult);                    
                }
            }

            return dtResult;
        }

        public string CreateShelfDownAdviceBySortingID(string sortingID, string warehouse_no, string userNo, DataSet dsAdvice, DataTable dtException)
        {
            // An empty connection string makes the per-bill overload use the default database.
            return CreateShelfDownAdviceBySortingID("",sortingID, warehouse_no, userNo, dsAdvice, dtException);
        }
        public string GetNewBillNo(Database db, DbConnection conn,string pre,string tableName,string fieldName, string customer_ID)
        {
            // Asks pn_GetMaxBillIdByCustomerID for the next bill number, given the prefix, table,
            // key column and customer. The result comes back in a 20-character AnsiString output
            // parameter, which is converted to a string and returned.
            DbCommand dbCmd = db.GetStoredProcCommand("pn_GetMaxBillIdByCustomerID");
            db.AddInParameter(dbCmd, "PreFix", DbType.AnsiString, pre);
            db.AddInParameter(dbCmd, "TableName", DbType.AnsiString, tableName);
            db.AddInParameter(dbCmd, "FieldName", DbType.AnsiString, fieldName);
            db.AddInParameter(dbCmd, "Customer_ID", DbType.AnsiString, customer_ID);
            db.AddOutParameter(dbCmd, "MaxBillId", DbType.AnsiString, 20);
            dbCmd.Connection = conn;
            db.ExecuteNonQuery(dbCmd);

            return ConvertService.ConvertToString(db.GetParameterValue(dbCmd, "MaxBillId"));
        }
        /// <summary>
        /// 生成下架通知
        /// </summary>
        /// <param name="sortingID">配货单编号</param>
        /// <param name="warehouse_no">仓库编辑号</param>
        /// <param name="userNo">操作员编号</param>
        /// <param name="dsAdvice">待下架数量</param>
        /// <param name="dtException">待下架数量不够返回</param>
        /// <returns>下架通知单号</returns>
        public string CreateShelfDownAdviceBySortingID(string createShelfDownAdviceConnectionStr,string sortingID, string warehouse_no, string userNo, DataSet dsAdvice, DataTable dtException)
        {
            // Creates one shelf-down advice for a sorting bill. It uploads BillDetail and
            // ShelfDetail, refuses the bill when any detail line has no shelf line, and otherwise
            // writes the header and list rows in one transaction. It returns the new advice ID, or
            // "" when refused.
            string advice_ID = string.Empty;
            string sizeColumns = Torvoza.Common.Dal.Commons.GetListSizeString();
            StringBuilder sb = new StringBuilder();

            Database db = string.IsNullOrEmpty(createShelfDownAdviceConnectionStr)?DatabaseService.NewDatabase():new SqlDatabase(createShelfDownAdviceConnectionStr);
            using (DbConnection conn = db.CreateConnection())
            {
                conn.Open();

                string tb = DatabaseService.DataTableToSqlTmpTable(db, conn, dsAdvice.Tables["BillDetail"]);
                string tbAdvice = DatabaseService.DataTableToSqlTmpTable(db, conn, dsAdvice.Tables["ShelfDetail"]);

                //判断下架通知未足数量

                sb.Length = 0;
                // Counts BillDetail lines with no ShelfDetail row of the same ID. Example: bill
                // IDs 1, 2, 3 and shelf IDs 1, 1, 3 give a count of 1, so the whole bill is
                // refused rather than partly advised.
                sb.AppendFormat(@"SELECT COUNT(1) FROM {0} a ", tb);
                sb.AppendFormat("WHERE NOT EXISTS(SELECT 1 FROM {0} b WHERE a.ID=b.ID)", tbAdvice);

                DbCommand dbCmd = db.GetSqlStringCommand(sb.ToString());
                dbCmd.Connection = conn;
                if (ConvertService.ConvertToInt(dbCmd.ExecuteScalar()) >= 1)
                {
                    // The refusal is reported through dtException, and the method returns before
                    // any transaction is opened, so nothing is written.
                    dtException.Rows.Add(sortingID, "找不到附和条件的货架");
                    return "";
                }

               
                DbTransaction tran = conn.BeginTransaction();
                try
                {
                    sb.Length = 0;
                    // CONVERT(CHAR(10),GETDATE(),120) keeps only the yyyy-mm-dd part, so both date
                    // columns store today's date without a time. The type and SortRule are both
                    // fixed at 1.
                    sb.AppendLine(@" INSERT INTO [WMS_ShelfDownAdvice] ( ShelfDownAdviceID,Warehouse_No,ShelfDownAdviceDate,[type],BillID,Remark,Operator,Input_Date,SortRule)");
                    sb.AppendLine(" VALUES(@ShelfDownAdviceID,@Warehouse_No,CONVERT(CHAR(10),GETDATE(),120),1,@BillID,@Remark,@UserNo,CONVERT(CHAR(10),GETDATE(),120), 1)");
                    // The advice number comes from GetNewBillNo with prefix "S" and an empty
                    // customer. It is fetched inside the try block, so a failure here also leaves
                    // the transaction uncommitted.
                    advice_ID = GetNewBillNo(db, conn, "S", "WMS_ShelfDownAdvice", "ShelfDownAdviceID", "");
                    dbCmd = db.GetSqlStringCommand(sb.ToString());
                    db.AddInParameter(dbCmd, "ShelfDownAdviceID", DbType.AnsiString, advice_ID);
                    db.AddInParameter(dbCmd, "Warehouse_No", DbType.AnsiString, warehouse_no);
                    db.AddInParameter(dbCmd, "BillID", DbType.AnsiString, sortingID);
                    db.AddInParameter(dbCmd, "Remark", DbType.AnsiString, "捡货打印自动生成，配货单"+sortingID);
                    db.AddInParameter(dbCmd, "UserNo", DbType.AnsiString, userNo);
                    dbCmd.Connection = conn;
                    dbCmd.Transaction = tran;
                    dbCmd.ExecuteNonQuery();

                    sb.Length = 0;
                    // Writes one list row per shelf line. A bill line split across shelves yields
                    // several rows. Example: ID 1 with shelf rows of 3 and 2 becomes two rows with
                    // Quantity 3 and 2.
                    sb.AppendLine(@" INSERT INTO WMS_ShelfDownAdviceList( ShelfDownAdviceID,BillType,BillID,Goods_No,ColorID,Long,[Size],ShelfID,Quantity )");
                    sb.AppendLine(" SELECT @ShelfDownAdviceID,1,@BillID,a.Goods_No,a.ColorID,a.Long,a.Size,b.ShelfID,b.DownAdviceQuantity");
                    sb.AppendLine(" FROM [" + tb + "] a");
                    sb.AppendLine(" INNER JOIN [" + tbAdvice + "] b ON a.ID=b.ID");
                    dbCmd = db.GetSqlStringCommand(sb.ToString());
                    db.AddInParameter(dbCmd, "ShelfDownAdviceID", DbType.AnsiString, advice_ID);
                    db.AddInParameter(dbCmd, "BillID", DbType.AnsiString, sortingID);
                    dbCmd.Connection = conn;
                    dbCmd.Transaction = tran;
                    dbCmd.ExecuteNonQuery();


                    // The header and all list rows commit together, and the method returns the new
                    // advice ID.
                    tran.Commit();
                    return advice_ID;
                }
                catch (Exception ex)
                {
                    throw ex;
                }
            }
        }

        public string GetRetailOrderIDByCheckID(string checkID)
        {
            DbCommand dbCmd;
            Database db = DatabaseService.NewDatabase();
            StringBuilder sb = new StringBuilder();
            string retailOrderID = string.Empty;
            try
            {
                // Opens a connection for the lookup and returns the first column of the first
                // Check row with the given CheckID.
                using (DbConnection conn = db.CreateConnection())
                {
                    conn.Open();

                    sb.Length = 0;
                    sb.AppendLine(@"SELECT A.RetailOrderID");
                    sb.AppendLine(@" FROM [Check] A");
                    sb.AppendLine(@" WHERE A.CheckID=@CheckID ");

                    using (dbCmd = db.GetSqlStringCommand(sb.ToString()))
                    {
                        dbCmd.Connection = conn;
                        db.AddInParameter(dbCmd, "CheckID", DbType.AnsiString, checkID);
                        retailOrderID = ConvertService.ConvertToString(db.ExecuteScalar(dbCmd));
                    }

                    return retailOrderID;
                }
            }
            catch (Exception ex)
            {
                // Logs the query text with the exception, then rethrows.
                Log.Instance.SaveLog("KS2_RetailOrderExpressPrint.GetRetailOrderIDByCheckID(string checkID)", ex, sb.ToString());
                throw ex;
            }
        }

        /// <summary>
        /// 按配货单的货号颜色尺码求出出货架:单行
        /// </summary>
        /// <returns>临时表名</returns>
        public string GetWMSShelfForShelfDown(string tbSortingID, DbConnection conn)
        {
            // Builds temp tables on the caller's connection from shelf-down records whose
            // Manual_ID matches an ID in tbSortingID. The data is grouped per bill, goods, color,
            // Long and shelf number, with size sums produced by SizeHelper for this.SizeCount. It
            // returns the name of the table passed to the procedure as its second argument.
            DbCommand dbCmd;
            Database db = DatabaseService.NewDatabase();
            StringBuilder sb = new StringBuilder();
            try
            {
                string tbShelfDown = DatabaseService.NewTempTableName();
                string tbResult = DatabaseService.NewTempTableName();
                sb.Length = 0;
                sb.AppendLine("SELECT A.Manual_ID AS SortingID,B.Goods_No,C.ColorID,C.Long,D.ShelfNo," + Torvoza.EIP.Business.SizeHelper.GetSizeSinglSumAsField(this.SizeCount, "", "", "", 1));
                sb.AppendLine("INTO " + tbShelfDown);
                sb.AppendLine("FROM WMS_ShelfDown A");
                sb.AppendLine("INNER JOIN WMS_ShelfDownGoods B ON A.ShelfDownID=B.ShelfDownID");
                sb.AppendLine("INNER JOIN WMS_ShelfDownDetail C ON B.ShelfDownGoodsID=C.ShelfDownGoodsID");
                sb.AppendLine("INNER JOIN WMS_Shelf D ON A.ShelfID=D.ShelfID");
                sb.AppendLine("WHERE EXISTS (SELECT 1 FROM " + tbSortingID + " WHERE A.Manual_ID=SortingID)");
                // ISNULL(A.CancelFlag,0)=0 excludes cancelled shelf-downs, and a null flag counts
                // as not cancelled.
                sb.AppendLine("  AND ISNULL(A.CancelFlag,0)=0");
                sb.AppendLine("GROUP BY A.Manual_ID,B.Goods_No,C.ColorID,C.Long,D.ShelfNo");

                using (dbCmd = db.GetSqlStringCommand(sb.ToString()))
                {
                    dbCmd.Connection = conn;
                    dbCmd.ExecuteNonQuery();
                }

                sb.Length = 0;
                // Both table names are written into the statement as quoted literals, first the
                // grouped source table and then the result table. The procedure runs on conn so it
                // can see temp tables created on that connection.
                sb.AppendLine("exec p_GetColDataFromSize '" + tbShelfDown + "','" + tbResult + "'");
                using (dbCmd = db.GetSqlStringCommand(sb.ToString()))
                {
                    dbCmd.Connection = conn;
                    dbCmd.ExecuteNonQuery();
                }

                return tbResult;
            }
            catch (Exception ex)
            {
                // Logs the last SQL text built before the failure, then rethrows.
                Log.Instance.SaveLog("KS2_RetailOrderExpressPrint(GetWMSShelf)", ex, sb.ToString());
                throw ex;
            }
        }
    }
}
