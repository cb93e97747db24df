/*
 * Imports bills from an uploaded DataSet. ImportBillData copies its RecordTable into a staging
 * table on one open connection, picks an importer by module name, and returns that importer's
 * DataSet of created bill numbers. Each importer shown reads the distinct header rows from the
 * staging table, gets a number per header from Generic.GetNewBillNo, inserts that bill, and
 * records every number with AddBillRecord in a table that is copied into the returned DataSet.
 * ImportOrders and ImportSorting first pivot per-size quantities into S1..Sn columns, fill
 * reference and missing unit prices from a batch customer price table, and aggregate into a second
 * temp table. They then write header, goods and detail rows in one batch per bill. Most commands
 * are bound to the connection opened in ImportBillData, which is passed down to every importer.
 */
#region Using Directives

using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Text;
using Torvoza.Core;
using Microsoft.Practices.EnterpriseLibrary.Data;

#endregion

namespace Torvoza.Fgs.DAL
{
    /// <summary>
    /// 导入单据
    /// </summary>
    public partial class ImportData
    {
        /// <summary>
        /// 导入单据
        /// </summary>
        /// <param name="ModuleID">模块编号</param>
        /// <param name="dsImport">导入单据信息</param>
        /// <param name="userNo">用户编号</param>
        /// <returns>导入后的单据Click事件标识信息</returns>
        public static DataSet ImportBillData(string ModuleID ,DataSet dsImport, string userNo)
        {
            int maxSizeCount = Generic.GetMaxSizeCount();
            string billNo = string.Empty;
            string SrcDbName = string.Empty;
            string TableName = string.Empty;
            string ImportTable = string.Empty;
            DataSet rsReturn = null;
            StringBuilder sSql = new StringBuilder();
            //得到数据库实例
            Database db = DatabaseService.NewDatabase();
            // The connection is opened once here and handed to every importer. The using block
            // disposes it after the chosen importer returns, and also when the importer throws.
            using (DbConnection conn = db.CreateConnection())
            {
                //打开数据库连接
                conn.Open();
                                
                // A null or blank TaxRate option is set to 0 first. ImportOrders and ImportSorting
                // cast Options.Data for TaxRate to NUMERIC(16,4) and divide prices by 1 + TaxRate,
                // and an empty string does not convert to a number.
                sSql.Clear();
                sSql.AppendLine("UPDATE Options SET Data = 0 ");
                sSql.AppendLine("WHERE Name = 'TaxRate'");
                sSql.AppendLine("AND ISNULL(Data,'') = ''");
                db.ExecuteNonQuery(CommandType.Text,sSql.ToString() );
                
                //导出数据临时表信息
                ImportTable = DatabaseService.DataTableToSqlTmpTable(db ,conn , dsImport.Tables["RecordTable"]);
                // Module names match after trimming and lower-casing, so " Orders " selects
                // ImportOrders. A null ModuleID throws on Trim. A name with no matching case
                // leaves rsReturn null.
                switch (ModuleID.Trim().ToLower())
                {
                    case "purchase":
                        rsReturn = ImportPurchase(db ,conn , ImportTable, userNo);
                        break;
                    case "arrival":
                        rsReturn = ImportArrival(db, conn, ImportTable, userNo);
                        break;
                    case "purenotice":
                        rsReturn = ImportPuRenotice(db, conn, ImportTable, userNo);
                        break;
                    case "apply":
                        rsReturn = ImportApply(db, conn, ImportTable, userNo);
                        break;
                    case "orders":
                        rsReturn = ImportOrders(db, conn, ImportTable, userNo);
                        break;
                    case "sorting":
                        rsReturn = ImportSorting(db, conn, ImportTable, userNo);
                        break;
                    case "renotice":
                        rsReturn = ImportRenotice(db, conn, ImportTable, userNo);
                        break;
                    case "applyout":
                        rsReturn = ImportApplyOut(db, conn, ImportTable, userNo);
                        break;
                    case "warereceive":
                        rsReturn = ImportWareReceive(db, conn, ImportTable, userNo);
                        break;
                    case "warereturn":
                        rsReturn = ImportWareReturn(db, conn, ImportTable, userNo);
                        break; 
                    case "wareloadout":
                        rsReturn = ImportWareLoadOut(db, conn, ImportTable, userNo);
                        break;
                    case "wareloadin":
                        rsReturn = ImportWareLoadIn(db, conn, ImportTable, userNo);
                        break;
                    case "wareout":
                        rsReturn = ImportWareOut(db, conn, ImportTable, userNo);
                        break;
                    case "wareshoureturn":
                        rsReturn = ImportWareShouReturn(db, conn, ImportTable, userNo);
                        break;
                    case "wareretail":
                        rsReturn = ImportWareRetail(db, conn, ImportTable, userNo);
                        break;
                    case "warepdstock":
                        rsReturn = ImportWarePdStock(db, conn, ImportTable, userNo);
                        break;
                    case "shopreceive":
                        rsReturn = ImportShopReceive(db, conn, ImportTable, userNo);
                        break;
                    case "shopreturn":
                        rsReturn = ImportShopReturn(db, conn, ImportTable, userNo);
                        break;
                    case "shoploadout":
                        rsReturn = ImportShopLoadOut(db, conn, ImportTable, userNo);
                        break;
                    case "shoploadin":
                        rsReturn = ImportShopLoadIn(db, conn, ImportTable, userNo);
                        break;
                    case "shoppdstock":
                        rsReturn = ImportShopPdStock(db, conn, ImportTable, userNo);
                        break;
                    case "shopapplyout":
                        rsReturn = ImportShopApplyOut(db, conn, ImportTable, userNo);
                        break;
                    case "shoparrivalbysupply":
                        rsReturn = ImportShopArrivalBySupply(db, conn, ImportTable, userNo);
                        break;
                    case "shoprenoticebysupply":
                        rsReturn = ImportShopRenoticeBySupply(db, conn, ImportTable, userNo);
                        break;
                    case "shopreceivebysupply":
                        rsReturn = ImportShopReceiveBySupply(db, conn, ImportTable, userNo);
                        break;
                    case "shopreturnbysupply":
                        rsReturn = ImportShopReturnBySupply(db, conn, ImportTable, userNo);
                        break;
                    case "warebalance":
                        rsReturn = ImportWareBalance(db, conn, ImportTable, userNo);
                        break;
                    case "shopbalance":
                        rsReturn = ImportShopBalance(db, conn, ImportTable, userNo);
                        break;
                    case "creditshort":
                        rsReturn = ImportCreditShort(db, conn, ImportTable, userNo);
                        break;
                    case "chargesex":
                        rsReturn = ImportChargesex(db, conn, ImportTable, userNo);
                        break;
                    case "subscriptioncf":
                        rsReturn = ImportSubscriptionCF(db, conn, ImportTable, userNo);
                        break;
                    case "subscription":
                        rsReturn = ImportSubscription(db, conn, ImportTable, userNo);
                        break;
                    case "payment":
                        rsReturn = ImportPayment(db, conn, ImportTable, userNo);
                        break;
                    case "charges":
                        rsReturn = ImportCharges(db, conn, ImportTable, userNo);
                        break;
                    case "payments":
                        rsReturn = ImportPayments(db, conn, ImportTable, userNo);
                        break;
                    case "prepaychargecf":
                        rsReturn = ImportPrepayChargeCF(db, conn, ImportTable, userNo);
                        break;
                    case "prepaycharge":
                        rsReturn = ImportPrepayCharge(db, conn, ImportTable, userNo);
                        break;
                    case "paycharge":
                        rsReturn = ImportPayCharge(db, conn, ImportTable, userNo);
                        break;
                    case "vipaddvalue":
                        rsReturn = ImportVipAddValue(db, conn, ImportTable, userNo);
                        break;
                    case "vipaddintegral":
                        rsReturn = ImportVipAddIntegral(db, conn, ImportTable, userNo);
                        break;
                    // An unknown module ends up here after the staging table has already been
                    // created. Nothing is imported and null is returned.
                    default:
                        break;

                }
            }
            // Returns null when no importer ran. Otherwise it returns the importer's DataSet,
            // whose single table lists the created bill numbers.
            return rsReturn;
        }
        /// <summary>
        /// 导入会员充值单
        /// </summary>
        /// <param name="db">数据库连接信息</param>
        /// <param name="conn">数据库连接</param>
        /// <param name="VipAddValueTable">临时储存导入信息的数据表</param>
        /// <param name="userNo">操作员</param>
        /// <returns>单据Click事件标识信息</returns>
        private static DataSet ImportVipAddValue(Database db, DbConnection conn, string VipAddValueTable, string userNo)
        {
            #region 变量声明                        
            
            // RecordTable gets one entry per inserted bill through AddBillRecord. A copy of it
            // becomes the only table of the returned DataSet.
            DataTable RecordTable = CreateBillData();          //导入单据生成表                        
            string billNo = string.Empty;                       // 单据编号
            StringBuilder sSql = new StringBuilder();          // SQL语句
            string table = "VipAddValue";                      // 表名
            // GetMainFields gives the column list that defines one bill. Each distinct combination
            // of these columns in the staging table becomes its own bill.
            string mainFields = GetMainFields(table);           // 主表缩写字段
            
            DataSet rsReturn = new DataSet();                   // 返回信息
            #endregion
            
            // AddFieldByTable receives the target table name and the staging table, and it runs
            // before anything is read from the staging table.
            AddFieldByTable(db, conn, table, VipAddValueTable);            
            sSql.Length = 0;
            // Example: four staging rows that share two distinct main-field combinations give two
            // rows here, so the loop below creates two bills.
            sSql.AppendFormat("SELECT DISTINCT {0} \n", mainFields);
            sSql.AppendFormat("FROM {0} \n ", VipAddValueTable);            
            DbCommand cmd = db.GetSqlStringCommand(sSql.ToString());
            cmd.Connection = conn;
            DataSet rs = db.ExecuteDataSet(cmd);
            // An empty staging table yields no rows, so no bill is inserted and the returned table
            // holds no records.
            foreach (DataRow Row in rs.Tables[0].Rows)
            {                                
                // A new number is requested inside the loop, before the insert, so each distinct
                // header row gets its own VipAddValueID.
                billNo = Generic.GetNewBillNo("S", "VipAddValue", "VipAddValueID", "");

                #region 插入主表
                sSql.Length = 0;
                // Input_Date comes from the server clock, Operator from userNo, and Posted starts
                // at 0 for each imported bill. The remaining columns are copied from the staging
                // table by name.
                sSql.AppendLine("INSERT INTO VipAddValue (VipAddValueID,Manual_ID,VipAddValue_Date,Vip,Payment,Amount,Remark,Input_Date,Operator,Posted)");
                sSql.AppendLine("SELECT @BillNo,Manual_ID,VipAddValue_Date,Vip,Payment,Amount,Remark,GETDATE(),@Operator,0");
                sSql.AppendLine("FROM " + VipAddValueTable);
                cmd = db.GetSqlStringCommand(sSql.ToString());
                cmd.Connection = conn;
                db.AddInParameter(cmd, "@BillNo", DbType.String, billNo);
                db.AddInParameter(cmd, "@Operator", DbType.String, userNo);
                // AddKeyFilter is given the command and the current distinct row after @BillNo and
                // @Operator have been added. The insert executes only after it returns.
                AddKeyFilter(cmd, Row, "");
                cmd.ExecuteNonQuery();
                #endregion
                
                // A number is recorded only after its insert has executed. An exception from
                // ExecuteNonQuery ends the loop, and the method returns nothing.
                AddBillRecord(RecordTable, billNo);

            }
            //合并返回DataSet结果集
            rsReturn.Tables.Add(RecordTable.Copy());
            return rsReturn;
        }     
           
        /// <summary>
        /// 导入会员积分单
        /// </summary>
        /// <param name="db">数据库连接信息</param>
        /// <param name="conn">数据库连接</param>
        /// <param name="VipAddValueTable">临时储存导入信息的数据表</param>
        /// <param name="userNo">操作员</param>
        /// <returns>单据Click事件标识信息</returns>
        private  static DataSet ImportVipAddIntegral  (Database db, DbConnection conn, string VipAddValueTable, string userNo)
        {
            #region 变量声明                        
            
            // This method follows the same flow as ImportVipAddValue, but for VipAddIntegral: one
            // bill per distinct main-field row, each recorded in RecordTable.
            DataTable RecordTable = CreateBillData();          //导入单据生成表                        
            string billNo = string.Empty;                       // 单据编号
            StringBuilder sSql = new StringBuilder();          // SQL语句
            string table = "VipAddIntegral";                      // 表名
            string mainFields = GetMainFields(table);           // 主表缩写字段
            
            DataSet rsReturn = new DataSet();                   // 返回信息
            #endregion
            
            // The staging table is passed here under the parameter name VipAddValueTable, and it
            // is the only source for both queries below.
            AddFieldByTable(db, conn, table, VipAddValueTable);            
            sSql.Length = 0;
            sSql.AppendFormat("SELECT DISTINCT {0} \n", mainFields);
            sSql.AppendFormat("FROM {0} \n ", VipAddValueTable);            
            DbCommand cmd = db.GetSqlStringCommand(sSql.ToString());
            cmd.Connection = conn;
            DataSet rs = db.ExecuteDataSet(cmd);
            foreach (DataRow Row in rs.Tables[0].Rows)
            {                                
                // GetNewBillNo is given VipAddIntegral and VipAddIntegralID here, so numbering is
                // requested for this table and not for VipAddValue.
                billNo = Generic.GetNewBillNo("S", "VipAddIntegral", "VipAddIntegralID", "");

                #region 插入主表
                sSql.Length = 0;
                // The date column is named VipAddValue_Date both in the staging table and in
                // VipAddIntegral, so the imported data must carry that exact column name.
                sSql.AppendLine("INSERT INTO VipAddIntegral (VipAddIntegralID,Manual_ID,VipAddValue_Date,Vip,Payment,Amount,Remark,Input_Date,Operator,Posted)");
                sSql.AppendLine("SELECT @BillNo,Manual_ID,VipAddValue_Date,Vip,Payment,Amount,Remark,GETDATE(),@Operator,0");
                sSql.AppendLine("FROM " + VipAddValueTable);
                cmd = db.GetSqlStringCommand(sSql.ToString());
                cmd.Connection = conn;
                db.AddInParameter(cmd, "@BillNo", DbType.String, billNo);
                db.AddInParameter(cmd, "@Operator", DbType.String, userNo);
                AddKeyFilter(cmd, Row, "");
                cmd.ExecuteNonQuery();
                #endregion
                
                AddBillRecord(RecordTable, billNo);

            }
            //合并返回DataSet结果集
            rsReturn.Tables.Add(RecordTable.Copy());
            return rsReturn;
        }     
           
        /// <summary>
        /// 导入订货单
        /// </summary>
        /// <param name="db">数据库连接信息</param>
        /// <param name="conn">数据库连接</param>
        /// <param name="orderTable">临时储存导入信息的数据表</param>
        /// <param name="userNo">操作员</param>
        /// <returns>单据Click事件标识信息</returns>
        private static DataSet ImportOrders(Database db, DbConnection conn, string orderTable, string userNo)
        {
            // This batch is only a SQL comment and changes no data.
            db.ExecuteNonQuery(CommandType.Text,"--导入订货单");
            // withPrice records whether the import supplied its own UnitPrice column. When it did,
            // the fill from the customer price table further down is skipped.
            bool withPrice = false;          
            string custPriceTable = string.Empty;  
            DataSet rsReturn = new DataSet();                   // 返回信息
            DataTable RecordTable = CreateBillData();          //导入单据生成表            
            string tempTableName = string.Empty;                // 临时数据表名
            string tempTableName1 = string.Empty;                // 临时数据表名
            int maxSizeNum = Generic.GetMaxSizeCount();
            StringBuilder sSql = new StringBuilder();          // SQL语句
            StringBuilder sqlArgument = new StringBuilder();   // SQL语句附加            
            const string table = "Orders";                      // 表名
            // maxSizeNum and detialEntries both come from GetMaxSizeCount. The S columns built by
            // the pivot and the names in fieldList have to line up for the detail insert.
            int detialEntries = Generic.GetMaxSizeCount();   // 商品明细表数据条数
            string fieldList = string.Empty;                    // 变量字段名列表
            // Builds ",S1,...,Sn". For a size count of 3, fieldList is ",S1,S2,S3", which is
            // appended after Long in the detail insert's column and select lists.
            for (int i = 1; i <= detialEntries; i++)
            {
                fieldList += string.Format(",S{0}", i.ToString());
            }
            List<string> notList = new List<string>() {"manual_id", "order_date", "customer_id", "type", "remark"};            
            sSql.Length = 0;
            // The whole staging table is read here only to inspect its column names.
            sSql.AppendLine("SELECT * FROM " + orderTable);
            DbCommand cmd = db.GetSqlStringCommand(sSql.ToString());
            cmd.Connection = conn;
            DataTable dtColumns = db.ExecuteDataSet(cmd).Tables[0];
            foreach (DataColumn dc in dtColumns.Columns)
            {
                // Names are compared lower-cased and trimmed, so a column called "UNITPRICE" also
                // counts as a supplied price.
                if (dc.ColumnName.ToLower().Trim() == "unitprice")
                {
                    withPrice = true;
                }
            }
            
            sSql.Clear();
            // DpPrice will hold the customer reference price used for Discount. Adding it to the
            // staging table lets SELECT A.* carry it into the pivot table. The ALTER fails if the
            // staging table already has a DpPrice column.
            sSql.AppendLine("ALTER TABLE " + orderTable + " ADD DpPrice NUMERIC(16,4)");
            cmd = db.GetSqlStringCommand(sSql.ToString());
            cmd.Connection = conn;
            cmd.ExecuteNonQuery();

            // AddFieldByTable runs after DpPrice is added and before the pivot, so whatever it
            // leaves in the staging table is copied by SELECT A.*.
            AddFieldByTable(db, conn, "Orders", orderTable);
            
            tempTableName = DatabaseService.NewTempTableName();
            sSql.Length = 0;
            // This pivots each staging row by its size: the FieldName from the join picks which S
            // column receives Quantity, and all others get 0. Example: Quantity 5 with FieldName
            // 'S2' and three sizes gives S1=0, S2=5, S3=0.
            sSql.AppendLine("SELECT A.* ");
            for (int i = 1; i <= maxSizeNum; i++)
            {
                sSql.AppendFormat(",CASE [FieldName] WHEN 'S{0}' THEN Quantity ELSE 0 END AS S{0} \n",i.ToString());                
            }
            sSql.AppendFormat("INTO {0} \n", tempTableName);               
            sSql.AppendLine("FROM " + orderTable + " A ");            
            // The inner join drops staging rows whose Goods_No and Size pair has no row in
            // vGoodsSize, so those rows are not imported.
            sSql.AppendLine("INNER JOIN vGoodsSize B ON A.Goods_No = B.Goods_No AND A.Size = B.Size ");
            cmd = db.GetSqlStringCommand(sSql.ToString());
            cmd.Connection = conn;
            cmd.ExecuteNonQuery();
            // tmpCustTable receives the distinct Goods_No values of the pivot table.
            string tmpCustTable = DatabaseService.NewTempTableName().Replace("##","Import#");
            sSql.Length = 0;
            sSql.AppendLine("SELECT DISTINCT Goods_No ");
            sSql.AppendLine("INTO " + tmpCustTable);
            sSql.AppendLine("FROM " + tempTableName);
            cmd = db.GetSqlStringCommand(sSql.ToString());
            cmd.Connection = conn;
            db.ExecuteNonQuery(cmd);

            // tmpGoodsTable receives the Customer_ID values that appear both in the pivot table
            // and in Customer. Imported customers missing from Customer are left out.
            string tmpGoodsTable = DatabaseService.NewTempTableName().Replace("#", "Import#");
            sSql.Length = 0;
            sSql.AppendLine("SELECT DISTINCT Customer_ID ");
            sSql.AppendLine("INTO " + tmpGoodsTable);
            sSql.AppendLine("FROM Customer A ");            
            sSql.AppendLine("WHERE EXISTS(SELECT 1 FROM " + tempTableName + " B WHERE A.Customer_ID = B.Customer_ID)");
            cmd = db.GetSqlStringCommand(sSql.ToString());
            cmd.Connection = conn;
            db.ExecuteNonQuery(cmd);

            // GetBatchCustPrice takes both lists and the command, and returns the name of a table.
            // The updates below join that table on Goods_No and Customer_ID and read DpPrice,
            // QiPrice, BuPrice, PuPrice and MaiPrice from it.
            custPriceTable = GetBatchCustPrice(db, conn, cmd, tmpGoodsTable, tmpCustTable);

            sSql.Length = 0;
            // Rows without a matching goods and customer row keep DpPrice null, which later gives
            // them a Discount of 0.
            sSql.AppendLine("UPDATE A SET A.DpPrice = B.DpPrice ");
            sSql.AppendLine("FROM " + tempTableName + " A ");
            sSql.AppendLine("INNER JOIN " + custPriceTable + " B ON A.Goods_No = B.Goods_No AND A.Customer_ID = B.Customer_ID");
            cmd = db.GetSqlStringCommand(sSql.ToString());
            cmd.Connection = conn;
            cmd.ExecuteNonQuery();
            // The UnitPrice column written here has to exist in the pivot table, which copies
            // every staging column after AddFieldByTable has run.
            if (!withPrice)
            {
                sSql.Length = 0;
                sSql.Append("UPDATE A SET A.UnitPrice = ");
                // Type selects the price column: 期货 uses QiPrice, 补货 uses BuPrice, 铺货 uses
                // PuPrice, 买断 uses MaiPrice, and any other type falls back to the Goods list
                // price.
                sSql.Append("         CASE A.Type WHEN '期货' THEN B.QiPrice ");
                sSql.Append("         WHEN '补货' THEN B.BuPrice ");
                sSql.Append("         WHEN '铺货' THEN B.PuPrice ");
                sSql.Append("         WHEN '买断' THEN B.MaiPrice ");
                sSql.Append("         ELSE C.UnitPrice END ");
                sSql.AppendLine(" FROM " + tempTableName + " A ");
                sSql.AppendLine(" INNER JOIN " + custPriceTable + " B ON A.Goods_No = B.Goods_No AND A.Customer_ID = B.Customer_ID");
                sSql.AppendLine(" INNER JOIN Goods C ON A.Goods_No = C.Goods_No ");
                // Only null or zero prices are filled. Rows without a match in the price table or
                // in Goods keep their price.
                sSql.AppendLine(" WHERE ISNULL(A.UnitPrice,0) = 0 ");
                cmd = db.GetSqlStringCommand(sSql.ToString());
                cmd.Connection = conn;
                db.ExecuteNonQuery(cmd);
            }
            // This aggregates the pivot into one row per header, goods, colour and length.
            // Example: two rows for the same goods and colour with S1=2 and S3=4 become one row
            // with S1=2, S3=4 and Quantity=6.
            tempTableName1 = DatabaseService.NewTempTableName();
            sSql.Length = 0;
            sSql.AppendLine("SELECT Manual_ID,Order_Date,Customer_ID,Type,Remark,Deliver_Date,UnitPrice,Goods_No,ColorID,Long"); 
            for (int i = 1; i <= maxSizeNum; i++)
            {
                sSql.AppendFormat(",SUM(ISNULL(S{0},0)) AS S{0} \n", i.ToString());                
            }
            sSql.AppendLine(",SUM(Quantity) AS Quantity ");
            // TaxRate comes from the Options row named TaxRate. If no such row exists, the
            // subquery is null, so TaxRate and the later NotTaxPrice are null.
            sSql.AppendLine(",CAST((SELECT ISNULL(Data,0) FROM Options WHERE Name = N'TaxRate') AS NUMERIC(16,4)) AS TaxRate");
            sSql.AppendLine(",A.DpPrice ");
            sSql.AppendFormat("INTO {0} \n", tempTableName1);
            sSql.AppendFormat("FROM {0} A \n", tempTableName);
            // DpPrice and UnitPrice are part of the key, so the same goods, colour and length at
            // two different prices stay as separate rows.
            sSql.AppendLine("GROUP BY Manual_ID,Order_Date,Customer_ID,Type,Remark,Deliver_Date,DpPrice,UnitPrice,Goods_No,ColorID,Long");            
            cmd = db.GetSqlStringCommand(sSql.ToString());
            cmd.Connection = conn;
            cmd.ExecuteNonQuery();

            // The goods, customer and price tables are dropped only after the aggregate. The
            // prices they supplied now live in tempTableName1.
            sSql.Length = 0;
            sSql.AppendLine("DROP TABLE " + tmpGoodsTable );
            cmd = db.GetSqlStringCommand(sSql.ToString());
            cmd.Connection = conn;
            cmd.ExecuteNonQuery();
            
            sSql.Length = 0;
            sSql.AppendLine("DROP TABLE " + tmpCustTable);
            cmd = db.GetSqlStringCommand(sSql.ToString());
            cmd.Connection = conn;
            cmd.ExecuteNonQuery();

            sSql.Length = 0;
            sSql.AppendLine("DROP TABLE " + custPriceTable);
            cmd = db.GetSqlStringCommand(sSql.ToString());
            cmd.Connection = conn;
            cmd.ExecuteNonQuery();

            sSql.Length = 0;
            // One bill is created per distinct combination of these five header columns.
            // Deliver_Date is not among them, so lines with different delivery dates share one
            // bill.
            sSql.AppendLine("SELECT DISTINCT Manual_ID,Order_Date,Customer_ID,Type,Remark ");
            sSql.AppendLine("FROM " + tempTableName1);
            cmd = db.GetSqlStringCommand(sSql.ToString());
            DataSet rs = db.ExecuteDataSet(cmd);

            foreach (DataRow Row in rs.Tables[0].Rows)
            {                                
                // GetNewBillNo receives this header's customer as its last argument along with the
                // Orders table and OrderID column.
                string billNo = Generic.GetNewBillNo("O", "Orders", "OrderID", Row["Customer_ID"].ToString());

                #region 插入主表
                // The header, goods and detail inserts are built into one batch that shares the
                // parameters added below, so all three use the same @BillNo.
                sSql.Clear();
                sSql.AppendLine("--插入主表");                
                sSql.AppendLine("INSERT INTO Orders(OrderID,Manual_ID,Order_Date,Customer_ID,Type,Remark,Input_Date,Operator,Posted)");
                // The header values come from the parameters of the current distinct row, not from
                // the temp table. Input_Date uses the server clock and Posted starts at 0.
                sSql.AppendLine("VALUES(@BillNo,");
                sSql.AppendLine("@Manual_ID,");                
                sSql.AppendLine("@Order_Date,");
                sSql.AppendLine("@Customer_ID,");
                sSql.AppendLine("@Type,");
                sSql.AppendLine("@Remark,");
                sSql.AppendLine("GetDate(),");
                sSql.AppendLine("@Operator,");
                sSql.AppendLine("0");
                sSql.AppendLine(")");
                #endregion
                #region 插入二级表
                sSql.AppendLine("--插入二级表");
                // The leading semicolon ends the preceding INSERT, because SQL Server requires the
                // statement before a WITH clause to be terminated.
                sSql.AppendLine(";WITH cteGoods ");
                sSql.AppendLine("AS (");
                sSql.AppendLine("    SELECT @BillNo AS OrderID");
                // OrderGoodsID is the bill number followed by a five-digit line number in Goods_No
                // order. Example: the twelfth goods line gets billNo + "00012". Only the last five
                // digits of the line number are kept.
                sSql.AppendLine("          ,@BillNo + RIGHT('0000000000' + CAST(ROW_NUMBER() OVER (ORDER BY A.Goods_No ASC) AS VARCHAR(10)),5) AS OrderGoodsID");
                sSql.AppendLine("          ,A.Goods_No");
                sSql.AppendLine("          ,A.Deliver_Date");
                sSql.AppendLine("          ,A.UnitPrice");
                sSql.AppendLine("          ,SUM(A.Quantity) AS Quantity");
                // Discount is the ratio of the imported price to the customer reference price. For
                // example, 80 / 100 gives 0.8. It is 0 when the customer reference price is missing or 0.
                sSql.AppendLine("          ,CASE ISNULL(A.DpPrice,0) WHEN 0 THEN 0 ELSE ISNULL(A.UnitPrice,0)/A.DpPrice END AS Discount ");
                sSql.AppendLine("          ,A.TaxRate");
                // NotTaxPrice removes tax from the unit price. Example: UnitPrice 113 with TaxRate
                // 0.13 gives 113 / 1.13 = 100, and a null UnitPrice counts as 0.
                sSql.AppendLine("          ,ISNULL(A.UnitPrice,0)/(1+A.TaxRate) AS NotTaxPrice ");
                sSql.AppendLine("    FROM " + tempTableName1 + " A ");
                sSql.AppendLine("    INNER JOIN Goods B ON A.Goods_No = B.Goods_No ");
                // ISNULL(...,'') on Manual_ID, Type and Remark lets null header values match the
                // empty-string parameters produced from DBNull.
                sSql.AppendLine("    WHERE ISNULL(A.Manual_ID,'') = @Manual_ID");
                sSql.AppendLine("    AND A.Order_Date = @Order_Date");
                sSql.AppendLine("    AND A.Customer_ID = @Customer_ID");
                sSql.AppendLine("    AND ISNULL(A.Type,'') = @Type");
                sSql.AppendLine("    AND ISNULL(A.Remark,'') = @Remark");
                // Rows of one goods number that share delivery date, price, tax rate and reference
                // price collapse into one goods line whose Quantity sums all colours and lengths.
                sSql.AppendLine("    GROUP BY A.Goods_No, A.Deliver_Date, A.UnitPrice, B.UnitPrice, A.TaxRate,A.DpPrice");
                sSql.AppendLine(")");
                sSql.AppendLine("INSERT INTO OrderGoods(OrderID,OrderGoodsID,Goods_No,Deliver_Date,UnitPrice,Quantity,Discount,TaxRate,NotTaxPrice)");
                sSql.AppendLine("SELECT OrderID,OrderGoodsID,Goods_No,Deliver_Date,ISNULL(UnitPrice,0),Quantity,Discount,TaxRate,NotTaxPrice");
                sSql.AppendLine("FROM cteGoods ");
                #endregion
                sSql.AppendLine("");
                #region 插入三级表
                sSql.AppendLine("--插入三级表");
                // Each temp row of this header becomes one detail row carrying ColorID, Long and
                // the per-size S columns. It is linked to its goods line through OrderGoodsID.
                sSql.AppendLine("INSERT INTO OrderDetail(OrderGoodsID,ColorID,Long" + fieldList + ")");
                sSql.AppendLine("SELECT OrderGoodsID,ColorID,Long" + fieldList);
                sSql.AppendLine("FROM " + tempTableName1 + " A ");
                // Details find their line through Goods_No, delivery date and price within this
                // bill only, so ids from other bills are never picked up.
                sSql.AppendLine("INNER JOIN OrderGoods B ON A.Goods_No = B.Goods_No AND B.OrderID = @BillNo AND ISNULL(A.UnitPrice,0) = B.UnitPrice AND (A.Deliver_Date = B.Deliver_Date OR (A.Deliver_Date IS NULL AND B.Deliver_Date IS NULL))");
                // The detail rows use the same header filter as the goods lines, so only rows
                // belonging to the current bill are inserted.
                sSql.AppendLine("WHERE ISNULL(A.Manual_ID,'') = @Manual_ID");
                sSql.AppendLine("AND A.Order_Date = @Order_Date");
                sSql.AppendLine("AND A.Customer_ID = @Customer_ID");
                sSql.AppendLine("AND ISNULL(A.Type,'') = @Type");
                sSql.AppendLine("AND ISNULL(A.Remark,'') = @Remark");
                #endregion

                cmd = db.GetSqlStringCommand(sSql.ToString());
                cmd.Connection = conn;
                db.AddInParameter(cmd, "@BillNo", DbType.String, billNo);
                // DataRow values are passed through ToString, so DBNull becomes an empty string,
                // and every parameter is sent as DbType.String.
                db.AddInParameter(cmd, "@Manual_ID", DbType.String, Row["Manual_ID"].ToString());
                db.AddInParameter(cmd, "@Order_Date", DbType.String, Row["Order_Date"].ToString());
                db.AddInParameter(cmd, "@Customer_ID", DbType.String, Row["Customer_ID"].ToString());
                db.AddInParameter(cmd, "@Type", DbType.String, Row["Type"].ToString());
                db.AddInParameter(cmd, "@Remark", DbType.String, Row["Remark"].ToString());
                db.AddInParameter(cmd, "@Operator", DbType.String, userNo);
                // The whole batch runs in one call per bill. An exception ends the loop before
                // RecordTable is returned.
                cmd.ExecuteNonQuery();

                // The bill number is recorded only after all three inserts for this bill have
                // executed.
                AddBillRecord(RecordTable, billNo);
            }
            //合并返回DataSet结果集
            rsReturn.Tables.Add(RecordTable.Copy());
            return rsReturn;
        }

        /// <summary>
        /// 导入配货单
        /// </summary>
        /// <param name="db">数据库连接信息</param>
        /// <param name="conn">数据库连接</param>
        /// <param name="sortingTable">临时储存导入信息的数据表</param>
        /// <param name="userNo">操作员</param>
        /// <returns>单据Click事件标识信息</returns>
        private static DataSet ImportSorting(Database db, DbConnection conn, string sortingTable, string userNo)
        {
            // custPriceTable receives the name of the table returned by GetBatchCustPrice and is
            // dropped once both price updates are done.
            string custPriceTable = string.Empty;   
            string tempTableName = string.Empty;                // 临时数据表名
            string tempTableName1 = string.Empty;                   // 临时数据表名
            // withPrice is true when the staging table already has a UnitPrice column. In that
            // case imported prices are kept as they are.
            bool withPrice = false;
            const string table = "Sorting";                      // 表名
            string fileds = Torvoza.Core.DatabaseService.NewTempTableName();
            string fileds1 = Torvoza.Core.DatabaseService.NewTempTableName();
            // The loop below reads Manual_ID, Sorting_Date, Warehouse_No, Customer_ID, Type and
            // Remark from rows selected by this list, so mainFields has to include those columns.
            string mainFields = GetMainFields(table);           // 主表缩写字段
            int maxSizeNum = Generic.GetMaxSizeCount();
            DataTable RecordTable = CreateBillData();          //导入单据生成表                        
            StringBuilder sSql = new StringBuilder();          // SQL语句

            // This batch is only a SQL comment and changes no data.
            db.ExecuteNonQuery(CommandType.Text, "--导入配货单");
            int detialEntries = Generic.GetMaxSizeCount();      // 商品明细表数据条数
            string fieldList = string.Empty;                    // 变量字段名列表
            // fieldList becomes ",S1,...,Sn" for the detail insert. With a size count of 2 it is
            // ",S1,S2".
            for (int i = 1; i <= detialEntries; i++)
            {
                fieldList += string.Format(",S{0}", i.ToString());
            }
            
            sSql.Length = 0;
            // The staging table is read here only to check whether it has a UnitPrice column.
            sSql.AppendLine("SELECT * FROM " + sortingTable);
            DbCommand cmd = db.GetSqlStringCommand(sSql.ToString());
            cmd.Connection = conn;
            DataTable dtColumns = db.ExecuteDataSet(cmd).Tables[0];
            foreach (DataColumn dc in dtColumns.Columns)
            {
                if (dc.ColumnName.ToLower().Trim() == "unitprice")
                {
                    withPrice = true;
                }
            }        
            
            sSql.Clear();
            // DpPrice is added to the staging table so that SELECT A.* carries it into the pivot
            // table. The ALTER fails if the column already exists.
            sSql.AppendLine("ALTER TABLE " + sortingTable + " ADD DpPrice NUMERIC(16,4)");
            cmd = db.GetSqlStringCommand(sSql.ToString());
            cmd.Connection = conn;
            cmd.ExecuteNonQuery();
                                                
            // AddFieldByTable runs before the pivot, so its effect on the staging table is copied
            // by SELECT A.*.
            AddFieldByTable(db, conn, "Sorting", sortingTable);
            
            tempTableName = DatabaseService.NewTempTableName();
            sSql.Length = 0;
            // This uses the same pivot as ImportOrders: FieldName from vGoodsSize picks the S
            // column that receives Quantity, and the rest get 0.
            sSql.AppendLine("SELECT A.* ");
            for (int i = 1; i <= maxSizeNum; i++)
            {
                sSql.AppendFormat(",CASE [FieldName] WHEN 'S{0}' THEN Quantity ELSE 0 END AS S{0} \n", i.ToString());                
            }
            sSql.AppendFormat("INTO {0} \n", tempTableName);               
            sSql.AppendLine("FROM " + sortingTable + " A ");            
            // Rows whose Goods_No and Size pair is missing from vGoodsSize are dropped by this
            // join.
            sSql.AppendLine("INNER JOIN vGoodsSize B ON A.Goods_No = B.Goods_No AND A.Size = B.Size ");
            cmd = db.GetSqlStringCommand(sSql.ToString());
            cmd.Connection = conn;
            cmd.ExecuteNonQuery();
            // tmpCustTable receives the distinct Goods_No values of the pivot table.
            string tmpCustTable = Torvoza.Core.DatabaseService.NewTempTableName().Replace('#', 'A');
            sSql.Length = 0;
            sSql.AppendLine("SELECT DISTINCT Goods_No ");
            sSql.AppendLine("INTO " + tmpCustTable);
            sSql.AppendLine("FROM " + tempTableName);
            cmd = db.GetSqlStringCommand(sSql.ToString());
            cmd.Connection = conn;
            db.ExecuteNonQuery(cmd);

            // tmpGoodsTable receives the Customer_ID values found both in the pivot table and in
            // Customer.
            string tmpGoodsTable = Torvoza.Core.DatabaseService.NewTempTableName().Replace('#', 'A');
            sSql.Length = 0;
            sSql.AppendLine("SELECT DISTINCT Customer_ID ");
            sSql.AppendLine("INTO " + tmpGoodsTable);
            sSql.AppendLine("FROM Customer A ");            
            sSql.AppendLine("WHERE EXISTS(SELECT 1 FROM " + tempTableName + " B WHERE A.Customer_ID = B.Customer_ID)");
            cmd = db.GetSqlStringCommand(sSql.ToString());
            cmd.Connection = conn;
            db.ExecuteNonQuery(cmd);
            // GetBatchCustPrice returns the name of the price table joined below on Goods_No and
            // Customer_ID.
            custPriceTable= GetBatchCustPrice(db, conn, cmd, tmpGoodsTable, tmpCustTable);
           
            // Both lists are dropped right after GetBatchCustPrice, earlier than in ImportOrders.
            // The steps that follow read only custPriceTable.
            sSql.Length = 0;
            sSql.AppendLine("DROP TABLE " + tmpGoodsTable);
            cmd = db.GetSqlStringCommand(sSql.ToString());
            cmd.Connection = conn;
            cmd.ExecuteNonQuery();
            
            sSql.Length = 0;
            sSql.AppendLine("DROP TABLE " + tmpCustTable);
            cmd = db.GetSqlStringCommand(sSql.ToString());
            cmd.Connection = conn;
            cmd.ExecuteNonQuery();

            sSql.Length = 0;
            // Rows with no matching goods and customer row keep DpPrice null, so their Discount
            // later comes out as 0.
            sSql.AppendLine("UPDATE A SET A.DpPrice = B.DpPrice ");
            sSql.AppendLine("FROM " + tempTableName + " A ");
            sSql.AppendLine("INNER JOIN " + custPriceTable + " B ON A.Goods_No = B.Goods_No AND A.Customer_ID = B.Customer_ID");
            cmd = db.GetSqlStringCommand(sSql.ToString());
            cmd.Connection = conn;
            cmd.ExecuteNonQuery();
            // When no price was imported, null or zero prices are filled by Type from the price
            // table, or from the Goods list price for other types.
            if (!withPrice)
            {
                sSql.Length = 0;
                sSql.Append("UPDATE A SET A.UnitPrice = ");
                sSql.Append("         CASE A.Type WHEN '期货' THEN B.QiPrice ");
                sSql.Append("         WHEN '补货' THEN B.BuPrice ");
                sSql.Append("         WHEN '铺货' THEN B.PuPrice ");
                sSql.Append("         WHEN '买断' THEN B.MaiPrice ");
                sSql.Append("         ELSE C.UnitPrice END ");
                sSql.AppendLine(" FROM " + tempTableName + " A ");
                sSql.AppendLine(" INNER JOIN " + custPriceTable + " B ON A.Goods_No = B.Goods_No AND A.Customer_ID = B.Customer_ID");
                sSql.AppendLine(" INNER JOIN Goods C ON A.Goods_No = C.Goods_No ");
                sSql.AppendLine(" WHERE ISNULL(A.UnitPrice,0) = 0 ");
                cmd = db.GetSqlStringCommand(sSql.ToString());
                cmd.Connection = conn;
                db.ExecuteNonQuery(cmd);
            }
            // The price table is dropped after both updates because DpPrice and UnitPrice are now
            // stored in the pivot table.
            sSql.Length = 0;
            sSql.AppendLine("DROP TABLE " + custPriceTable);
            cmd = db.GetSqlStringCommand(sSql.ToString());
            cmd.Connection = conn;
            cmd.ExecuteNonQuery();

            // This aggregates by the main fields plus price, goods, colour and length, summing
            // each S column and Quantity. TaxRate is read from Options as in ImportOrders.
            tempTableName1 = DatabaseService.NewTempTableName();
            sSql.Length = 0;
            sSql.AppendLine("SELECT " + mainFields + ",UnitPrice,Goods_No,ColorID,Long"); 
            for (int i = 1; i <= maxSizeNum; i++)
            {
                sSql.AppendFormat(",SUM(ISNULL(S{0},0)) AS S{0} \n", i.ToString());                
            }
            sSql.AppendLine(",SUM(Quantity) AS Quantity ");
            sSql.AppendLine(",CAST((SELECT ISNULL(Data,0) FROM Options WHERE Name = N'TaxRate') AS NUMERIC(16,4)) AS TaxRate");
            sSql.AppendLine(",A.DpPrice ");
            sSql.AppendFormat("INTO {0} \n", tempTableName1);
            sSql.AppendFormat("FROM {0} A \n", tempTableName);
            // DpPrice and UnitPrice are grouping keys, so one goods number at two prices yields
            // two rows and later two goods lines.
            sSql.AppendLine("GROUP BY " + mainFields + ",DpPrice,UnitPrice,Goods_No,ColorID,Long");            
            cmd = db.GetSqlStringCommand(sSql.ToString());
            cmd.Connection = conn;
            cmd.ExecuteNonQuery();
                                                       
            sSql.Length = 0;
            // One bill is created per distinct main-field row of the aggregated table.
            sSql.AppendLine("SELECT DISTINCT " + mainFields);
            sSql.AppendLine("FROM " + tempTableName1);
            cmd = db.GetSqlStringCommand(sSql.ToString());
            DataSet rs = db.ExecuteDataSet(cmd);

            foreach (DataRow Row in rs.Tables[0].Rows)
            {                                
                // GetNewBillNo receives the Sorting table, the SortingID column and this header's
                // customer.
                string billNo = Generic.GetNewBillNo("O", "Sorting", "SortingID", Row["Customer_ID"].ToString());

                #region 插入主表
                // The header, goods and detail inserts share one batch and one parameter set, so
                // all of them use the same @BillNo.
                sSql.Clear();
                sSql.AppendLine("--插入主表");                
                sSql.AppendLine("INSERT INTO Sorting(SortingID,Manual_ID,Sorting_Date,Warehouse_No,Customer_ID,Type,Remark,Input_Date,Operator,Posted)");
                sSql.AppendLine("VALUES(@BillNo,");
                sSql.AppendLine("@Manual_ID,");                
                sSql.AppendLine("@Sorting_Date,");
                sSql.AppendLine("@Warehouse_No,");
                sSql.AppendLine("@Customer_ID,");
                sSql.AppendLine("@Type,");
                sSql.AppendLine("@Remark,");
                sSql.AppendLine("GetDate(),");
                sSql.AppendLine("@Operator,");
                sSql.AppendLine("0");
                sSql.AppendLine(")");
                #endregion
                #region 插入二级表
                sSql.AppendLine("--插入二级表");
                sSql.AppendLine(";WITH cteGoods ");
                sSql.AppendLine("AS (");
                sSql.AppendLine("    SELECT @BillNo AS SortingID");
                // SortingGoodsID is the bill number plus a five-digit line number in Goods_No
                // order. Example: the third line gets billNo + "00003".
                sSql.AppendLine("          ,@BillNo + RIGHT('0000000000' + CAST(ROW_NUMBER() OVER (Order BY A.Goods_No ASC) AS VARCHAR(10)),5) AS SortingGoodsID");
                sSql.AppendLine("          ,A.Goods_No");
                sSql.AppendLine("          ,A.UnitPrice");
                sSql.AppendLine("          ,SUM(A.Quantity) AS Quantity");
                // Discount is the imported price divided by the customer reference price. It is 0
                // when the customer reference price is missing or 0.
                sSql.AppendLine("          ,CASE ISNULL(A.DpPrice,0) WHEN 0 THEN 0 ELSE ISNULL(A.UnitPrice,0)/A.DpPrice END AS Discount ");
                sSql.AppendLine("          ,A.TaxRate");
                // A null UnitPrice counts as 0 here. With TaxRate 0.13, a price of 226 gives
                // NotTaxPrice 200.
                sSql.AppendLine("          ,ISNULL(A.UnitPrice,0)/(1+A.TaxRate) AS NotTaxPrice ");
                sSql.AppendLine("    FROM " + tempTableName1 + " A ");
                sSql.AppendLine("    INNER JOIN Goods B ON A.Goods_No = B.Goods_No ");
                // Warehouse_No, Sorting_Date and Customer_ID are compared directly, while
                // Manual_ID, Type and Remark go through ISNULL to match empty-string parameters.
                sSql.AppendLine("    WHERE ISNULL(A.Manual_ID,'') = @Manual_ID");
                sSql.AppendLine("    AND A.Sorting_Date = @Sorting_Date");
                sSql.AppendLine("    AND A.Warehouse_No = @Warehouse_No");
                sSql.AppendLine("    AND A.Customer_ID = @Customer_ID");
                sSql.AppendLine("    AND ISNULL(A.Type,'') = @Type");
                sSql.AppendLine("    AND ISNULL(A.Remark,'') = @Remark");
                // No delivery date exists here, so the goods lines are split only by goods number,
                // price, tax rate and reference price.
                sSql.AppendLine("    GROUP BY A.Goods_No, A.UnitPrice, B.UnitPrice, A.TaxRate,A.DpPrice");
                sSql.AppendLine(")");
                sSql.AppendLine("INSERT INTO SortingGoods(SortingID,SortingGoodsID,Goods_No,UnitPrice,Quantity,Discount,TaxRate,NotTaxPrice)");
                sSql.AppendLine("SELECT SortingID,SortingGoodsID,Goods_No,ISNULL(UnitPrice,0),Quantity,Discount,TaxRate,NotTaxPrice");
                sSql.AppendLine("FROM cteGoods ");
                #endregion
                sSql.AppendLine("");
                #region 插入三级表
                sSql.AppendLine("--插入三级表");
                // Each aggregated row of this header becomes one detail row with its colour,
                // length and S columns.
                sSql.AppendLine("INSERT INTO SortingDetail(SortingGoodsID,ColorID,Long" + fieldList + ")");
                sSql.AppendLine("SELECT SortingGoodsID,ColorID,Long" + fieldList);
                sSql.AppendLine("FROM " + tempTableName1 + " A ");
                // Details attach to this bill's lines by goods number and price.
                sSql.AppendLine("INNER JOIN SortingGoods B ON A.Goods_No = B.Goods_No AND B.SortingID = @BillNo AND ISNULL(A.UnitPrice,0) = B.UnitPrice");
                // This is the same header filter as the goods insert, so the detail rows come only
                // from this bill's rows.
                sSql.AppendLine("WHERE ISNULL(A.Manual_ID,'') = @Manual_ID");
                sSql.AppendLine("AND A.Sorting_Date = @Sorting_Date");
                sSql.AppendLine("AND A.Warehouse_No = @Warehouse_No");
                sSql.AppendLine("AND A.Customer_ID = @Customer_ID");
                sSql.AppendLine("AND ISNULL(A.Type,'') = @Type");
                sSql.AppendLine("AND ISNULL(A.Remark,'') = @Remark");
                #endregion

                cmd = db.GetSqlStringCommand(sSql.ToString());
                cmd.Connection = conn;
                // Every parameter is sent as DbType.String, and null row values become empty
                // strings through ToString.
                db.AddInParameter(cmd, "@BillNo", DbType.String, billNo);
                db.AddInParameter(cmd, "@Manual_ID", DbType.String, Row["Manual_ID"].ToString());
                db.AddInParameter(cmd, "@Sorting_Date", DbType.String, Row["Sorting_Date"].ToString());
                db.AddInParameter(cmd, "@Warehouse_No", DbType.String, Row["Warehouse_No"].ToString());
                db.AddInParameter(cmd, "@Customer_ID", DbType.String, Row["Customer_ID"].ToString());
                db.AddInParameter(cmd, "@Type", DbType.String, Row["Type"].ToString());
                db.AddInParameter(cmd, "@Remark", DbType.String, Row["Remark"].ToString());
                db.AddInParameter(cmd, "@Operator", DbType.String, userNo);
                // The whole batch runs in one call. An exception here ends the loop, and no
                // records are returned.
                cmd.ExecuteNonQuery();

                // The bill number is recorded only after its header, goods and detail inserts have
                // executed.
                AddBillRecord(RecordTable, billNo);
            }
            //合并返回DataSet结果集
            DataSet rsReturn = new DataSet();
            // The returned DataSet holds a copy of RecordTable as its only table.
            rsReturn.Tables.Add(RecordTable.Copy());
            return rsReturn;
        }     
    }
}
