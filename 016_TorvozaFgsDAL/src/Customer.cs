/*
 * Static data-access helpers that read customer, account, freight, stock and channel data through
 * an Enterprise Library Database and return DataSets or single values. Most methods build a SQL
 * string, bind the customer, user or warehouse key as an AnsiString parameter and run it once. The
 * channel lookups form a chain: the batch method calls the billType dispatcher per row, and the
 * dispatcher calls SelectParentChannel1 for bill types 1 and 2. SelectParentChannel1 first runs
 * IsTheSameAccountCustomerID to decide whether to return an empty result. Otherwise it creates a
 * warehouse temp table in one command and then runs one batch that reads that table, builds two
 * more and drops all three.
 */
using System;
using System.Linq;
using System.Text;
using System.Data;
using Torvoza.Core;
using System.Data.Common;
using System.Web;
using Microsoft.Practices.EnterpriseLibrary.Data;

namespace Torvoza.Fgs.DAL
{
    public partial class Customer
    {
        #region Internal

        #region SelectAllCustomerAccounts
        /// <summary>
        /// 取得所有客户分账
        /// </summary>
        /// <returns></returns>
        public static DataSet SelectAllCustomerAccounts()
        {
            // Unfiltered read of every account row; the permission-checked variant is
            // SelectAllCustomerAccountsByRight.
            string sqlCommand = @"SELECT * FROM CustomerAccounts";
            Database database = DatabaseService.NewDatabase();
            DbCommand dbCommand = database.GetSqlStringCommand(sqlCommand);
            return database.ExecuteDataSet(dbCommand);
        }
        #endregion

        #region SelectAllCustomerAccountsByRight
        /// <summary>
        /// 取得有权限的所有客户分账
        /// </summary>
        /// <param name="userNo"></param>
        /// <returns></returns>
        public static DataSet SelectAllCustomerAccountsByRight(string userNo, bool editRight)
        {
            StringBuilder sbSql = new StringBuilder();
            // The permission table is picked by editRight: RightCust for read access,
            // RightCustEdit when the caller needs edit access.
            string tableName = "RightCust";
            if (editRight)
                tableName = "RightCustEdit";
            sbSql.AppendLine("SELECT   a.*");
            sbSql.AppendLine("FROM     CustomerAccounts a");
            // A permission row matches either when its Customer_ID equals the account's customer
            // or when it holds the literal '全部', which matches every account row. The table name
            // comes only from the two constants above; the user number is a bound parameter.
            sbSql.AppendFormat("WHERE    EXISTS (SELECT 1 FROM {0} WHERE (Customer_ID = a.Customer_ID OR Customer_ID = '全部') AND UserNo = @UserNo )", tableName);
            sbSql.AppendLine();
            Database database = DatabaseService.NewDatabase();
            DbCommand dbCommand = database.GetSqlStringCommand(sbSql.ToString());
            database.AddInParameter(dbCommand, "UserNo", DbType.AnsiString, userNo);
            return database.ExecuteDataSet(dbCommand);
        }
        #endregion

        #region SelectCustomerAccountsByID
        /// <summary>
        /// 取得所需客户分账资讯
        /// </summary>
        /// <param name="customer_ID"></param>
        /// <returns></returns>
        public static DataSet SelectCustomerAccountsByID(string customer_ID)
        {
            StringBuilder sbSql = new StringBuilder();
            // The INNER JOIN drops account rows whose Customer_ID has no Customer row. CustomerAbv
            // and CustomerName are added beside the account columns.
            sbSql.AppendLine("SELECT   a.*, ct.Abbrev AS CustomerAbv, ct.Customer_Na AS CustomerName ");
            sbSql.AppendLine("FROM     CustomerAccounts a");
            sbSql.AppendLine("         INNER JOIN Customer ct ON ct.Customer_ID = a.Customer_ID");
            sbSql.AppendLine("WHERE    a.Customer_ID = @Customer_ID");
            Database database = DatabaseService.NewDatabase();
            DbCommand dbCommand = database.GetSqlStringCommand(sbSql.ToString());
            database.AddInParameter(dbCommand, "Customer_ID", DbType.AnsiString, customer_ID);
            return database.ExecuteDataSet(dbCommand);
        }
        #endregion

        #region SelectAllCustomerFreightCorp
        /// <summary>
        /// 取得所有客户收货公司凭证资讯
        /// </summary>
        /// <returns></returns>
        public static DataSet SelectAllCustomerFreightCorp()
        {
            // Unfiltered counterpart of SelectAllCustomerFreightCorpByRight.
            string sqlCommand = @"SELECT * FROM CustomerFreightCorp";
            Database database = DatabaseService.NewDatabase();
            DbCommand dbCommand = database.GetSqlStringCommand(sqlCommand);
            return database.ExecuteDataSet(dbCommand);
        }
        #endregion

        #region SelectAllCustomerFreightCorpByRight
        /// <summary>
        /// 取得有权限的所有客户收获公司凭证
        /// </summary>
        /// <param name="userNo"></param>
        /// <returns></returns>
        public static DataSet SelectAllCustomerFreightCorpByRight(string userNo, bool editRight)
        {
            StringBuilder sbSql = new StringBuilder();
            // Same rule as the account query: RightCustEdit when editRight is true, otherwise
            // RightCust.
            string tableName = "RightCust";
            if (editRight)
                tableName = "RightCustEdit";
            sbSql.AppendLine("SELECT   a.*");
            sbSql.AppendLine("FROM     CustomerFreightCorp a");
            // The same EXISTS test as SelectAllCustomerAccountsByRight, applied to
            // CustomerFreightCorp rows.
            sbSql.AppendFormat("WHERE    EXISTS (SELECT 1 FROM {0} WHERE (Customer_ID = a.Customer_ID OR Customer_ID = '全部') AND UserNo = @UserNo )", tableName);
            sbSql.AppendLine();
            Database database = DatabaseService.NewDatabase();
            DbCommand dbCommand = database.GetSqlStringCommand(sbSql.ToString());
            database.AddInParameter(dbCommand, "UserNo", DbType.AnsiString, userNo);
            return database.ExecuteDataSet(dbCommand);
        }
        #endregion

        #region SelectCustomerFreightCorpByID
        /// <summary>
        /// 取得所需客户收货公司凭证资讯
        /// </summary>
        /// <param name="customer_ID"></param>
        /// <returns></returns>
        public static DataSet SelectCustomerFreightCorpByID(string customer_ID)
        {
            StringBuilder sbSql = new StringBuilder();
            // The join to Customer supplies the abbreviation and name columns and drops freight
            // rows without a matching customer.
            sbSql.AppendLine("SELECT   a.*, ct.Abbrev AS CustomerAbv, ct.Customer_Na AS CustomerName ");
            sbSql.AppendLine("FROM     CustomerFreightCorp a");
            sbSql.AppendLine("         INNER JOIN Customer ct ON ct.Customer_ID = a.Customer_ID");
            sbSql.AppendLine("WHERE    a.Customer_ID = @Customer_ID");
            Database database = DatabaseService.NewDatabase();
            DbCommand dbCommand = database.GetSqlStringCommand(sbSql.ToString());
            database.AddInParameter(dbCommand, "Customer_ID", DbType.AnsiString, customer_ID);
            return database.ExecuteDataSet(dbCommand);
        }
        #endregion

        #region GetCustomerMathod
        /// <summary>
        /// 取得客户的营业方式
        /// </summary>
        /// <param name="customer_ID"></param>
        /// <returns></returns>
        public static string GetCustomerMathod(string customer_ID)
        {
            StringBuilder sbSql = new StringBuilder();
            sbSql.AppendLine("SELECT   Mathod ");
            sbSql.AppendLine("FROM     Customer a");
            sbSql.AppendLine("WHERE    a.Customer_ID = @Customer_ID");
            Database database = DatabaseService.NewDatabase();
            DbCommand dbCommand = database.GetSqlStringCommand(sbSql.ToString());
            database.AddInParameter(dbCommand, "Customer_ID", DbType.AnsiString, customer_ID);
            // ExecuteScalar reads the first column of the first row. When the customer does not
            // exist, the value passed to DataConvert.ToString is null.
            return DataConvert.ToString(database.ExecuteScalar(dbCommand));
        }
        #endregion

        #region GetLastHCStockDate
        /// <summary>
        /// 取得客户最后盘点日
        /// </summary>
        /// <param name="customer_ID"></param>
        /// <returns></returns>
        public static DateTime GetLastHCStockDate(string customer_ID)
        {
            DateTime dtResult;
            StringBuilder sbSql = new StringBuilder();
            // MAX over no rows yields one row holding NULL, so an unknown customer or a customer
            // with no stock count returns DBNull rather than no row.
            sbSql.AppendLine("SELECT   MAX(StockDate) AS StockDate ");
            sbSql.AppendLine("FROM     HCStock a");
            sbSql.AppendLine("WHERE    a.Customer_ID = @Customer_ID");
            Database database = DatabaseService.NewDatabase();
            DbCommand dbCommand = database.GetSqlStringCommand(sbSql.ToString());
            database.AddInParameter(dbCommand, "Customer_ID", DbType.AnsiString, customer_ID);
            object value = database.ExecuteScalar(dbCommand);

            // Both null and DBNull are checked, so a missing value never reaches
            // Convert.ToDateTime.
            if (value != null && value != DBNull.Value)
            {
                dtResult = Convert.ToDateTime(value);
            }
            else
            {
                // Fixed fallback used when there is no stock date. Callers compare against this
                // value instead of checking for null.
                dtResult = new DateTime(1900, 1, 1);
            }
            return dtResult;
        }
        #endregion

        #region GetDefaultPriceCustomer
        /// <summary>
        /// 使用商品类的客户代码
        /// 出库通用客户代码
        /// </summary>
        /// <param name="customer_id"></param>
        /// <returns></returns>
        public static string GetDefaultPriceCustomer(string customer_id)
        {
            //取得商品类的客户代码
            var db = DatabaseService.NewDatabase();
            // The using block closes the connection even when the query throws.
            using (var conn = db.CreateConnection())
            {
                conn.Open();

                StringBuilder sbSql = new StringBuilder();
                sbSql.AppendLine("SELECT Customer_ID FROM [Customer]");
                // ISNULL treats a NULL CompanyPriceFlag as 0, so only rows explicitly set to 1
                // qualify. The candidates must share the AccountCompany_ID of the given customer.
                sbSql.AppendLine("WHERE ISNULL(CompanyPriceFlag,0)=1");
                sbSql.AppendLine("     AND AccountCompany_ID=(");
                sbSql.AppendLine("         SELECT AccountCompany_ID FROM Customer");
                sbSql.AppendLine("             WHERE Customer_ID=@Customer_ID)");
                DbCommand dbCommand = db.GetSqlStringCommand(sbSql.ToString());
                db.AddInParameter(dbCommand, "Customer_ID", DbType.AnsiString, customer_id);
                dbCommand.Connection = conn;
                // The query has no ORDER BY, so if several customers in the company carry the
                // flag, which one is returned is not fixed.
                return ConvertService.ConvertToString(db.ExecuteScalar(dbCommand));
                
            }
        }
        #endregion

        #region SelectData
        /// <summary>
        /// 根据客户代码获得信息
        /// </summary>
        /// <param name="customer_id"></param>
        /// <returns></returns>
        public static DataSet SelectData(string customer_id,string columnNames)
        {
            // Whether the Customer table has an OrganizationID column decides if RightOrganization
            // is joined. The same method therefore works on schemas with and without that column.
            bool existsOrganization = Generic.ExistColumn("Customer", "OrganizationID");

            // An empty or null column list falls back to every Customer column. When the join is
            // present, callers can name RO columns here.
            columnNames = string.IsNullOrEmpty(columnNames) ? "Customer.*" : columnNames;

            var db = DatabaseService.NewDatabase();
            using (var conn = db.CreateConnection())
            {
                conn.Open();
                StringBuilder sbSql = new StringBuilder();
                sbSql.AppendFormat("SELECT {0} FROM [Customer] \n", columnNames);
                // LEFT JOIN keeps the customer row even when it has no organization; in that case
                // the RO columns come back NULL.
                if (existsOrganization)
                    sbSql.AppendLine(" LEFT JOIN RightOrganization RO ON Customer.OrganizationID = RO.ID");
                sbSql.AppendLine("WHERE Customer_ID=@Customer_ID");

                DbCommand dbCommand = db.GetSqlStringCommand(sbSql.ToString());
                db.AddInParameter(dbCommand, "Customer_ID", DbType.AnsiString, customer_id);
                dbCommand.Connection = conn;
                return DatabaseService.ExecuteDataSetWithKey(dbCommand);
            }
        }
        #endregion

        #region 取得明细
        /// <summary>
        /// 根据客户代码获得信息
        /// </summary>
        /// <param name="customer_id"></param>
        /// <returns></returns>
        public static DataSet SelectParentChannel(string customer_id, string columnNames)
        {
            // The column list is placed after "a." below, so only its first name is qualified. For
            // example, "Customer_ID,Abbrev" becomes "a.Customer_ID,Abbrev".
            columnNames = string.IsNullOrEmpty(columnNames) ? "*" : columnNames;

            var db = DatabaseService.NewDatabase();
            using (var conn = db.CreateConnection())
            {
                conn.Open();
                StringBuilder sbSql = new StringBuilder();
                // The recursive CTE climbs ParentChannelID from the given customer. For example,
                // C1→C2→C3 with C3 having no parent yields rows C1, C2 and C3. The anchor customer
                // is excluded from recursive steps, so a chain that points back to it stops there.
                sbSql.AppendLine(@"With RootNodeCTE(Customer_ID, ParentChannelID)
                    As ( 
	                    SELECT Customer_ID, ParentChannelID FROM Customer WHERE Customer_ID = @Customer_ID
	                    UNION ALL
	                    SELECT ct.Customer_ID, ct.ParentChannelID FROM RootNodeCTE
	                    INNER JOIN Customer ct  ON ct.Customer_ID = RootNodeCTE.ParentChannelID
	                    WHERE ct.Customer_id <> @Customer_ID
	                    )
                ");

                // Rows are ordered by Customer_ID, not by their position in the parent chain.
                sbSql.AppendFormat("SELECT a.{0} FROM [Customer] a\n", columnNames);
                sbSql.AppendLine("     INNER JOIN RootNodeCTE b ON a.Customer_ID=b.Customer_ID");
                sbSql.AppendLine("ORDER BY a.Customer_ID");
                DbCommand dbCommand = db.GetSqlStringCommand(sbSql.ToString());
                db.AddInParameter(dbCommand, "Customer_ID", DbType.AnsiString, customer_id);
                dbCommand.Connection = conn;
                return db.ExecuteDataSet(dbCommand);
            }
        }

        public static DataSet SelectParentChannel(string frmID, string toID
            , int billType, string columnNames)
        {
            // Bill types 1 and 2 share SelectParentChannel1, which uses billType to pick the
            // AccountingName labels. frmID is passed as the warehouse number and toID as the
            // customer ID.
            switch (billType)
            {
                case 1://销售
                case 2://退货
                    return SelectParentChannel1(frmID, toID, columnNames, billType);                    
                case 3://拨出
                    return SelectParentChannel3(frmID, toID, columnNames);                    
            }
            // Any other billType yields null, which SelectParentChannelByBatch skips.
            return null;
        }

        public static DataSet SelectParentChannel(Database db, DbConnection conn, DbTransaction trans,
            string frmID, string toID, int billType, string columnNames)
        {
            // Same dispatch as the overload above, but every command runs on the caller's
            // connection and transaction.
            switch (billType)
            {
                case 1://销售
                case 2://退货
                    return SelectParentChannel1(db, conn, trans, frmID, toID, columnNames, billType);
                case 3://拨出
                    return SelectParentChannel3(db, conn, trans, frmID, toID, columnNames);
            }
            return null;
        }

        public static DataSet SelectParentChannelByBatch(DataSet dsChannel, int billType, string columnNames)
        {
            // Null is returned for an empty input or for a first table missing the FromID or ToID
            // columns, so callers must handle null as well as an empty set.
            if (dsChannel == null) return null;
            if (dsChannel.Tables.Count == 0) return null;
            if (dsChannel.Tables[0].Rows.Count == 0) return null;
            if (!dsChannel.Tables[0].Columns.Contains("FromID")) return null;
            if (!dsChannel.Tables[0].Columns.Contains("ToID")) return null;

            DataSet result = null;
            foreach (DataRow dr in dsChannel.Tables[0].Rows)
            {
                string frmID = DataConvert.ToString(dr["FromID"]);
                string toID = DataConvert.ToString(dr["ToID"]);
                // Each input row triggers its own database round trip. Null results from
                // unsupported bill types are skipped.
                DataSet querySet = SelectParentChannel(frmID, toID, billType, columnNames);
                if (querySet == null) continue;
                if (querySet.Tables.Count == 0) continue;
                // The first non-null result becomes the accumulator, even if it has no rows. Later
                // results are copied into it row by row.
                if (result == null) 
                { 
                    result = querySet;
                    // OldCustomer_ID records which input ToID produced each row. For example,
                    // inputs with ToID C1 and C5 tag their rows C1 and C5.
                    result.Tables[0].Columns.Add("OldCustomer_ID", typeof(string));
                    foreach(DataRow dr2 in result.Tables[0].Rows)
                        dr2["OldCustomer_ID"] = toID;
                }
                else
                {
                    // Copying is by column name, so every later result table must contain each
                    // column of the first. Otherwise the indexer throws.
                    foreach (DataRow dr2 in querySet.Tables[0].Rows)
                    {
                        DataRow dr3 = result.Tables[0].NewRow();
                        foreach (DataColumn col in querySet.Tables[0].Columns)
                            dr3[col.Caption] = dr2[col.Caption];
                        dr3["OldCustomer_ID"] = toID;
                        result.Tables[0].Rows.Add(dr3);
                    }
                }
            }            
            // AcceptChanges marks the copied rows as unchanged, so the merged set does not look
            // like pending inserts.
            if (result != null) result.AcceptChanges();
            return result;
        }

        public static bool IsTheSameAccountCustomerID(string warehouse_No, string customer_ID)
        {
            // Two single-row lookups: the warehouse's account customer, and the customer's account
            // customer and Mathod.
            DataTable dtGHCfMathod = Generic.SelectTableDataByID("Warehouse", "AccountCustomer_ID"
                , "Warehouse_no", warehouse_No);
            DataTable dtFromMathod = Generic.SelectTableDataByID("Customer", "AccountCustomer_ID,Mathod"                
                , "Customer_ID", customer_ID);                
            // If either lookup returns no row, the result is false.
            if (dtGHCfMathod != null && dtGHCfMathod.Rows.Count > 0
                && dtFromMathod != null && dtFromMathod.Rows.Count > 0)
            {
                string mathod = ConvertService.ConvertToString(dtFromMathod.Rows[0]["Mathod"]);
                // True in two cases, both compared after trimming and ignoring case. First, the
                // warehouse and the customer share an AccountCustomer_ID and the customer's Mathod
                // is one of the two listed values. Second, the warehouse's AccountCustomer_ID is
                // the customer itself.
                if (ConvertService.ConvertToString(dtGHCfMathod.Rows[0]["AccountCustomer_ID"]).Trim()
                    .Equals(ConvertService.ConvertToString(dtFromMathod.Rows[0]["AccountCustomer_ID"]).Trim()
                    , StringComparison.OrdinalIgnoreCase)
                    && (mathod == "自营" || mathod == "专柜"))
                {
                    return true;
                }
                else if (ConvertService.ConvertToString(dtGHCfMathod.Rows[0]["AccountCustomer_ID"]).Trim().ToLower() == 
                    customer_ID.Trim().ToLower())
                {
                    return true;
                }
            }
            return false;
        }

        private static DataSet SelectParentChannel1(string warehouse_No, string customer_ID
            , string columnNames, int billType)
        {
            // Defaults to every column. The list is later appended after the AccountingName
            // column, so callers can name columns from the cus alias.
            columnNames = string.IsNullOrEmpty(columnNames) ? "*" : columnNames;

            DbCommand dbCommand = null;
            var db = DatabaseService.NewDatabase();
            using (var conn = db.CreateConnection())
            {
                conn.Open();
                StringBuilder sbSql = new StringBuilder();
                string tempTableBranchProxy = DatabaseService.NewTempTableName();
                string tempTable1 = DatabaseService.NewTempTableName();
                string tempTable2 = DatabaseService.NewTempTableName();

                // When the warehouse and customer resolve to the same account, a zero-row result
                // with the usual column shape is returned, so callers can treat it like a normal
                // empty result.
                if (IsTheSameAccountCustomerID(warehouse_No, customer_ID))
                {
                    sbSql.Clear();
                    // TOP 0 with a VARCHAR cast keeps the AccountingName column in the schema
                    // without returning data.
                    sbSql.AppendFormat("SELECT TOP 0 CAST('' AS VARCHAR(50)) AS AccountingName,{0} \n", columnNames);
                    sbSql.AppendLine("  FROM Customer cus ");
                    dbCommand = db.GetSqlStringCommand(sbSql.ToString());
                    dbCommand.Connection = conn;
                    return db.ExecuteDataSet(dbCommand);
                }

                #region 1
                // The warehouse's account customer is captured into a temp table by a separate
                // command. The later batch reads it, so this command must run first and on the
                // same connection.
                sbSql.Length = 0;
                sbSql.AppendLine("--仓库");
                sbSql.AppendLine("");
                sbSql.AppendLine("SELECT Warehouse_No,AccountCustomer_ID ");
                sbSql.AppendLine("INTO " + tempTableBranchProxy);
                sbSql.AppendLine("FROM Warehouse");
                sbSql.AppendLine("WHERE Warehouse_No=@Warehouse_No");
                dbCommand = db.GetSqlStringCommand(sbSql.ToString());
                dbCommand.Connection = conn;
                db.AddInParameter(dbCommand, "Warehouse_No", DbType.AnsiString, warehouse_No);
                dbCommand.ExecuteNonQuery();
                #endregion

                #region 店铺
                // The builder is reset here and then accumulates the rest of the script as one
                // batch: two temp tables, the final SELECT and the drops.
                sbSql.Length = 0;
                sbSql.AppendLine("--店铺");
                // Walks up AccountCustomer_ID from the customer. ISNULL turns a missing account
                // into an empty string, which matches no Customer_ID and ends the walk.
                sbSql.AppendLine("With RootNodeCTE(Customer_ID, AccountCustomer_ID)");
                sbSql.AppendLine("As ( ");
                sbSql.AppendLine("SELECT Customer_ID, ISNULL(AccountCustomer_ID,'') As AccountCustomer_ID FROM Customer WHERE Customer_ID = @Customer_ID");
                sbSql.AppendLine("UNION ALL");
                sbSql.AppendLine("SELECT ct.Customer_ID, ct.AccountCustomer_ID FROM RootNodeCTE");
                sbSql.AppendLine("INNER JOIN Customer ct  ON ct.Customer_ID = RootNodeCTE.AccountCustomer_ID");
                sbSql.AppendLine("WHERE ct.Customer_id <> @Customer_ID");
                // Besides not returning to the start customer, this stops a step whose parent
                // points straight back to the current row, so a two-node loop ends.
                sbSql.AppendLine("  AND RootNodeCTE.Customer_ID <> ct.AccountCustomer_ID");
                sbSql.AppendLine(")");
                sbSql.AppendLine("");
                sbSql.AppendLine("SELECT a.Customer_id,a.AccountCustomer_ID");
                // Flag is 1 for customers whose Mathod is one of the two listed values. The final
                // SELECT keeps only Flag 0 rows.
                sbSql.AppendLine(",CASE WHEN a.Mathod IN('自营','专柜') THEN 1 ELSE 0 END Flag ");
                sbSql.AppendLine("INTO " + tempTable1);
                sbSql.AppendLine("FROM [Customer] A");
                sbSql.AppendLine(" INNER JOIN RootNodeCTE b ON a.Customer_ID=b.Customer_ID");
                sbSql.AppendLine(" ORDER BY a.Customer_ID");
                sbSql.AppendLine("");
                #endregion

                #region 仓库应收减少
                sbSql.AppendLine("--仓库应收减少");
                // The leading semicolon ends the previous statement, which SQL Server requires
                // before a WITH that is not first in a batch.
                sbSql.AppendLine(";With RootNodeCTE(Customer_ID, AccountCustomer_ID)");
                sbSql.AppendLine("As ( ");
                // The anchor starts from the customer that the warehouse's AccountCustomer_ID
                // points to, then climbs that customer's account chain the same way as the
                // customer walk.
                sbSql.AppendLine("SELECT Customer_ID, ISNULL(b.AccountCustomer_ID,'') As AccountCustomer_ID FROM Warehouse a");
                sbSql.AppendLine("Left Join Customer b On a.AccountCustomer_ID = b.Customer_ID WHERE a.Warehouse_No = @Warehouse_No");
                sbSql.AppendLine("UNION ALL");
                sbSql.AppendLine("SELECT ct.Customer_ID, ct.AccountCustomer_ID FROM RootNodeCTE");
                sbSql.AppendLine("INNER JOIN Customer ct  ON ct.Customer_ID = RootNodeCTE.AccountCustomer_ID");
                sbSql.AppendLine("WHERE ct.Customer_id <> @Customer_ID");
                sbSql.AppendLine("  AND RootNodeCTE.Customer_ID <> ct.AccountCustomer_ID");
                sbSql.AppendLine(")");
                sbSql.AppendLine("");
                sbSql.AppendLine("SELECT a.Customer_id,a.AccountCustomer_ID");
                sbSql.AppendLine(",CASE WHEN a.Mathod IN('自营','专柜') THEN 1 ELSE 0 END Flag ");
                sbSql.AppendLine("INTO " + tempTable2);
                sbSql.AppendLine("FROM [Customer] A");
                sbSql.AppendLine(" INNER JOIN RootNodeCTE b ON a.Customer_ID=b.Customer_ID");
                sbSql.AppendLine(" ORDER BY a.Customer_ID");               
                sbSql.AppendLine("");
                #endregion

                #region 2
                sbSql.AppendLine("SELECT");
                // For bill type 1 the customer chain is labelled with the first label and the
                // warehouse chain with the second; bill type 2 swaps them. Only 1 and 2 reach this
                // method through the dispatcher.
                if (billType == 1)
                    sbSql.AppendLine(" '应收增加' AccountingName");
                if (billType == 2)
                    sbSql.AppendLine(" '应收减少' AccountingName");
                sbSql.AppendLine(","+columnNames);
                sbSql.AppendLine(string.Format("FROM {0} a",tempTable1));
                sbSql.AppendLine("INNER JOIN Customer cus ON a.Customer_id=cus.Customer_id");
                sbSql.AppendLine("WHERE a.Flag=0");

                // Drops a customer-chain row only when it is the root of that chain (empty
                // AccountCustomer_ID) and is also the warehouse's account customer.
                sbSql.AppendLine(string.Format("AND NOT EXISTS(SELECT * FROM {0} b WHERE b.AccountCustomer_ID = a.Customer_id AND ISNULL(a.AccountCustomer_ID,'')='')"
                    ,tempTableBranchProxy));
                sbSql.AppendLine("UNION ALL");

                // The second branch lists the warehouse chain under the opposite label. UNION ALL
                // keeps duplicates between the two branches.
                sbSql.AppendLine("SELECT");
                if (billType == 1)
                    sbSql.AppendLine(" '应收减少' AccountingName");
                if (billType == 2)
                    sbSql.AppendLine(" '应收增加' AccountingName");
                sbSql.AppendLine("," + columnNames);
                sbSql.AppendLine(string.Format("FROM {0} a", tempTable2));
                sbSql.AppendLine("INNER JOIN Customer cus ON a.Customer_id=cus.Customer_id");
                // Added to the inner join's ON clause, where it filters like WHERE. It drops a
                // warehouse-chain root that also appears as an account customer in the customer
                // chain.
                sbSql.AppendLine(string.Format("AND NOT EXISTS(SELECT * FROM {0} b WHERE b.AccountCustomer_ID = a.Customer_id AND ISNULL(a.AccountCustomer_ID,'')='')"
                    , tempTable1));
                sbSql.AppendLine("WHERE a.Flag=0");
                sbSql.AppendLine("");
                #endregion

                #region 3
                // The temp tables are dropped at the end of the same batch, after the SELECT has
                // produced its result.
                sbSql.AppendLine("DROP TABLE " + tempTableBranchProxy);
                sbSql.AppendLine("DROP TABLE " + tempTable1);
                sbSql.AppendLine("DROP TABLE " + tempTable2);
                #endregion

                // A fresh command carries the whole batch, so both parameters are bound again
                // here.
                dbCommand = db.GetSqlStringCommand(sbSql.ToString());
                db.AddInParameter(dbCommand, "Customer_ID", DbType.AnsiString, customer_ID);
                db.AddInParameter(dbCommand, "Warehouse_No", DbType.AnsiString, warehouse_No);
                dbCommand.Connection = conn;
                return db.ExecuteDataSet(dbCommand);
            }
        }

        /// <summary>
        /// Transactional copy of the method above. The caller owns the open connection and
        /// transaction, so nothing is opened or closed here and the temp tables live inside that
        /// transaction.
        /// </summary>
        private static DataSet SelectParentChannel1(Database db, DbConnection conn, DbTransaction trans,
            string warehouse_No, string customer_ID, string columnNames, int billType)
        {
            columnNames = string.IsNullOrEmpty(columnNames) ? "*" : columnNames;

            DbCommand dbCommand = null;
            StringBuilder sbSql = new StringBuilder();
            string tempTableBranchProxy = DatabaseService.NewTempTableName();
            string tempTable1 = DatabaseService.NewTempTableName();
            string tempTable2 = DatabaseService.NewTempTableName();

            // The account check runs through its own lookups, not through the caller's
            // transaction.
            if (IsTheSameAccountCustomerID(warehouse_No, customer_ID))
            {
                sbSql.Clear();
                sbSql.AppendFormat("SELECT TOP 0 CAST('' AS VARCHAR(50)) AS AccountingName,{0} \n", columnNames);
                sbSql.AppendLine("  FROM Customer cus ");
                dbCommand = db.GetSqlStringCommand(sbSql.ToString());
                dbCommand.Connection = conn;
                // Setting Transaction and passing trans to ExecuteDataSet keeps the empty-result
                // query inside the caller's transaction.
                dbCommand.Transaction = trans;
                return db.ExecuteDataSet(dbCommand, trans);
            }

            #region 1
            sbSql.Length = 0;
            sbSql.AppendLine("--仓库");
            sbSql.AppendLine("");
            sbSql.AppendLine("SELECT Warehouse_No,AccountCustomer_ID ");
            sbSql.AppendLine("INTO " + tempTableBranchProxy);
            sbSql.AppendLine("FROM Warehouse");
            sbSql.AppendLine("WHERE Warehouse_No=@Warehouse_No");
            dbCommand = db.GetSqlStringCommand(sbSql.ToString());
            dbCommand.Connection = conn;
            db.AddInParameter(dbCommand, "Warehouse_No", DbType.AnsiString, warehouse_No);
            // The temp-table insert must be enlisted in the transaction before ExecuteNonQuery.
            // The later batch reads this table on the same connection.
            dbCommand.Transaction = trans;
            dbCommand.ExecuteNonQuery();
            #endregion

            #region 店铺
            sbSql.Length = 0;
            sbSql.AppendLine("--店铺");
            sbSql.AppendLine("With RootNodeCTE(Customer_ID, AccountCustomer_ID)");
            sbSql.AppendLine("As ( ");
            sbSql.AppendLine("SELECT Customer_ID, ISNULL(AccountCustomer_ID,'') As AccountCustomer_ID FROM Customer WHERE Customer_ID = @Customer_ID");
            sbSql.AppendLine("UNION ALL");
            sbSql.AppendLine("SELECT ct.Customer_ID, ct.AccountCustomer_ID FROM RootNodeCTE");
            sbSql.AppendLine("INNER JOIN Customer ct  ON ct.Customer_ID = RootNodeCTE.AccountCustomer_ID");
            sbSql.AppendLine("WHERE ct.Customer_id <> @Customer_ID");
            sbSql.AppendLine("  AND RootNodeCTE.Customer_ID <> ct.AccountCustomer_ID");
            sbSql.AppendLine(")");
            sbSql.AppendLine("");
            sbSql.AppendLine("SELECT a.Customer_id,a.AccountCustomer_ID");
            sbSql.AppendLine(",CASE WHEN a.Mathod IN('自营','专柜') THEN 1 ELSE 0 END Flag ");
            sbSql.AppendLine("INTO " + tempTable1);
            sbSql.AppendLine("FROM [Customer] A");
            sbSql.AppendLine(" INNER JOIN RootNodeCTE b ON a.Customer_ID=b.Customer_ID");
            sbSql.AppendLine(" ORDER BY a.Customer_ID");
            sbSql.AppendLine("");
            #endregion

            #region 仓库应收减少
            sbSql.AppendLine("--仓库应收减少");
            sbSql.AppendLine(";With RootNodeCTE(Customer_ID, AccountCustomer_ID)");
            sbSql.AppendLine("As ( ");
            sbSql.AppendLine("SELECT Customer_ID, ISNULL(b.AccountCustomer_ID,'') As AccountCustomer_ID FROM Warehouse a");
            sbSql.AppendLine("Left Join Customer b On a.AccountCustomer_ID = b.Customer_ID WHERE a.Warehouse_No = @Warehouse_No");
            sbSql.AppendLine("UNION ALL");
            sbSql.AppendLine("SELECT ct.Customer_ID, ct.AccountCustomer_ID FROM RootNodeCTE");
            sbSql.AppendLine("INNER JOIN Customer ct  ON ct.Customer_ID = RootNodeCTE.AccountCustomer_ID");
            sbSql.AppendLine("WHERE ct.Customer_id <> @Customer_ID");
            sbSql.AppendLine("  AND RootNodeCTE.Customer_ID <> ct.AccountCustomer_ID");
            sbSql.AppendLine(")");
            sbSql.AppendLine("");
            sbSql.AppendLine("SELECT a.Customer_id,a.AccountCustomer_ID");
            sbSql.AppendLine(",CASE WHEN a.Mathod IN('自营','专柜') THEN 1 ELSE 0 END Flag ");
            sbSql.AppendLine("INTO " + tempTable2);
            sbSql.AppendLine("FROM [Customer] A");
            sbSql.AppendLine(" INNER JOIN RootNodeCTE b ON a.Customer_ID=b.Customer_ID");
            sbSql.AppendLine(" ORDER BY a.Customer_ID");
            sbSql.AppendLine("");
            #endregion

            #region 2
            sbSql.AppendLine("SELECT");
            if (billType == 1)
                sbSql.AppendLine(" '应收增加' AccountingName");
            if (billType == 2)
                sbSql.AppendLine(" '应收减少' AccountingName");
            sbSql.AppendLine("," + columnNames);
            sbSql.AppendLine(string.Format("FROM {0} a", tempTable1));
            sbSql.AppendLine("INNER JOIN Customer cus ON a.Customer_id=cus.Customer_id");
            sbSql.AppendLine("WHERE a.Flag=0");
            sbSql.AppendLine(string.Format("AND NOT EXISTS(SELECT * FROM {0} b WHERE b.AccountCustomer_ID = a.Customer_id AND ISNULL(a.AccountCustomer_ID,'')='')"
                , tempTableBranchProxy));
            sbSql.AppendLine("UNION ALL");

            sbSql.AppendLine("SELECT");
            if (billType == 1)
                sbSql.AppendLine(" '应收减少' AccountingName");
            if (billType == 2)
                sbSql.AppendLine(" '应收增加' AccountingName");
            sbSql.AppendLine("," + columnNames);
            sbSql.AppendLine(string.Format("FROM {0} a", tempTable2));
            sbSql.AppendLine("INNER JOIN Customer cus ON a.Customer_id=cus.Customer_id");
            sbSql.AppendLine(string.Format("AND NOT EXISTS(SELECT * FROM {0} b WHERE b.AccountCustomer_ID = a.Customer_id AND ISNULL(a.AccountCustomer_ID,'')='')"
                , tempTable1));
            sbSql.AppendLine("WHERE a.Flag=0");
            sbSql.AppendLine("");
            #endregion

            #region 3
            sbSql.AppendLine("DROP TABLE " + tempTableBranchProxy);
            sbSql.AppendLine("DROP TABLE " + tempTable1);
            sbSql.AppendLine("DROP TABLE " + tempTable2);
            #endregion

            dbCommand = db.GetSqlStringCommand(sbSql.ToString());
            db.AddInParameter(dbCommand, "Customer_ID", DbType.AnsiString, customer_ID);
            db.AddInParameter(dbCommand, "Warehouse_No", DbType.AnsiString, warehouse_No);
            dbCommand.Connection = conn;
            dbCommand.Transaction = trans;
            // The whole batch, including the DROP TABLE statements, runs inside the caller's
            // transaction.
            return db.ExecuteDataSet(dbCommand, trans);
        }

        private static DataSet SelectParentChannel2(string Customer_ID, string warehouse_No, string columnNames)
        {
            columnNames = string.IsNullOrEmpty(columnNames) ? "*" : columnNames;

            var db = DatabaseService.NewDatabase();
            using (var conn = db.CreateConnection())
            {
                conn.Open();
                StringBuilder sbSql = new StringBuilder();
                return null;
            }
        }
        #endregion 
        #endregion
    }
}
