/*
 * Static helpers that run SQL Server statements for bills, accounting lines and approval flows.
 * They mark bills as posted and stamp their dates, save and reload per-user query settings in
 * TmpQuerys, and list customers with a gap in their day balances. They also read any table
 * filtered by the user's organization tree, build AccountingList rows with resolved prices, and
 * keep PostFlowBill and PostFlowBillList approval rows. Many methods come in pairs that send the
 * same SQL, one through Database/DbConnection/DbTransaction and one through
 * DataAccess/IDbTransaction. Methods that take a connection and transaction run inside them and
 * never commit.
 */
namespace Torvoza.Fgs.DAL
{
    using Microsoft.Practices.EnterpriseLibrary.Data;
    using Regent.DB;
    using Torvoza.Common.Dal;
    using Torvoza.Core;
    using System;
    using System.Data;
    using System.Data.Common;
    using System.Linq;
    using System.Text;

    /// <summary>
    /// Holds only static members and no state, so each call works on its own commands or on the
    /// connection and transaction the caller passes in.
    /// </summary>
    public class Commons
    {
        /// <summary>
        /// Shorthand that always uses the default database from DatabaseService.NewDatabase rather
        /// than the one from NewPtDatabase.
        /// </summary>
        public static int Posted(string tableName, string billFieldName, string billNo, string userNo, string postedDateFieldName)
        {
            return Posted(tableName, billFieldName, billNo, userNo, postedDateFieldName, false);
        }

        /// <summary>
        /// Sets Posted to 1, sets PostUser and stamps the named date column on every row of
        /// tableName whose billFieldName equals billNo. It returns the number of rows changed, so 0
        /// means no row matched. The table and column names are spliced into the text, while the
        /// bill number and user are bound as AnsiString parameters. Each call gets a fresh Database
        /// and runs as a single statement with no transaction of its own.
        /// </summary>
        public static int Posted(string tableName, string billFieldName, string billNo, string userNo, string postedDateFieldName, bool usingPt)
        {
            try
            {
                Database db;
                // usingPt picks the database that the update goes to; the SQL text is the same
                // either way.
                if (usingPt)
                    db = DatabaseService.NewPtDatabase();
                else
                    db = DatabaseService.NewDatabase();

                StringBuilder SB = new StringBuilder();
                SB.AppendLine(string.Format("update {0}", tableName));
                // Style 23 of CONVERT gives the server's current date as year-month-day text with
                // no time part, so the date column gets a date-only string.
                // UpdatePostDateByFullTimeFormat stores the full GETDATE() value instead.
                SB.AppendLine(string.Format("set Posted=1 ,PostUser=@PostUser,{0}=CONVERT(VARCHAR(20),GETDATE(),23)", postedDateFieldName));
                SB.AppendLine(string.Format("where {0}=@billNo", billFieldName));
                DbCommand cmd = db.GetSqlStringCommand(SB.ToString());
                db.AddInParameter(cmd, "PostUser", DbType.AnsiString, userNo);
                db.AddInParameter(cmd, "billNo", DbType.AnsiString, billNo);
                return db.ExecuteNonQuery(cmd);
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// Returns every TmpQuerys row for the user and module, ordered by OrdLst. When nothing is
        /// stored, the DataSet holds one empty table rather than null.
        /// </summary>
        public static DataSet SelectOutSettingData(string userNo, string moduleName)
        {
            DataSet dsData = null;
            try
            {
                Database db = DatabaseService.NewDatabase();
                string sqlSelectQry = " SELECT * FROM TmpQuerys WHERE UserNo = @UserNo AND ModuleName = @ModuleName ORDER BY OrdLst";
                DbCommand sqlSelectComm = db.GetSqlStringCommand(sqlSelectQry);
                db.AddInParameter(sqlSelectComm, "UserNo", DbType.AnsiString, userNo);
                db.AddInParameter(sqlSelectComm, "ModuleName", DbType.AnsiString, moduleName);
                dsData = db.ExecuteDataSet(sqlSelectComm);
                return dsData;
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// Removes every TmpQuerys row for the user and module. It does nothing when none exist and
        /// does not report how many rows went.
        /// </summary>
        public static void DeleteOutSettingData(string userNo, string moduleName)
        {
            Database db = DatabaseService.NewDatabase();
            string sqlDelQry = "DELETE FROM TmpQuerys WHERE UserNo = @UserNo AND ModuleName = @ModuleName";
            DbCommand sqlDelComm = db.GetSqlStringCommand(sqlDelQry);
            db.AddInParameter(sqlDelComm, "UserNo", DbType.AnsiString, userNo);
            db.AddInParameter(sqlDelComm, "ModuleName", DbType.AnsiString, moduleName);
            db.ExecuteNonQuery(sqlDelComm);
        }

        /// <summary>
        /// Replaces stored query settings with the rows of dsData.Tables[0]. The rows are first
        /// copied into a table on the open connection, and one batch then deletes and re-inserts.
        /// Every UserNo/ModuleName pair found in the data loses all of its old rows, even rows not
        /// present in dsData, and the batch runs without a transaction of its own. A DataSet with
        /// no tables throws on Tables[0]. An empty first table deletes and inserts nothing.
        /// </summary>
        public static void SaveOutSettingData(DataSet dsData)
        {
            StringBuilder sbSql = new StringBuilder();


            Database db = DatabaseService.NewDatabase();

            using (DbConnection conn = db.CreateConnection())
            {
                conn.Open();
                // The copy must be made on the same open connection that later runs the batch,
                // because the command below is bound to conn and reads the table by the returned
                // name.
                string newTmpDataTable = DatabaseService.DataTableToSqlTmpTable(db, conn, dsData.Tables[0]);

                sbSql.Length = 0;
                sbSql.AppendLine(" DELETE FROM TmpQuerys ");
                sbSql.AppendLine(" WHERE EXISTS( ");
                sbSql.AppendLine("      SELECT 1 FROM [" + newTmpDataTable + "] ");
                // The unqualified UserNo and ModuleName bind to the copied table, the innermost
                // source, so a TmpQuerys row is removed only when its own pair appears in the new
                // data. For example, data for user U1 and module M clears all U1/M rows and leaves
                // U1/N untouched.
                sbSql.AppendLine("      WHERE TmpQuerys.UserNo = UserNo AND TmpQuerys.ModuleName = ModuleName )");
                sbSql.AppendLine();
                // The insert copies only these six columns from the copied table, so the supplied
                // table must contain all of them. Any other columns in it are ignored.
                sbSql.AppendLine(" INSERT INTO TmpQuerys ( UserNo, ModuleName, Caption, OrdLst, allowasname, area )");
                sbSql.AppendLine(" SELECT UserNo, ModuleName, Caption, OrdLst, allowasname, area");
                sbSql.AppendLine(" FROM [" + newTmpDataTable + "] ");


                DbCommand dbComm = db.GetSqlStringCommand(sbSql.ToString());
                dbComm.Connection = conn;
                dbComm.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Sets the bill's date column to the value of dbo.FormatYMD for the server's current time,
        /// but only when IsAllowUpdateBillDate approves userNo; otherwise nothing runs. It uses the
        /// caller's open connection and transaction, so the change commits or rolls back with the
        /// rest of the caller's work.
        /// </summary>
        public static void UpdateBillDate(Database db, DbConnection conn, DbTransaction trans, string userNo, string TableName, string BillDateField, string BillIDField, string BillID)
        {
            StringBuilder SQLBuffer = new StringBuilder();
            if (Torvoza.Common.Dal.Commons.IsAllowUpdateBillDate(userNo))
            {
                SQLBuffer.Length = 0;
                // No line breaks are appended between the three fragments. The closing parenthesis
                // and the trailing space in "A " keep the SQL tokens apart, so any edit to these
                // strings must keep them separated.
                SQLBuffer.AppendFormat("UPDATE A SET A.[{0}] = dbo.FormatYMD(GETDATE())", BillDateField);
                SQLBuffer.AppendFormat("FROM [{0}] A ", TableName);
                SQLBuffer.AppendFormat("WHERE [{0}] = @BillID", BillIDField);
                DbCommand dbComm = db.GetSqlStringCommand(SQLBuffer.ToString());
                db.AddInParameter(dbComm, "BillID", DbType.AnsiString, BillID);
                dbComm.Connection = conn;
                dbComm.Transaction = trans;
                dbComm.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// 用于新单审核事件中，修改单据日期为当前服务器日期 
        /// </summary>
        /// <param name="TableName">主表名</param>
        /// <param name="BillDateField">日期字段</param>
        /// <param name="BillIDField">单据ID字段</param>
        /// <param name="BillID">单据ID</param>
        public static void UpdateBillDate(string userNo, string TableName, string BillDateField, string BillIDField, string BillID)
        {
            // Does the same update as the transactional overload but opens its own connection with
            // no transaction. The Database object is created even when the permission check then
            // skips the update.
            var db = DatabaseService.NewDatabase();
            StringBuilder SQLBuffer = new StringBuilder();
            if (Torvoza.Common.Dal.Commons.IsAllowUpdateBillDate(userNo))
            {
                using (DbConnection conn = db.CreateConnection())
                {
                    conn.Open();
                    SQLBuffer.Clear();
                    SQLBuffer.AppendFormat("UPDATE A SET A.[{0}] = dbo.FormatYMD(GETDATE())", BillDateField);
                    SQLBuffer.AppendFormat("FROM [{0}] A ", TableName);
                    SQLBuffer.AppendFormat("WHERE [{0}] = @BillID", BillIDField);
                    DbCommand updCmd = db.GetSqlStringCommand(SQLBuffer.ToString());
                    db.AddInParameter(updCmd, "BillID", DbType.AnsiString, BillID);
                    updCmd.Connection = conn;
                    updCmd.ExecuteNonQuery();
                }
            }
        }

        /// <summary>
        /// 检查客户日结情况
        /// </summary>
        public static DataSet CheckPosDayBalance(DateTime dtEndDate, DataSet dsCust)
        {
            // Returns Customer_ID and Abbrev, ordered by Customer_ID, for customers listed in
            // dsCust.Tables[0] that have at least one PosDayBalance row but none dated dtEndDate.
            // A customer who was balanced on other days but not on the end date is returned. A
            // customer with no PosDayBalance rows at all is left out by the inner join.
            DataSet dsData = null;
            Database db = DatabaseService.NewDatabase();
            StringBuilder SB = new StringBuilder();
            using (DbConnection conn = db.CreateConnection())
            {

                conn.Open();
                // The customer table is copied on the open connection, and the query below runs on
                // that same connection so it can read the copy.
                string newTmpDataTable = Torvoza.Core.DatabaseService.DataTableToSqlTmpTable(db, conn, dsCust.Tables[0]);
                try
                {
                    SB.Length = 0;
                    SB.AppendLine("SELECT A.Customer_ID,Cust.Abbrev");
                    SB.AppendLine("FROM (");
                    // DISTINCT keeps one row per customer, whether the customer appears once or
                    // many times in the input or in PosDayBalance.
                    SB.AppendLine("     SELECT DISTINCT C.Customer_ID");
                    SB.AppendLine("     FROM [" + newTmpDataTable + "] C INNER JOIN PosDayBalance P ON C.Customer_ID = P.Customer_ID");
                    SB.AppendLine(") A ");
                    // The end date is written into the SQL as a literal in yyyy-MM-dd form, so any
                    // time part of dtEndDate is dropped before the comparison with BalanceDate.
                    SB.AppendLine("LEFT JOIN PosDayBalance B ON A.Customer_ID = B.Customer_ID AND B.BalanceDate='" + dtEndDate.ToString("yyyy-MM-dd") + "'");
                    SB.AppendLine("LEFT JOIN Customer Cust ON A.Customer_ID = Cust.Customer_ID");
                    // After the LEFT JOIN, a null B.Customer_ID means no balance row exists on the
                    // end date, which is the gap this query reports.
                    SB.AppendLine("WHERE B.Customer_ID IS NULL");
                    SB.AppendLine("ORDER BY A.Customer_ID");

                    DbCommand sqlComm = db.GetSqlStringCommand(SB.ToString());
                    sqlComm.Connection = conn;
                    dsData = db.ExecuteDataSet(sqlComm);
                }
                catch (Exception e)
                {
                    throw e;
                }
            }
            return dsData;
        }

        /// <summary>
        /// Reads columnNames from TableName aliased as A. Users other than SYSTEM see only rows
        /// with no OrganizationID or with an OrganizationID in their organization subtree. The
        /// where text is appended raw after "WHERE 1 = 1", so it must start with AND, ORDER BY or
        /// similar, and empty text adds nothing. The result table is renamed to TableName.
        /// </summary>
        public static DataSet GetTableDataByOrganization(String TableName, string userNo, string columnNames, string @where)
        {
            // A null or empty column list becomes *, which selects every column.
            if (string.IsNullOrEmpty(columnNames)) columnNames = "*";
            DataSet ds;
            StringBuilder SB = new StringBuilder();
            var db = DatabaseService.NewDatabase();
            using (DbConnection conn = db.CreateConnection())
            {
                conn.Open();

                SB.Length = 0;
                // The leading semicolon ends any earlier statement, because SQL Server requires
                // WITH to begin a statement.
                SB.AppendLine(";WITH CteOrganization(ID,Organization,Level)");
                SB.AppendLine(" AS");
                SB.AppendLine(" (");
                SB.AppendLine("    SELECT ID,Organization,0 [Level]");
                SB.AppendLine("    FROM RightOrganization A");
                // Anchor rows are the organizations directly linked to the user in [Right]; they
                // get Level 0.
                SB.AppendLine("    WHERE EXISTS(SELECT 1 FROM [Right] B WHERE A.ID = B.OrganizationID AND B.UserNo = @UserNo)");
                SB.AppendLine("    UNION ALL");
                // Each pass adds the children of rows already found, one level deeper, so the CTE
                // ends up holding the whole subtree below every granted organization. A cycle in
                // ParentID would make the query fail at SQL Server's recursion limit.
                SB.AppendLine("    SELECT A.ID,A.Organization,b.Level+1 FROM RightOrganization A,CteOrganization b");
                SB.AppendLine("    WHERE A.ParentID = B.ID");
                SB.AppendLine(")");
                // AppendFormat adds no line break; the leading space in " WHERE" keeps it apart
                // from the alias A.
                SB.AppendFormat("SELECT {0} FROM {1} A ", columnNames, TableName);
                SB.AppendLine(" WHERE 1 = 1 ");
                // The SYSTEM check ignores case and surrounding spaces, so " system " also skips
                // the organization filter. A null userNo throws here before any SQL runs.
                if (userNo.ToUpper().Trim() != "SYSTEM")
                    SB.AppendLine("AND (A.OrganizationID IS NULL OR EXISTS(SELECT 1 FROM CteOrganization C WHERE A.OrganizationID = C.ID))");
                SB.AppendLine(@where);


                var cmd = db.GetSqlStringCommand(SB.ToString());
                // The user number is bound trimmed, which matches the trimmed comparison above.
                db.AddInParameter(cmd, "UserNo", DbType.AnsiString, userNo.Trim());
                cmd.Connection = conn;

                ds = DatabaseService.ExecuteDataSetWithKey(cmd);
                ds.Tables[0].TableName = TableName;
            }
            return ds;
        }

        /// <summary>
        /// Builds AccountingList rows for every Accounting entry of the bill in this module. It
        /// fills a working table that holds one row per bill line per AccountingID, resolves Price
        /// for each RegistrationID, rounds it with CalculatePriceByOptions, and may then override
        /// it from an earlier Sorting or ApplyOut posting. After that it sets DpPrice and Amount
        /// and inserts the rows. Every command runs on the caller's connection and transaction.
        /// </summary>
        public static void BuildAccountListData(Database db, DbConnection conn, DbTransaction trans, string moduleid, string billID, string BillGoodsTableName
            , string BillGoodsPrimaryFieldName, string customerid, string priceFieldName)
        {
            StringBuilder SB = new StringBuilder();
            DbCommand cmd = null;
            // The name only reserves a table; the SELECT INTO below creates it.
            string tmpModuleTable = DatabaseService.NewTempTableName();

            SB.Clear();
            // The CONVERT(dec(18,4),0) columns give Price, Amount, Discount and DpPrice a decimal
            // type starting at zero, so later updates store four-place values.
            SB.AppendLine(" SELECT B.AccountingID, A.Goods_No,  CONVERT(dec(18,4),0) Price");
            SB.AppendLine(" ,A.Quantity, CONVERT(dec(18,4),0) Amount,CONVERT(dec(18,4),0) Discount,CONVERT(dec(18,4),0) DpPrice,B.PriceType,B.RegistrationID");
            SB.AppendLine(" INTO " + tmpModuleTable);
            SB.AppendLine(" FROM " + BillGoodsTableName + " A ");
            // Each bill line is joined to every Accounting row of the bill in this module. A bill
            // with two accounting entries, for example two registrations, therefore has each of
            // its lines twice, once under each AccountingID.
            SB.AppendLine(" INNER JOIN Accounting B ON B.ModuleID = @ModuleID AND A." + BillGoodsPrimaryFieldName + " = B.BillID ");
            SB.AppendLine(" WHERE A." + BillGoodsPrimaryFieldName + " = @BillID ");
            cmd = db.GetSqlStringCommand(SB.ToString());
            cmd.Connection = conn;
            cmd.Transaction = trans;
            db.AddInParameter(cmd, "BillID", DbType.AnsiString, billID);
            db.AddInParameter(cmd, "ModuleID", DbType.AnsiString, moduleid);
            cmd.ExecuteNonQuery();

            string newTmpGoodsNoTable = DatabaseService.NewTempTableName();
            // The distinct goods of the bill are stored in their own table, and its name is handed
            // to GetPriceByBatch as the goods to price.
            cmd = db.GetSqlStringCommand("SELECT DISTINCT Goods_No INTO " + newTmpGoodsNoTable + " FROM " + BillGoodsTableName + " WHERE " + BillGoodsPrimaryFieldName + " = @BillID ");
            cmd.Connection = conn;
            cmd.Transaction = trans;
            db.AddInParameter(cmd, "BillID", DbType.AnsiString, billID);
            cmd.ExecuteNonQuery();

            // Pricing is done once per distinct RegistrationID of the bill's accounting entries.
            cmd = db.GetSqlStringCommand("SELECT DISTINCT RegistrationID  FROM Accounting WHERE BillID = @BillID AND ModuleID =@ModuleID ");
            cmd.Connection = conn;
            cmd.Transaction = trans;
            db.AddInParameter(cmd, "BillID", DbType.AnsiString, billID);
            db.AddInParameter(cmd, "ModuleID", DbType.AnsiString, moduleid);
            DataTable dtModule = db.ExecuteDataSet(cmd, trans).Tables[0];

            string tmpCustomer_IdTable = DatabaseService.NewTempTableName();
            // Each registration gets its own UPDATE, limited by @RegistrationID to that
            // registration's working rows.
            foreach (DataRow row in dtModule.Rows ?? new DataTable().Rows)
            {
                string RegistrationID = ConvertService.ConvertToString(row["RegistrationID"]).Trim();
                SB.Clear();
                // A registration matching customerid, ignoring case and spaces, takes its price
                // straight from the bill line's priceFieldName column, but only when both
                // customerid and priceFieldName are given. Every other registration is priced
                // through GetPriceByBatch.
                if (!string.IsNullOrEmpty(customerid) && !string.IsNullOrEmpty(priceFieldName) && RegistrationID.ToUpper().Trim() == customerid.ToUpper().Trim())
                {
                    SB.AppendLine("UPDATE A SET Price= B." + priceFieldName.Trim());
                    SB.AppendLine("FROM " + tmpModuleTable + " A");
                    SB.AppendLine("INNER JOIN " + BillGoodsTableName + " B  ON  A.Goods_No=B.Goods_No AND B." + BillGoodsPrimaryFieldName + " = @BillID ");
                    SB.AppendLine("WHERE A.RegistrationID=@RegistrationID");
                }
                else
                {
                    // Each call makes a new pricing table for this one registration. The variable
                    // then holds the newest name, and that name is used only in the update built
                    // next.
                    tmpCustomer_IdTable = GetPriceByBatch(db, conn, trans, RegistrationID, newTmpGoodsNoTable);
                    // PriceType chooses which pricing column is used, and each of the four literal
                    // types maps to one column. Any other type gets 0. A goods item missing from
                    // the pricing table leaves Price null through the LEFT JOIN.
                    SB.AppendLine("UPDATE A SET Price= CASE WHEN A.PriceType='期货' THEN P.QiPrice");
                    SB.AppendLine("WHEN A.PriceType='补货' THEN P.BuPrice");
                    SB.AppendLine("WHEN A.PriceType='铺货' THEN P.PuPrice");
                    SB.AppendLine("WHEN A.PriceType='买断' THEN P.MaiPrice ELSE 0 END");
                    SB.AppendLine("FROM " + tmpModuleTable + " A");
                    SB.AppendLine("LEFT JOIN " + tmpCustomer_IdTable + " P ON A.RegistrationID=P.Customer_ID AND A.Goods_No=P.Goods_No");
                    SB.AppendLine("WHERE A.RegistrationID=@RegistrationID");
                }
                cmd = db.GetSqlStringCommand(SB.ToString());;
                cmd.Connection = conn;
                cmd.Transaction = trans;
                db.AddInParameter(cmd, "BillID", DbType.AnsiString, billID);
                db.AddInParameter(cmd, "RegistrationID", DbType.AnsiString, RegistrationID);
                cmd.ExecuteNonQuery();
            }
            // Rounding happens here, before the overrides below. Prices copied from an earlier
            // posting are taken as already stored and are not rounded again.
            CalculatePriceByOptions(db, conn, trans, moduleid, "Price", tmpModuleTable);

            //处理拣货前后可能出现单价不一致的情况 - 已经过账的单据按照拣货开出的单价进行处理
            if (moduleid == "Delivery")
            {
                var sqlText = "SELECT SortingID FROM Delivery WHERE DeliveryID = @BillID";
                cmd = db.GetSqlStringCommand(sqlText);
                cmd.Connection = conn;
                cmd.Transaction = trans;
                db.AddInParameter(cmd, "BillID", DbType.AnsiString, billID ?? string.Empty);
                // A delivery row with no SortingID, or a delivery that does not exist, gives a
                // blank value and skips the override.
                string sortingID = ConvertService.ConvertToString(cmd.ExecuteScalar()).Trim();
                if (!string.IsNullOrWhiteSpace(sortingID))
                {
                    sqlText = "SELECT COUNT(1) FROM Accounting WHERE ModuleID = 'Sorting' AND BillID = @BillID";
                    cmd = db.GetSqlStringCommand(sqlText);
                    cmd.Connection = conn;
                    cmd.Transaction = trans;
                    db.AddInParameter(cmd, "@BillID", DbType.AnsiString, sortingID);
                    var hasaccounting = DataConvert.ToInt(cmd.ExecuteScalar()) > 0;
                    if (hasaccounting)
                    {
                        SB.Clear();
                        SB.AppendLine();
                        SB.AppendLine("     UPDATE A SET A.Price = ISNULL(C.Price,0)");
                        SB.AppendLine(string.Format("   FROM [{0}] A", tmpModuleTable));
                        SB.AppendLine("   INNER JOIN Accounting B ON A.RegistrationID = B.RegistrationID AND B.BillID = @SortingID AND B.ModuleID = 'Sorting' AND A.PriceType = B.PriceType");
                        SB.AppendLine("   INNER JOIN AccountingList C ON B.AccountingID = C.AccountingID AND A.Goods_No = C.Goods_No");
                        // A null customerid is bound as an empty string, so every registration
                        // with a non-empty ID is then eligible for the sorting price.
                        SB.AppendLine("   WHERE @CustomerID <> A.RegistrationID");
                        cmd = db.GetSqlStringCommand(SB.ToString());
                        cmd.Connection = conn;
                        cmd.Transaction = trans;
                        db.AddInParameter(cmd, "SortingID", DbType.AnsiString, sortingID);
                        db.AddInParameter(cmd, "CustomerID", DbType.AnsiString, customerid ?? string.Empty);
                        cmd.ExecuteNonQuery();
                    }
                }
            }
            else if (moduleid == "WareLoadOut")
            {
                var sqlText = "SELECT ApplyOutId FROM Delivery WHERE DeliveryID = @BillID";
                cmd = db.GetSqlStringCommand(sqlText);
                cmd.Connection = conn;
                cmd.Transaction = trans;
                db.AddInParameter(cmd, "BillID", DbType.AnsiString, billID ?? string.Empty);
                string applyOutId = ConvertService.ConvertToString(cmd.ExecuteScalar()).Trim();
                if (!string.IsNullOrWhiteSpace(applyOutId))
                {
                    sqlText = "SELECT COUNT(1) FROM Accounting WHERE ModuleID = 'ApplyOut' AND BillID = @BillID";
                    cmd = db.GetSqlStringCommand(sqlText);
                    cmd.Connection = conn;
                    cmd.Transaction = trans;
                    db.AddInParameter(cmd, "@BillID", DbType.AnsiString, applyOutId);
                    var hasaccounting = DataConvert.ToInt(cmd.ExecuteScalar()) > 0;
                    if (hasaccounting)
                    {
                        SB.Clear();
                        SB.AppendLine();
                        SB.AppendLine("     UPDATE A SET A.Price = ISNULL(C.Price,0)");
                        SB.AppendLine(string.Format("   FROM [{0}] A", tmpModuleTable));
                        SB.AppendLine("   INNER JOIN Accounting B ON A.RegistrationID = B.RegistrationID AND B.BillID = @ApplyOutID AND B.ModuleID = 'ApplyOut' AND A.PriceType = B.PriceType");
                        SB.AppendLine("   INNER JOIN AccountingList C ON B.AccountingID = C.AccountingID AND A.Goods_No = C.Goods_No");
                        SB.AppendLine("   WHERE @CustomerID <> A.RegistrationID");
                        cmd = db.GetSqlStringCommand(SB.ToString());
                        cmd.Connection = conn;
                        cmd.Transaction = trans;
                        db.AddInParameter(cmd, "ApplyOutID", DbType.AnsiString, applyOutId);
                        db.AddInParameter(cmd, "CustomerID", DbType.AnsiString, customerid ?? string.Empty);
                        cmd.ExecuteNonQuery();
                    }
                }
            }



            SB.Clear();
            // DpPrice comes from vGoodsDpPrice for the same goods and registration. Rows with no
            // match in the view keep the 0 they started with.
            SB.AppendLine("UPDATE A SET DpPrice=vdp.DpPriceByBatch");
            SB.AppendLine("FROM " + tmpModuleTable + " A");
            SB.AppendLine("INNER JOIN vGoodsDpPrice vdp ON vdp.Goods_No=A.Goods_No AND vdp.Customer_ID=A.RegistrationID");
            SB.AppendLine();
            // Amount is computed only after every price change above, so it always reflects the
            // final Price. A Price that is still null gives a null Amount.
            SB.AppendLine("UPDATE A SET Amount= A.Quantity*A.Price");
            SB.AppendLine("FROM " + tmpModuleTable + " A");
            SB.AppendLine();
            cmd = db.GetSqlStringCommand(SB.ToString());
            cmd.Connection = conn;
            cmd.Transaction = trans;
            cmd.ExecuteNonQuery();


            SB.Clear();
            SB.AppendLine("INSERT INTO AccountingList(AccountingID,Goods_No,Price,Quantity,Amount)");
            // DISTINCT merges rows that agree on all five inserted values. For example, two bill
            // lines with the same goods, price and quantity under one AccountingID yield a single
            // AccountingList row. ISNULL turns an unresolved price into 0.
            SB.AppendLine("SELECT DISTINCT AccountingID,Goods_No,ISNULL(Price,0),Quantity,Amount ");
            SB.AppendLine("FROM " + tmpModuleTable);
            cmd = db.GetSqlStringCommand(SB.ToString());
            cmd.Connection = conn;
            cmd.Transaction = trans;
            cmd.ExecuteNonQuery();
        }

        /// <summary>
        /// Works like BuildAccountListData, except that the direct bill-field price is chosen by
        /// warehouse rather than by customer. The source and target warehouses are first turned
        /// into their AccountCustomer_ID values. The WareLoadOut override from ApplyOut applies to
        /// every registration, with none excluded. All commands run on the caller's connection and
        /// transaction.
        /// </summary>
        public static void BuildAccountListDataByLoadOut(Database db, DbConnection conn, DbTransaction trans, string moduleid, string billID, string BillGoodsTableName
            , string BillGoodsPrimaryFieldName, string warehouse_no, string priceFieldName, string toWarehouse_no, string toPriceFieldName)
        {
            StringBuilder SB = new StringBuilder();
            DbCommand cmd = null;
            string tmpModuleTable = DatabaseService.NewTempTableName();

            SB.Clear();
            SB.AppendLine(" SELECT B.AccountingID, A.Goods_No,  CONVERT(dec(18,4),0) Price");
            SB.AppendLine(" ,A.Quantity, CONVERT(dec(18,4),0) Amount,CONVERT(dec(18,4),0) Discount,CONVERT(dec(18,4),0) DpPrice,B.PriceType,B.RegistrationID");
            SB.AppendLine(" INTO " + tmpModuleTable);
            SB.AppendLine(" FROM " + BillGoodsTableName + " A ");
            SB.AppendLine(" INNER JOIN Accounting B ON B.ModuleID = @ModuleID AND A." + BillGoodsPrimaryFieldName + " = B.BillID ");
            SB.AppendLine(" WHERE A." + BillGoodsPrimaryFieldName + " = @BillID ");
            cmd = db.GetSqlStringCommand(SB.ToString());
            cmd.Connection = conn;
            cmd.Transaction = trans;
            db.AddInParameter(cmd, "BillID", DbType.AnsiString, billID);
            db.AddInParameter(cmd, "ModuleID", DbType.AnsiString, moduleid);
            cmd.ExecuteNonQuery();

            string newTmpGoodsNoTable = DatabaseService.NewTempTableName();
            cmd = db.GetSqlStringCommand("SELECT DISTINCT Goods_No INTO " + newTmpGoodsNoTable + " FROM " + BillGoodsTableName + " WHERE " + BillGoodsPrimaryFieldName + " = @BillID ");
            cmd.Connection = conn;
            cmd.Transaction = trans;
            db.AddInParameter(cmd, "BillID", DbType.AnsiString, billID);
            cmd.ExecuteNonQuery();

            cmd = db.GetSqlStringCommand("SELECT DISTINCT RegistrationID  FROM Accounting WHERE BillID = @BillID AND ModuleID =@ModuleID ");
            cmd.Connection = conn;
            cmd.Transaction = trans;
            db.AddInParameter(cmd, "BillID", DbType.AnsiString, billID);
            db.AddInParameter(cmd, "ModuleID", DbType.AnsiString, moduleid);
            DataTable dtModule = db.ExecuteDataSet(cmd, trans).Tables[0];

            string tmpCustomer_IdTable = DatabaseService.NewTempTableName();
            string fromCustomer_ID = string.Empty;
            // A blank warehouse number leaves fromCustomer_ID empty. A number with no Warehouse
            // row makes Rows[0] throw, which stops the whole build inside the caller's
            // transaction.
            if (!string.IsNullOrWhiteSpace(warehouse_no))
            {
                SB.Clear();
                SB.Append("SELECT AccountCustomer_ID FROM [Warehouse] WHERE Warehouse_No = @Warehouse_No");
                cmd = db.GetSqlStringCommand(SB.ToString());
                cmd.Connection = conn;
                cmd.Transaction = trans;
                db.AddInParameter(cmd, "Warehouse_No", DbType.AnsiString, warehouse_no);
                fromCustomer_ID = ConvertService.ConvertToString(db.ExecuteDataSet(cmd, trans).Tables[0].Rows[0]["AccountCustomer_ID"]).Trim();
            }

            string toCustomer_ID = string.Empty;
            if (!string.IsNullOrWhiteSpace(toWarehouse_no))
            {
                SB.Clear();
                SB.Append("SELECT AccountCustomer_ID FROM [Warehouse] WHERE Warehouse_No = @Warehouse_No");
                cmd = db.GetSqlStringCommand(SB.ToString());
                cmd.Connection = conn;
                cmd.Transaction = trans;
                db.AddInParameter(cmd, "Warehouse_No", DbType.AnsiString, toWarehouse_no);
                toCustomer_ID = ConvertService.ConvertToString(db.ExecuteDataSet(cmd, trans).Tables[0].Rows[0]["AccountCustomer_ID"]).Trim();
            }

            // Priced per distinct RegistrationID, as in BuildAccountListData.
            foreach (DataRow row in dtModule.Rows ?? new DataTable().Rows)
            {
                string RegistrationID = ConvertService.ConvertToString(row["RegistrationID"]).Trim();
                SB.Clear();
                // The bill-field prices are used only when both account customers and both price
                // fields are non-blank. If any of the four is blank, every registration is priced
                // through GetPriceByBatch instead.
                if (!string.IsNullOrWhiteSpace(fromCustomer_ID) && !string.IsNullOrWhiteSpace(priceFieldName) &&
                    !string.IsNullOrWhiteSpace(toCustomer_ID) && !string.IsNullOrWhiteSpace(toPriceFieldName))
                {
                    // Source-warehouse registrations take the priceFieldName column of the bill
                    // line.
                    if (!string.IsNullOrWhiteSpace(fromCustomer_ID) && RegistrationID.ToUpper().Trim() == fromCustomer_ID.ToUpper().Trim())
                    {
                        SB.AppendLine("UPDATE A SET Price= B." + priceFieldName.Trim());
                        SB.AppendLine("FROM " + tmpModuleTable + " A");
                        SB.AppendLine("INNER JOIN " + BillGoodsTableName + " B  ON  A.Goods_No=B.Goods_No AND B." + BillGoodsPrimaryFieldName + " = @BillID ");
                        SB.AppendLine("WHERE A.RegistrationID=@RegistrationID");
                    }

                    // Target-warehouse registrations take toPriceFieldName. If both warehouses
                    // share one account customer, both UPDATEs go into the batch and this second
                    // one decides the final price.
                    if (!string.IsNullOrWhiteSpace(toCustomer_ID) && RegistrationID.ToUpper().Trim() == toCustomer_ID.ToUpper().Trim())
                    {
                        SB.AppendLine("UPDATE A SET Price= B." + toPriceFieldName.Trim());
                        SB.AppendLine("FROM " + tmpModuleTable + " A");
                        SB.AppendLine("INNER JOIN " + BillGoodsTableName + " B  ON  A.Goods_No=B.Goods_No AND B." + BillGoodsPrimaryFieldName + " = @BillID ");
                        SB.AppendLine("WHERE A.RegistrationID=@RegistrationID");
                    }
                }
                else
                {
                    tmpCustomer_IdTable = GetPriceByBatch(db, conn, trans, RegistrationID, newTmpGoodsNoTable);
                    SB.AppendLine("UPDATE A SET Price= CASE WHEN A.PriceType='期货' THEN P.QiPrice");
                    SB.AppendLine("WHEN A.PriceType='补货' THEN P.BuPrice");
                    SB.AppendLine("WHEN A.PriceType='铺货' THEN P.PuPrice");
                    SB.AppendLine("WHEN A.PriceType='买断' THEN P.MaiPrice ELSE 0 END");
                    SB.AppendLine("FROM " + tmpModuleTable + " A");
                    SB.AppendLine("LEFT JOIN " + tmpCustomer_IdTable + " P ON A.RegistrationID=P.Customer_ID AND A.Goods_No=P.Goods_No");
                    SB.AppendLine("WHERE A.RegistrationID=@RegistrationID");
                }
                // A registration matching neither warehouse builds no SQL and is skipped, so its
                // Price stays 0 before rounding.
                if (SB.Length == 0)
                    continue;
                cmd = db.GetSqlStringCommand(SB.ToString()); ;
                cmd.Connection = conn;
                cmd.Transaction = trans;
                db.AddInParameter(cmd, "BillID", DbType.AnsiString, billID);
                db.AddInParameter(cmd, "RegistrationID", DbType.AnsiString, RegistrationID);
                cmd.ExecuteNonQuery();
            }
            // Rounding is applied to all prices set so far, before the ApplyOut override.
            CalculatePriceByOptions(db, conn, trans, moduleid, "Price", tmpModuleTable);

            // Unlike BuildAccountListData, this override has no customer exclusion. Every
            // registration with a matching ApplyOut accounting line takes that line's price, even
            // one priced from a bill field.
            if (moduleid == "WareLoadOut")
            {
                var sqlText = "SELECT ApplyOutId FROM Delivery WHERE DeliveryID = @BillID";
                cmd = db.GetSqlStringCommand(sqlText);
                cmd.Connection = conn;
                cmd.Transaction = trans;
                db.AddInParameter(cmd, "BillID", DbType.AnsiString, billID ?? string.Empty);
                string applyOutId = ConvertService.ConvertToString(cmd.ExecuteScalar()).Trim();
                if (!string.IsNullOrWhiteSpace(applyOutId))
                {
                    sqlText = "SELECT COUNT(1) FROM Accounting WHERE ModuleID = 'ApplyOut' AND BillID = @BillID";
                    cmd = db.GetSqlStringCommand(sqlText);
                    cmd.Connection = conn;
                    cmd.Transaction = trans;
                    db.AddInParameter(cmd, "@BillID", DbType.AnsiString, applyOutId);
                    var hasaccounting = DataConvert.ToInt(cmd.ExecuteScalar()) > 0;
                    if (hasaccounting)
                    {
                        SB.Clear();
                        SB.AppendLine();
                        SB.AppendLine("     UPDATE A SET A.Price = ISNULL(C.Price,0)");
                        SB.AppendLine(string.Format("   FROM [{0}] A", tmpModuleTable));
                        SB.AppendLine("   INNER JOIN Accounting B ON A.RegistrationID = B.RegistrationID AND B.BillID = @ApplyOutID AND B.ModuleID = 'ApplyOut' AND A.PriceType = B.PriceType");
                        SB.AppendLine("   INNER JOIN AccountingList C ON B.AccountingID = C.AccountingID AND A.Goods_No = C.Goods_No");
                        cmd = db.GetSqlStringCommand(SB.ToString());
                        cmd.Connection = conn;
                        cmd.Transaction = trans;
                        db.AddInParameter(cmd, "ApplyOutID", DbType.AnsiString, applyOutId);
                        cmd.ExecuteNonQuery();
                    }
                }
            }

            SB.Clear();
            // DpPrice and then Amount are set exactly as in BuildAccountListData, after the last
            // price change.
            SB.AppendLine("UPDATE A SET DpPrice=vdp.DpPriceByBatch");
            SB.AppendLine("FROM " + tmpModuleTable + " A");
            SB.AppendLine("INNER JOIN vGoodsDpPrice vdp ON vdp.Goods_No=A.Goods_No AND vdp.Customer_ID=A.RegistrationID");
            SB.AppendLine();
            SB.AppendLine("UPDATE A SET Amount= A.Quantity*A.Price");
            SB.AppendLine("FROM " + tmpModuleTable + " A");
            SB.AppendLine();
            cmd = db.GetSqlStringCommand(SB.ToString());
            cmd.Connection = conn;
            cmd.Transaction = trans;
            cmd.ExecuteNonQuery();

            SB.Clear();
            // Rows are inserted with DISTINCT and a null price becomes 0, as in
            // BuildAccountListData.
            SB.AppendLine("INSERT INTO AccountingList(AccountingID,Goods_No,Price,Quantity,Amount)");
            SB.AppendLine("SELECT DISTINCT AccountingID,Goods_No,ISNULL(Price,0),Quantity,Amount ");
            SB.AppendLine("FROM " + tmpModuleTable);
            cmd = db.GetSqlStringCommand(SB.ToString());
            cmd.Connection = conn;
            cmd.Transaction = trans;
            cmd.ExecuteNonQuery();
        }

        /// <summary>
        /// Runs p_GetPriceByBatch for one customer, passing the goods table name and a freshly
        /// reserved table name, and returns that name. Callers join the returned table on
        /// Customer_ID and Goods_No and read QiPrice, BuPrice, PuPrice and MaiPrice from it. The
        /// call runs on the caller's connection and transaction.
        /// </summary>
        public static string GetPriceByBatch(Database db, DbConnection conn, DbTransaction trans, string customer_Id, string goodsTable)
        {
            string tmpCustomer_IdTable = DatabaseService.NewTempTableName();
            DbCommand cmd = db.GetStoredProcCommand("p_GetPriceByBatch");
            db.AddInParameter(cmd, "@Customer_ID", DbType.AnsiString, customer_Id);
            db.AddInParameter(cmd, "@GoodsTable", DbType.AnsiString, goodsTable);
            db.AddInParameter(cmd, "@DataTable", DbType.AnsiString, tmpCustomer_IdTable);
            cmd.Connection = conn;
            cmd.Transaction = trans;
            cmd.ExecuteNonQuery();
            return tmpCustomer_IdTable;
        }

        /// <summary>
        /// 得到流程状态
        /// </summary>
        public static bool FlowPost(DataAccess da, IDbTransaction tran, string userNo, string billid, string moduleid)
        {
            // Returns true at once when the module has no flow mode (mode "0") or the bill has no
            // flow list rows, so bills outside the approval flow count as posted. Otherwise the
            // current user's list rows are marked processed and posted with a date-only
            // PostedDate, and the bill's Flag is then set. It returns true only if that Flag
            // update changed a row.
            bool hasFlowBill;
            string mode = GetFlowModeAndCheckFlowBill(da, tran, moduleid, billid, out hasFlowBill);
            if (mode == "0" || !hasFlowBill) return true;

            var updCmd = da.NewCommand(
                @"UPDATE a SET  IsProcessed=1 ,  Posted=1 , PostedDate= CONVERT(varchar(100), GETDATE(), 23) FROM PostFlowBillList a
                                INNER JOIN (SELECT * FROM PostFlowBill WHERE ModuleID=@ModuleID AND BillID=@BillID ) b ON a.ID=b.ID
                                WHERE a.PostUser=@PostUser", da.Connection, tran);
            AddAnsiParameter(updCmd, "@ModuleID", moduleid);
            AddAnsiParameter(updCmd, "@BillID", billid);
            AddAnsiParameter(updCmd, "@PostUser", userNo);
            int number = updCmd.ExecuteNonQuery();

            string mainSqlQry = "UPDATE A SET  Flag=1 FROM PostFlowBill A WHERE A.ModuleID=@ModuleID AND A.BillID=@BillID ";
            // In mode "1", a single approver posting sets Flag. In any other mode, the COUNT with
            // HAVING returns a row only when pending rows exist, so NOT EXISTS holds only when
            // none remain. A pending row has both IsProcessed and Posted not equal to 1 and
            // belongs to a user still listed in PostFlowUser for the module. For example, with
            // three approvers of whom one has not acted, the count is 1, Flag stays unset and the
            // method returns false.
            if (mode != "1")
                mainSqlQry += " AND NOT EXISTS(SELECT COUNT(*) FROM PostFlowBillList B WHERE B.ID=A.ID  AND  B.IsProcessed<>1 AND B.Posted<>1 \r\n                          AND EXISTS(SELECT 1 FROM PostFlowUser WHERE ModuleID=@ModuleID AND PostUser=B.PostUser) \r\n                          HAVING  COUNT(*)<>0 ) ";

            var mainCmd = da.NewCommand(mainSqlQry, da.Connection, tran);
            AddAnsiParameter(mainCmd, "@ModuleID", moduleid);
            AddAnsiParameter(mainCmd, "@BillID", billid);
            return mainCmd.ExecuteNonQuery() > 0;
        }

        /// <summary>
        /// 得到流程状态
        /// </summary>
        public static bool FlowPost(Database db, DbConnection conn, DbTransaction tran, string userNo, string billid, string moduleid)
        {
            // Follows the same rules as the DataAccess overload through Enterprise Library
            // commands. Null module, bill or user values are bound as empty strings, which match
            // no real row.
            bool hasFlowBill;
            string mode = GetFlowModeAndCheckFlowBill(db, conn, tran, moduleid, billid, out hasFlowBill);
            if (mode == "0" || !hasFlowBill) return true;

            DbCommand cmd = null;
            string updateSsql =
                    @"UPDATE a SET  IsProcessed=1 ,  Posted=1 , PostedDate= CONVERT(varchar(100), GETDATE(), 23) FROM PostFlowBillList a
                                INNER JOIN (SELECT * FROM PostFlowBill WHERE ModuleID=@ModuleID AND BillID=@BillID ) b ON a.ID=b.ID
                                WHERE a.PostUser=@PostUser";
            cmd = db.GetSqlStringCommand(updateSsql);
            cmd.Connection = conn;
            cmd.Transaction = tran;
            db.AddInParameter(cmd, "ModuleID", DbType.AnsiString, moduleid ?? string.Empty);
            db.AddInParameter(cmd, "BillID", DbType.AnsiString, billid ?? string.Empty);
            db.AddInParameter(cmd, "PostUser", DbType.AnsiString, userNo ?? string.Empty);
            cmd.ExecuteNonQuery();

            string mainSqlQry = "UPDATE A SET  Flag=1 FROM PostFlowBill A WHERE A.ModuleID=@ModuleID AND A.BillID=@BillID ";
            if (mode != "1")
                mainSqlQry += " AND NOT EXISTS(SELECT COUNT(*) FROM PostFlowBillList B WHERE B.ID=A.ID  AND  B.IsProcessed<>1 AND B.Posted<>1 \r\n                          AND EXISTS(SELECT 1 FROM PostFlowUser WHERE ModuleID=@ModuleID AND PostUser=B.PostUser) \r\n                          HAVING  COUNT(*)<>0 ) ";

            cmd = db.GetSqlStringCommand(mainSqlQry);
            cmd.Connection = conn;
            cmd.Transaction = tran;
            db.AddInParameter(cmd, "ModuleID", DbType.AnsiString, moduleid ?? string.Empty);
            db.AddInParameter(cmd, "BillID", DbType.AnsiString, billid ?? string.Empty);
            return cmd.ExecuteNonQuery() > 0;
        }

        /// <summary>
        /// 创建流程状态
        /// </summary>
        public static void CreateFlowBill(DataAccess da, IDbTransaction tran, string moduleid, string billid)
        {
            // Delete runs first, so submitting the same bill again replaces its flow rather than
            // adding a second one. The bill gets one PostFlowBill row with a new GUID and Flag 0,
            // plus one pending list row per PostFlowUser of the module. A module with no users
            // gets no list rows, and FlowPost then treats the bill as having no flow.
            DeleteFlowBill(da, tran, moduleid, billid);
            StringBuilder SB = new StringBuilder();
            Guid id = Guid.NewGuid();
            SB.AppendLine();
            SB.AppendLine("INSERT INTO PostFlowBill ");
            // The insert names no columns, so it depends on PostFlowBill having exactly these four
            // values in this column order.
            SB.Append("SELECT @ID , @ModuleID , @BillID,0 ");
            SB.AppendLine();

            SB.AppendLine("INSERT INTO PostFlowBillList(ID,Posted,PostUser,IsPrompted,IsReaded,OpinionType,IsProcessed) ");
            SB.Append("SELECT @ID, 0, UserNo,0,0,0,0 ");
            SB.Append(" FROM PostFlowUser  WHERE ModuleID=@ModuleID ORDER BY OrderIndex  ");


            var cmd = da.NewCommand(SB.ToString(), da.Connection, tran);
            AddAnsiParameter(cmd, "@ID", id.ToString());
            AddAnsiParameter(cmd, "@ModuleID", moduleid);
            AddAnsiParameter(cmd, "@BillID", billid);
            cmd.ExecuteNonQuery();
        }

        /// <summary>
        /// 创建流程状态
        /// </summary>
        public static void CreateFlowBill(Database db, DbConnection conn, DbTransaction tran, string moduleid, string billid)
        {
            // Same steps as the DataAccess overload, with null module and bill bound as empty
            // strings.
            DeleteFlowBill(db, conn, tran, moduleid, billid);
            StringBuilder SB = new StringBuilder();
            Guid id = Guid.NewGuid();
            SB.AppendLine();
            SB.AppendLine("INSERT INTO PostFlowBill ");
            SB.Append("SELECT @ID , @ModuleID , @BillID,0 ");
            SB.AppendLine();

            SB.AppendLine("INSERT INTO PostFlowBillList(ID,Posted,PostUser,IsPrompted,IsReaded,OpinionType,IsProcessed) ");
            SB.Append("SELECT @ID, 0, UserNo,0,0,0,0 ");
            SB.Append(" FROM PostFlowUser  WHERE ModuleID=@ModuleID ORDER BY OrderIndex  ");

            DbCommand cmd = db.GetSqlStringCommand(SB.ToString());
            cmd.Connection = conn;
            cmd.Transaction = tran;
            db.AddInParameter(cmd, "ID", DbType.AnsiString, id.ToString());
            db.AddInParameter(cmd, "ModuleID", DbType.AnsiString, moduleid ?? string.Empty);
            db.AddInParameter(cmd, "BillID", DbType.AnsiString, billid ?? string.Empty);
            cmd.ExecuteNonQuery();
        }

        /// <summary>
        /// 删除流程状态
        /// </summary>
        public static void DeleteFlowBill(DataAccess da, IDbTransaction tran, string moduleid, string billid)
        {
            // List rows are deleted before their PostFlowBill parent, because the first statement
            // finds them through the parent's ID. Both statements run in one batch inside the
            // caller's transaction.
            var cmd = da.NewCommand(
                @"DELETE FROM PostFlowBillList WHERE ID IN (SELECT ID FROM PostFlowBill WHERE ModuleID=@ModuleID AND BillID=@BillID) 
                              DELETE FROM PostFlowBill WHERE ModuleID=@ModuleID AND BillID=@BillID", da.Connection, tran);
            AddAnsiParameter(cmd, "@ModuleID", moduleid);
            AddAnsiParameter(cmd, "@BillID", billid);
            cmd.ExecuteNonQuery();
        }


        /// <summary>
        /// 删除流程状态
        /// </summary>
        public static void DeleteFlowBill(Database db, DbConnection conn, DbTransaction tran, string moduleid, string billid)
        {
            // Same two-step delete as the DataAccess overload, with nulls bound as empty strings.
            string sqlText =
                    @"DELETE FROM PostFlowBillList WHERE ID IN (SELECT ID FROM PostFlowBill WHERE ModuleID=@ModuleID AND BillID=@BillID) 
                              DELETE FROM PostFlowBill WHERE ModuleID=@ModuleID AND BillID=@BillID";
            DbCommand cmd = db.GetSqlStringCommand(sqlText);
            cmd.Connection = conn;
            cmd.Transaction = tran;
            db.AddInParameter(cmd, "ModuleID", DbType.AnsiString, moduleid ?? string.Empty);
            db.AddInParameter(cmd, "BillID", DbType.AnsiString, billid ?? string.Empty);
            cmd.ExecuteNonQuery();
        }

        /// <summary>
        /// 得到流程状态并检查是否存在流程
        /// </summary>
        /// <param name="hasFlowBill">是否存在流程</param>
        public static string GetFlowModeAndCheckFlowBill(DataAccess da, IDbTransaction tran, string moduleID, string billid, out bool hasFlowBill)
        {
            // hasFlowBill is true only when the bill's PostFlowBill row has at least one list row,
            // since the count uses an inner join. The mode is PostFlowModeID from PostFlowSet. A
            // missing row or a null value gives "0", and any other value goes through an int
            // conversion, so a stored 2 returns "2".
            hasFlowBill = false;
            var countCmd = da.NewCommand(
                "SELECT COUNT(*) FROM PostFlowBill a  INNER JOIN PostFlowBillList b ON a.ID=b.ID \r\n                                        WHERE  a.ModuleID=@ModuleID AND a.BillID=@BillID", da.Connection, tran);
            AddAnsiParameter(countCmd, "@ModuleID", moduleID);
            AddAnsiParameter(countCmd, "@BillID", billid);
            object checkFlow = countCmd.ExecuteScalar();

            hasFlowBill = ConvertService.ConvertToInt(checkFlow) > 0;

            var modeCmd = da.NewCommand(
                "SELECT PostFlowModeID from PostFlowSet WHERE ModuleID=@ModuleID", da.Connection, tran);
            AddAnsiParameter(modeCmd, "@ModuleID", moduleID);
            checkFlow = modeCmd.ExecuteScalar();

            if (checkFlow == null || checkFlow == DBNull.Value) return "0";
            else return ConvertService.ConvertToInt(checkFlow).ToString().Trim();
        }

        /// <summary>
        /// Builds an AnsiString parameter for any IDbCommand under the name exactly as passed,
        /// including its @. A null value is stored as an empty string, not DBNull, so it matches
        /// only empty column values.
        /// </summary>
        private static void AddAnsiParameter(IDbCommand cmd, string name, string value)
        {
            IDbDataParameter parameter = cmd.CreateParameter();
            parameter.ParameterName = name;
            parameter.DbType = DbType.AnsiString;
            parameter.Value = value ?? string.Empty;
            cmd.Parameters.Add(parameter);
        }

        /// <summary>
        /// 得到流程状态并检查是否存在流程
        /// </summary>
        /// <param name="hasFlowBill">是否存在流程</param>
        public static string GetFlowModeAndCheckFlowBill(Database db, DbConnection conn, DbTransaction tran, string moduleID, string billid, out bool hasFlowBill)
        {
            // Same checks as the DataAccess overload, using Enterprise Library commands on the
            // caller's connection and transaction.
            DbCommand cmd = null;
            hasFlowBill = false;
            cmd = db.GetSqlStringCommand(
                    "SELECT COUNT(*) FROM PostFlowBill a  INNER JOIN PostFlowBillList b ON a.ID=b.ID \r\n                                        WHERE  a.ModuleID=@ModuleID AND a.BillID=@BillID");
            cmd.Connection = conn;
            cmd.Transaction = tran;
            db.AddInParameter(cmd, "ModuleID", DbType.AnsiString, moduleID ?? string.Empty);
            db.AddInParameter(cmd, "BillID", DbType.AnsiString, billid ?? string.Empty);
            object checkFlow = cmd.ExecuteScalar();

            hasFlowBill = ConvertService.ConvertToInt(checkFlow) > 0;
            cmd = db.GetSqlStringCommand(
                "SELECT PostFlowModeID from PostFlowSet WHERE ModuleID=@ModuleID"
                );
            cmd.Connection = conn;
            cmd.Transaction = tran;
            db.AddInParameter(cmd, "ModuleID", DbType.AnsiString, moduleID ?? string.Empty);
            checkFlow = cmd.ExecuteScalar();

            if (checkFlow == null || checkFlow == DBNull.Value) return "0";
            else return ConvertService.ConvertToInt(checkFlow).ToString().Trim();
        }

        /// <summary>
        /// Turns a date into text for the last moment of its day. Only a value whose hour, minute
        /// and second are all zero is moved to 23:59:59; other times are kept. ".997" is appended
        /// in both cases, because .997 is the largest millisecond SQL Server's datetime type
        /// stores. The date and time part uses DateTime.ToString() with the current culture's
        /// general format.
        /// </summary>
        public static String AppendDateMaxMillisecond(Object date)
        {
            DateTime date1 = ConvertService.ConvertToDateTime(date);
            string str = ".997";
            if (date1.Hour == 0 && date1.Minute == 0 && date1.Second == 0)
            {
                DateTime endDateTime1 = date1.AddHours(23.0);
                DateTime dateTime = endDateTime1.AddMinutes(59.0);
                date1 = dateTime.AddSeconds(59.0);
            }
            return date1.ToString() + str;
        }

        /// <summary>
        /// Full格式时间
        /// </summary>
        /// <param name="mainTableName">Sqlexacus及Sqlmis-新单主表名</param>
        /// <param name="BillIDField">Sqlexacus及Sqlmis-新单ID字段</param>
        /// <param name="BillID">Sqlexacus及Sqlmis-新单ID</param>
        public static void UpdatePostDateByFullTimeFormat(Database db, DbConnection conn, DbTransaction trans, string mainTableName, string BillIDField, string BillID)
        {
            // Writes the full server date and time into the bill's post-date column. The column is
            // PostedDate when Generic.ExistColumn accepts it, otherwise PostDate, and if neither
            // is accepted nothing runs. A null trans runs the update outside any transaction.
            string postedDate = "";
            if (Generic.ExistColumn(mainTableName, "PostedDate"))
                postedDate = "PostedDate";
            else if (Generic.ExistColumn(mainTableName, "PostDate"))
                postedDate = "PostDate";
            else
                return;
            var sqlText =
                     string.Format(" UPDATE [{0}] SET {1} = GETDATE() WHERE [{2}] = @BillID", mainTableName, postedDate, BillIDField);
            DbCommand dbComm = db.GetSqlStringCommand(sqlText.ToString());
            db.AddInParameter(dbComm, "BillID", DbType.AnsiString, BillID ?? string.Empty);
            dbComm.Connection = conn;
            if (trans != null)
            {
                dbComm.Transaction = trans;
            }
            dbComm.ExecuteNonQuery();
        }


        /// <summary>
        /// Full格式时间
        /// </summary>
        /// <param name="mainTableName">Sqlexacus及Sqlmis-新单主表名</param>
        /// <param name="BillIDField">Sqlexacus及Sqlmis-新单ID字段</param>
        /// <param name="BillID">Sqlexacus及Sqlmis-新单ID</param>
        public static void UpdatePostDateByFullTimeFormat(DataAccess da, IDbTransaction tran, string mainTableName, string BillIDField, string BillID)
        {
            // Same column choice and update as the Database overload, using the DataAccess
            // connection and the given transaction.
            string postedDate = "";
            if (Generic.ExistColumn(mainTableName, "PostedDate"))
                postedDate = "PostedDate";
            else if (Generic.ExistColumn(mainTableName, "PostDate"))
                postedDate = "PostDate";
            else
                return;
            var sqlText = string.Format(" UPDATE [{0}] SET {1} = GETDATE() WHERE [{2}] = @BillID", mainTableName, postedDate, BillIDField);

            var cmd = da.NewCommand(sqlText, da.Connection, tran);
            AddAnsiParameter(cmd, "@BillID", BillID);
            cmd.ExecuteNonQuery();
        }

        /// <summary>
        /// 存储HC需要使用的应用和默认值
        /// </summary>
        /// <param name="dtSave">需要保存的数据</param>
        public static DataSet SaveCentralTargetAppSetting(DataTable dtSave, string UserNo)
        {
            // A null or empty dtSave changes nothing. Otherwise all CentralTargetAppSetting rows
            // are replaced by the rows of dtSave inside one transaction. If an error occurs before
            // Commit, disposing the transaction rolls back the delete and the insert together. The
            // returned DataSet is always new and empty.
            DataSet ds = new DataSet();
            if (dtSave != null && dtSave.Rows.Count > 0)
            {
                var db = DatabaseService.NewDatabase();
                StringBuilder SB = new StringBuilder();

                using (DbConnection conn = db.CreateConnection())
                {
                    conn.Open();
                    //清空数据
                    string newTmpDataTable = Torvoza.Core.DatabaseService.DataTableToSqlTmpTable(db, conn, dtSave);
                    using (DbTransaction trans = conn.BeginTransaction())
                    {
                        SB.Length = 0;
                        SB.AppendLine("DELETE CentralTargetAppSetting");
                        SB.AppendLine("INSERT INTO CentralTargetAppSetting(App,IsDefault) ");
                        // dtSave must have the two columns named in this SELECT; they are mapped
                        // in order to App and IsDefault.
                        SB.AppendLine("SELECT 应用,默认 FROM [" + newTmpDataTable + "]");
                        using (DbCommand sqlComm = db.GetSqlStringCommand(SB.ToString()))
                        {
                            sqlComm.Connection = conn;
                            sqlComm.Transaction = trans;
                            sqlComm.ExecuteNonQuery();
                        }
                        trans.Commit();
                    }
                }
            }
            return ds;
        }

        /// <summary>
        /// 根据参数格式化单价,如果单价保留几位小数为空，则默认2位
        /// </summary>
        public static string CalculatePriceByOptions(Database db, DbConnection conn, DbTransaction trans, string moduleID, string priceField, string goodsTableName)
        {
            // The rounding rule depends on moduleID, compared case-insensitively. Modules in the
            // purchase list use type 2, wareretail uses type 3, and all others use type 1. A null
            // moduleID throws on ToLower.
            int type = 1;//默认按售价保留小数
            string[] purchasePriceModule = new string[] { "wreturn", "wreceipt", "shopreturnbysupply", "shoprenoticebysupply", "shopreceivebysupply", "shoparrivalbysupply", "wpurchase", "arrival" };
            string[] priceModule = new string[] { "wareretail" };
            if (purchasePriceModule.Contains(moduleID.ToLower()))
                type = 2;
            else if (priceModule.Contains(moduleID.ToLower()))
                type = 3;
            string sqlText = string.Empty;
            // The GetPriceType option chooses between rounding by a configured number of decimals
            // (when it converts to 0) and one of five fixed rules (values 1 to 5).
            var bulletinDigit = ConvertService.ConvertToInt(Generic.GetOptions(db, trans, "GetPriceType"));
            // With no fixed rule, type 1 reads BalancePriceDigit and type 2 reads
            // PurchasePriceDigit, and a blank option gives 2 places. For example, an option of 3
            // builds CONVERT(decimal(18,3), @Price). Type 3 with option 0 falls into the switch,
            // matches no case and leaves the prices unchanged.
            if (bulletinDigit == 0 && type != 3)
            {
                string digitOptionID = string.Empty;
                if (type == 1)
                    digitOptionID = "BalancePriceDigit"; //保留几位小数
                else
                    digitOptionID = "PurchasePriceDigit";
                var digit = 2;
                var tempDigit = ConvertService.ConvertToString(Generic.GetOptions(db, trans, digitOptionID));
                if (!string.IsNullOrWhiteSpace(tempDigit))
                    digit = ConvertService.ConvertToInt(tempDigit);
                sqlText = string.Format("CONVERT(decimal(18,{0}), @Price)", digit);
            }
            else
            {
                // Once a fixed rule is set, the module type no longer matters. Values outside 1 to
                // 5 leave sqlText empty, so nothing is updated.
                switch (bulletinDigit)
                {
                    case 1:
                        // Ceiling rounds up to a whole number, so 12.01 becomes 13.
                        sqlText = "Ceiling(@Price)";
                        break;
                    case 2:
                        // Converting to a smaller decimal scale rounds rather than truncates, so
                        // 12.35 becomes 12.4.
                        sqlText = "CONVERT(decimal(18,1), @Price)";
                        break;
                    case 3:
                        sqlText = "CONVERT(decimal(18,2), @Price)";
                        break;
                    case 4:
                        // Rounds to a whole number, so 12.5 becomes 13; Floor below would give 12.
                        sqlText = "CONVERT(decimal(18,0), @Price)";
                        break;
                    case 5:
                        sqlText = "Floor(@Price)";
                        break;
                }
            }

            if (!string.IsNullOrWhiteSpace(sqlText))
            {
                // The placeholder is replaced with the qualified column, so the rule reads, for
                // example, CONVERT(decimal(18,2), A.Price).
                sqlText = sqlText.Replace("@Price", "A." + priceField.Trim());
                StringBuilder SB = new StringBuilder();
                SB.Length = 0;
                // 更新 -单价
                SB.AppendLine("UPDATE A SET {0} = {1} ");
                SB.AppendLine("FROM [{2}] A ");
                // The three format slots take the column, the rounding expression and the table.
                // The result is stored back into the callers' dec(18,4) column, so 13 is kept as
                // 13.0000.
                var cmd = db.GetSqlStringCommand(string.Format(SB.ToString(), priceField, sqlText, goodsTableName));
                cmd.Connection = conn;
                cmd.Transaction = trans;
                cmd.ExecuteNonQuery();
            }
            // Returns the expression that was applied, or an empty string when no rounding rule
            // matched.
            return sqlText;
        }
    }
}
