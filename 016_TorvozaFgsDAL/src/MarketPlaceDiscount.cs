/*
 * Stores and applies marketplace discount bills, each a header row with per-customer rows (start
 * and lapse dates) and per-goods discount rows under each customer row. SelectAll, SelectByID and
 * Find read bills into DataSets whose tables are renamed by position; Save writes a three-table
 * DataSet back through server-side copies inside one transaction, and Post and DeleteByID change
 * one header. GetExecList and GetCustMarketPlaceDiscountID work out which customers have discounts
 * to apply or remove on a date, and ExecAdjustDiscount rewrites their MD# tables. Each public
 * method that reaches the database opens its own connection, and every table named by
 * DatabaseService is used only on the connection that made it.
 */
using System;
using System.Linq;
using System.Text;
using System.Data;
using Microsoft.Practices.EnterpriseLibrary.Data;
using Torvoza.Core;
using System.Data.Common;
using System.Web;

namespace Torvoza.Fgs.DAL
{
    /// <summary>
    /// All members are static and the class has no fields, so calls share nothing except the
    /// database.
    /// </summary>
    public class MarketPlaceDiscount
    {
        /// <summary>
        /// 选出全部商场折扣
        /// </summary>
        public static DataSet SelectAll() {
            DataSet ds = null;
            StringBuilder strSql = new StringBuilder();
            Database db = DatabaseService.NewDatabase();
            using (DbConnection conn = db.CreateConnection()) {
                conn.Open();
                // Every header row is first copied into a table with a fresh name, so the two
                // child queries below can be limited to the header IDs in that copy.
                string tableName = DatabaseService.NewTempTableName();
                strSql.Clear();
                strSql.AppendLine("SELECT A.*");
                strSql.AppendLine("INTO " + tableName);
                strSql.AppendLine("FROM MarketPlaceDiscount A ");
                strSql.AppendLine("");

                DbCommand dbCommand = db.GetSqlStringCommand(strSql.ToString());
                dbCommand.Connection = conn;
                dbCommand.ExecuteNonQuery();

                strSql.Clear();
                // These three SELECTs are sent as one batch, so the DataSet receives three result
                // sets in this order.
                strSql.AppendLine("SELECT * FROM " + tableName);
                strSql.AppendLine("");
                strSql.AppendLine("SELECT A.* ");
                strSql.AppendLine("FROM MarketPlaceDiscountCust A ");
                // Customer rows are kept only when their header ID appears in the copied header
                // table.
                strSql.AppendLine("WHERE EXISTS(SELECT 1 FROM " + tableName + " B WHERE A.MarketPlaceDiscountID = B.MarketPlaceDiscountID)");
                strSql.AppendLine("");
                strSql.AppendLine("SELECT A.* ");
                strSql.AppendLine("FROM MarketPlaceDiscountDetail A ");
                // Detail rows carry no header ID, so they reach the header through their customer
                // row.
                strSql.AppendLine("INNER JOIN MarketPlaceDiscountCust B ON A.MarketPlaceDiscountCustID = B.MarketPlaceDiscountCustID ");
                strSql.AppendLine("WHERE EXISTS(SELECT 1 FROM " + tableName + " C WHERE B.MarketPlaceDiscountID = C.MarketPlaceDiscountID)");
                dbCommand = db.GetSqlStringCommand(strSql.ToString());
                dbCommand.Connection = conn;
                dbCommand = db.GetSqlStringCommand(strSql.ToString());
                dbCommand.Connection = conn;

                ds = db.ExecuteDataSet(dbCommand);
                // The renaming goes by position, so it stays correct only while the three SELECTs
                // keep this order.
                ds.Tables[0].TableName = "MarketPlaceDiscount";
                ds.Tables[1].TableName = "MarketPlaceDiscountCust";
                ds.Tables[2].TableName = "MarketPlaceDiscountDetail";
            }

            return ds;
        }

        /// <summary>
        /// 根据标识符选择商场折扣
        /// </summary>
        /// <param name="marketplacediscountID">标识符</param>
        /// <returns>返回商场折扣数据集</returns>
        public static DataSet SelectByID(string marketplacediscountID) {
            DataSet ds = null;
            StringBuilder strSql = new StringBuilder();
            Database db = DatabaseService.NewDatabase();
            using (DbConnection conn = db.CreateConnection()) {
                conn.Open();

                // Three aliases of [Right] turn the user numbers in Operator, Modi_Operator and
                // PostUser into names; LEFT JOIN keeps the header when a user number has no match,
                // with a null name.
                strSql.AppendLine("SELECT A.*, r.UserName AS OperatorUserName, pr.UserName AS PostUserName, mr.UserName AS Modi_OperatorName");
                strSql.AppendLine("FROM MarketPlaceDiscount A ");
                strSql.AppendLine("LEFT JOIN [Right] r ON a.Operator=r.UserNo");
                strSql.AppendLine("LEFT JOIN [Right] mr ON a.Modi_Operator=mr.UserNo");
                strSql.AppendLine("LEFT JOIN [Right] pr ON a.PostUser=pr.UserNo");
                strSql.AppendLine("WHERE A.MarketPlaceDiscountID = @MarketPlaceDiscountID ");
                strSql.AppendLine();
                // The customer row key is cast to VARCHAR(36) here and in the detail query, so
                // both child tables hold it as the same text type.
                strSql.AppendLine("SELECT CAST(A.MarketPlaceDiscountCustID AS VARCHAR(36)) AS MarketPlaceDiscountCustID,A.MarketPlaceDiscountID,A.Customer_ID,A.TakeEffectDt,A.LapseDate");
                strSql.AppendLine("      ,B.Abbrev AS CustomerAbbrev ");
                strSql.AppendLine("FROM MarketPlaceDiscountCust A ");
                // INNER JOIN drops a customer row whose Customer_ID has no Customer record; the
                // Goods join below drops details in the same way.
                strSql.AppendLine("INNER JOIN Customer B ON A.Customer_ID = B.Customer_ID ");
                strSql.AppendLine("WHERE A.MarketPlaceDiscountID = @MarketPlaceDiscountID ");
                strSql.AppendLine();
                strSql.AppendLine("SELECT CAST(A.MarketPlaceDiscountCustID AS VARCHAR(36)) AS MarketPlaceDiscountCustID,A.Goods_No,A.Discount,A.AutoID,G.Goods_Name");
                strSql.AppendLine("FROM MarketPlaceDiscountDetail A ");
                strSql.AppendLine("INNER JOIN MarketPlaceDiscountCust B ON A.MarketPlaceDiscountCustID = B.MarketPlaceDiscountCustID ");
                strSql.AppendLine("INNER JOIN Goods G ON A.Goods_No = G.Goods_No ");
                strSql.AppendLine("WHERE B.MarketPlaceDiscountID = @MarketPlaceDiscountID ");

                DbCommand dbCommand = db.GetSqlStringCommand(strSql.ToString());
                dbCommand.Connection = conn;
                // The one parameter serves all three SELECTs, since they all use the name
                // @MarketPlaceDiscountID.
                db.AddInParameter(dbCommand, "MarketPlaceDiscountID", DbType.AnsiString, marketplacediscountID);

                ds = db.ExecuteDataSet(dbCommand);
                // For an ID that does not exist, the three tables still come back, only empty.
                ds.Tables[0].TableName = "MarketPlaceDiscount";
                ds.Tables[1].TableName = "MarketPlaceDiscountCust";
                ds.Tables[2].TableName = "MarketPlaceDiscountDetail";
            }
            return ds;
        }


        /// <summary>
        /// 保存数据
        /// </summary>
        /// <param name="dsMarketPlaceDiscount">数据集</param>
        /// <param name="isModify">修改状态</param>
        /// <param name="MarketPlaceDiscountID">单据号</param>
        /// <param name="userNo">用户号</param>        
        public static string Save(DataSet dsMarketPlaceDiscount, bool isModify, string MarketPlaceDiscountID, string userNo) {
            StringBuilder strSql = new StringBuilder();
            Database db = DatabaseService.NewDatabase();
            using (DbConnection conn = db.CreateConnection()) {
                conn.Open();

                // The DataSet must hold tables named MarketPlaceDiscount, MarketPlaceDiscountCust
                // and MarketPlaceDiscountDetail, the names SelectByID gives; each is copied to a
                // server table so the SQL below can read it.
                string tableMain = DatabaseService.DataTableToSqlTmpTable(db, conn, dsMarketPlaceDiscount.Tables["MarketPlaceDiscount"]);
                string tableDetail1 = DatabaseService.DataTableToSqlTmpTable(db, conn, dsMarketPlaceDiscount.Tables["MarketPlaceDiscountCust"]);
                string tableDetail2 = DatabaseService.DataTableToSqlTmpTable(db, conn, dsMarketPlaceDiscount.Tables["MarketPlaceDiscountDetail"]);

                strSql.Clear();
                // FlowID on the customer copy counts up from 100001, so each number has six digits
                // and RIGHT(FlowID,3) gives 001, 002 and so on; the detail copy gets an empty
                // FlowID column that the next step fills.
                strSql.AppendFormat("ALTER TABLE {0} ADD FlowID INT IDENTITY(100001,1)", tableDetail1);
                strSql.AppendFormat("ALTER TABLE {0} ADD FlowID INT ", tableDetail2);

                DbCommand dbCommand = db.GetSqlStringCommand(strSql.ToString());
                dbCommand.Connection = conn;
                dbCommand.ExecuteNonQuery(); ;

                strSql.Clear();
                // Each detail row takes the FlowID of the customer row with the same client-side
                // MarketPlaceDiscountCustID, so both can later build the same new key; a detail
                // with no matching customer row keeps a null FlowID.
                strSql.AppendLine("UPDATE A SET A.FlowID = B.FlowID ");
                strSql.AppendLine("FROM " + tableDetail2 + " A ");
                strSql.AppendLine("INNER JOIN " + tableDetail1 + " B ON A.MarketPlaceDiscountCustID = B.MarketPlaceDiscountCustID");

                dbCommand = db.GetSqlStringCommand(strSql.ToString());
                dbCommand.Connection = conn;
                dbCommand.ExecuteNonQuery();


                // The transaction starts only after the copies are prepared, so a rollback undoes
                // only the writes to the real tables.
                DbTransaction trans = conn.BeginTransaction();
                try {
                    // When modifying, the header is updated and all customer and detail rows of
                    // the bill are deleted, so the inserts shared with the new-bill path rebuild
                    // them from the DataSet. Details are deleted first because they are found
                    // through the customer rows.
                    if (isModify) {
                        #region 修改状态
                        strSql.Clear();
                        strSql.AppendLine("UPDATE A SET A.MarketPlaceDiscountID = B.MarketPlaceDiscountID  ");
                        strSql.AppendLine("      ,A.MarketPlaceDiscountDate = B.MarketPlaceDiscountDate ");
                        strSql.AppendLine("      ,A.Manual_ID = B.Manual_ID ");
                        strSql.AppendLine("      ,A.Input_Date = B.Input_Date ");
                        strSql.AppendLine("      ,A.Remark = B.Remark ");
                        strSql.AppendLine("       ,Modi_Operator = @UserNo, Modi_OperatorTime = GETDATE() ");
                        strSql.AppendLine("FROM MarketPlaceDiscount A ");
                        // The update matches on the header ID held in the copied table, while the
                        // deletes below use the MarketPlaceDiscountID argument through
                        // @MarketPlaceDiscountID.
                        strSql.AppendLine("INNER JOIN " + tableMain + " B ON A.MarketPlaceDiscountID = B.MarketPlaceDiscountID ");
                        strSql.AppendLine();
                        strSql.AppendLine("DELETE FROM A FROM MarketPlaceDiscountDetail A ");
                        strSql.AppendLine("     INNER JOIN MarketPlaceDiscountCust B ON A.MarketPlaceDiscountCustID = B.MarketPlaceDiscountCustID ");
                        strSql.AppendLine("     WHERE B.MarketPlaceDiscountID = @MarketPlaceDiscountID");
                        strSql.AppendLine();
                        strSql.AppendLine("DELETE FROM MarketPlaceDiscountCust WHERE MarketPlaceDiscountID = @MarketPlaceDiscountID");
                        #endregion
                    }
                    else {
                        #region 新增状态
                        // A new bill takes a fresh number with prefix "M"; it replaces the
                        // argument, so it becomes both @MarketPlaceDiscountID and the return
                        // value.
                        MarketPlaceDiscountID = Generic.GetNewBillNo("M", "MarketPlaceDiscount", "MarketPlaceDiscountID", "");
                        strSql.Clear();
                        strSql.AppendLine("INSERT INTO MarketPlaceDiscount(MarketPlaceDiscountID,MarketPlaceDiscountDate,Manual_ID,Remark,Input_Date,Operator)");
                        // Input_Date is set from the server clock, so any Input_Date in the
                        // DataSet is not used for a new bill.
                        strSql.AppendLine("SELECT @MarketPlaceDiscountID,MarketPlaceDiscountDate,Manual_ID,Remark,GETDATE(),@UserNo");
                        strSql.AppendLine("FROM " + tableMain);
                        #endregion
                    }

                    // The inserts below are appended to whichever branch ran, so the whole save is
                    // one command.
                    strSql.AppendLine();
                    strSql.AppendLine("INSERT INTO MarketPlaceDiscountCust(MarketPlaceDiscountCustID,MarketPlaceDiscountID,Customer_ID,TakeEffectDt,LapseDate)");
                    // The new customer row key is the bill number followed by the last three
                    // digits of FlowID: for bill B, FlowID 100002 gives B + "002".
                    strSql.AppendLine("SELECT @MarketPlaceDiscountID + RIGHT(FlowID,3),@MarketPlaceDiscountID,Customer_ID,TakeEffectDt,LapseDate ");
                    strSql.AppendLine("FROM " + tableDetail1);
                    strSql.AppendLine();
                    strSql.AppendLine("INSERT INTO MarketPlaceDiscountDetail(ID,MarketPlaceDiscountCustID,Goods_No,Discount,AutoID)");
                    // Details use the same expression on the FlowID they copied, so each one gets
                    // its parent customer row's new key; every detail also gets a new GUID as ID.
                    strSql.AppendLine("SELECT NEWID(), @MarketPlaceDiscountID + RIGHT(FlowID,3),Goods_No,Discount,AutoID");
                    strSql.AppendLine("FROM " + tableDetail2);

                    DbCommand comm = db.GetSqlStringCommand(strSql.ToString());
                    db.AddInParameter(comm, "@MarketPlaceDiscountID", DbType.AnsiString, MarketPlaceDiscountID);
                    db.AddInParameter(comm, "@UserNo", DbType.AnsiString, userNo);
                    comm.Connection = conn;
                    comm.Transaction = trans;
                    // Every statement of the save runs here in one round trip under the
                    // transaction.
                    comm.ExecuteNonQuery();

                    trans.Commit();
                }
                catch (Exception ex) {
                    // If any step fails, every change is undone and the exception passes on to the
                    // caller.
                    if (trans != null) trans.Rollback();
                    throw ex;
                }
            }
            // Returns the new bill number for an insert, or the number that was passed in for a
            // modify.
            return MarketPlaceDiscountID;
        }


        /// <summary>
        /// 查询数据
        /// </summary>
        /// <param name="dsFind">查询条件</param>
        public static DataSet Find(DataSet dsFind) {
            DataSet ds = null;

            StringBuilder strSql = new StringBuilder();
            Database db = DatabaseService.NewDatabase();
            using (DbConnection conn = db.CreateConnection()) {
                conn.Open();

                strSql.Clear();
                // The joins give one row per detail, so DISTINCT folds them back to one row per
                // bill; a bill with no customer or detail rows never matches these inner joins.
                strSql.AppendLine("SELECT DISTINCT A.MarketPlaceDiscountID,A.MarketPlaceDiscountDate,A.Manual_ID,A.Input_Date,A.Operator,A.Posted,A.PostedDate,A.PostUser,A.Remark");
                strSql.AppendLine("FROM MarketPlaceDiscount A ");
                strSql.AppendLine("INNER JOIN MarketPlaceDiscountCust B ON A.MarketPlaceDiscountID = B.MarketPlaceDiscountID ");
                strSql.AppendLine("INNER JOIN MarketPlaceDiscountDetail C ON B.MarketPlaceDiscountCustID = C.MarketPlaceDiscountCustID");
                strSql.AppendLine("INNER JOIN Customer CC ON B.Customer_ID = CC.Customer_ID ");
                // "1 = 1" lets every filter below be appended as "AND ...", whether or not any
                // filter is added.
                strSql.AppendLine("WHERE 1 = 1 ");

                // The command is created before the filters so their parameters can be added to
                // it; its text is replaced with the finished SQL once all clauses are appended.
                DbCommand dbCommand = db.GetSqlStringCommand(strSql.ToString());
                if (dsFind != null) {
                    // Criteria come from the first table of dsFind, one row per criterion: ID
                    // names the field, trimmed and matched case-insensitively, and Data holds the
                    // value; an ID with no case is ignored.
                    DataTable tb = dsFind.Tables[0];
                    foreach (DataRow r in tb.Rows) {
                        string id = r["ID"].ToString().Trim();
                        object data = r["Data"];
                        switch (id.ToLower()) {
                            case "marketplacediscountid":
                                strSql.AppendLine(" AND A.MarketPlaceDiscountID LIKE @MarketPlaceDiscountID");
                                // Text criteria are wrapped in % so they match anywhere in the
                                // column, e.g. "12" matches "M0012A".
                                db.AddInParameter(dbCommand, "@MarketPlaceDiscountID", DbType.AnsiString, "%" + data.ToString() + "%");
                                break;
                            case "begindate":
                                strSql.AppendLine(" AND A.MarketPlaceDiscountDate >= @BeginDate ");
                                db.AddInParameter(dbCommand, "@BeginDate", DbType.DateTime, ConvertService.ConvertToDateTime(data));
                                break;
                            case "enddate":
                                strSql.AppendLine(" AND A.MarketPlaceDiscountDate <= @EndDate ");
                                db.AddInParameter(dbCommand, "@EndDate", DbType.DateTime, ConvertService.ConvertToDateTime(data));
                                break;
                            case "posteddatebegin":
                                strSql.AppendLine(" AND A.PostedDate >= @PostedDateBegin");
                                db.AddInParameter(dbCommand, "@PostedDateBegin", DbType.DateTime, ConvertService.ConvertToDateTime(data));
                                break;
                            case "posteddateend":
                                strSql.AppendLine(" AND A.PostedDate <= @PostedDateEnd");
                                db.AddInParameter(dbCommand, "@PostedDateEnd", DbType.DateTime, Commons.AppendDateMaxMillisecond(data));
                                break;
                            case "manual_id":
                                strSql.AppendLine(" AND A.Manual_ID LIKE @Manual_ID ");
                                db.AddInParameter(dbCommand, "@Manual_ID", DbType.AnsiString, "%" + data.ToString() + "%");
                                break;
                            case "remark":
                                strSql.AppendLine(" AND A.Remark LIKE @Remark ");
                                db.AddInParameter(dbCommand, "@Remark", DbType.AnsiString, "%" + data.ToString() + "%");
                                break;
                            case "operator":
                                strSql.AppendLine(" AND A.Operator LIKE @Operator ");
                                db.AddInParameter(dbCommand, "@Operator", DbType.AnsiString, "%" + data.ToString() + "%");
                                break;
                            case "operatorname":
                                // Name criteria look up matching user names in [Right] and keep
                                // bills whose user number is among them.
                                strSql.AppendLine(" AND EXISTS(SELECT 1 FROM [Right] WHERE UserName LIKE @OperatorName AND UserNo = a.Operator)");
                                db.AddInParameter(dbCommand, "@OperatorName", DbType.AnsiString, "%" + data.ToString() + "%");
                                break;
                            case "postuser":
                                strSql.AppendLine(" AND A.PostUser LIKE @PostUser ");
                                db.AddInParameter(dbCommand, "@PostUser", DbType.AnsiString, "%" + data.ToString() + "%");
                                break;
                            case "postusername":
                                strSql.AppendLine(" AND EXISTS(SELECT 1 FROM [Right] WHERE UserName LIKE @PostUserName AND UserNo = a.PostUser) ");
                                db.AddInParameter(dbCommand, "@PostUserName", DbType.AnsiString, "%" + data.ToString() + "%");
                                break;
                            case "customer_id":
                                strSql.AppendLine(" AND B.Customer_ID LIKE @Customer_ID ");
                                db.AddInParameter(dbCommand, "@Customer_ID", DbType.AnsiString, "%" + data.ToString() + "%");
                                break;
                            // "customer_id" and "customerid" filter the same column through
                            // different parameter names.
                            case "customerid":
                                strSql.AppendLine(" AND B.Customer_ID LIKE @CustomerID ");
                                db.AddInParameter(dbCommand, "@CustomerID", DbType.AnsiString, "%" + data.ToString() + "%");
                                break;
                            case "takeeffectdtbegin":
                                strSql.AppendLine(" AND b.TakeEffectDt >= @TakeEffectDtBegin");
                                db.AddInParameter(dbCommand, "@TakeEffectDtBegin", DbType.DateTime, ConvertService.ConvertToDateTime(data));
                                break;
                            case "takeeffectdtend":
                                strSql.AppendLine(" AND b.TakeEffectDt <= @TakeEffectDtEnd");
                                db.AddInParameter(dbCommand, "@TakeEffectDtEnd", DbType.DateTime, ConvertService.ConvertToDateTime(data));
                                break;
                            case "lapsedatebegin":
                                strSql.AppendLine(" AND b.LapseDate >= @LapseDateBegin");
                                db.AddInParameter(dbCommand, "@LapseDateBegin", DbType.DateTime, ConvertService.ConvertToDateTime(data));
                                break;
                            case "lapsedateend":
                                strSql.AppendLine(" AND b.LapseDate <= @LapseDateEnd");
                                db.AddInParameter(dbCommand, "@LapseDateEnd", DbType.DateTime, ConvertService.ConvertToDateTime(data));
                                break;
                            case "goods_no":
                                strSql.AppendLine(" AND C.Goods_No LIKE @Goods_No ");
                                db.AddInParameter(dbCommand, "@Goods_No", DbType.AnsiString, "%" + data.ToString() + "%");
                                break;
                            case "posted":
                                // ISNULL counts a null Posted as 0, so asking for unposted bills
                                // also finds rows whose flag was never set.
                                strSql.AppendLine(" AND ISNULL(A.Posted,0) = @Posted");
                                db.AddInParameter(dbCommand, "@Posted", DbType.Boolean, ConvertService.ConvertToBool(data));
                                break;
                        }
                    }
                }
                // Newest bill date comes first, and bills on the same date are ordered by ID.
                strSql.AppendLine("ORDER BY A.MarketPlaceDiscountDate DESC,A.MarketPlaceDiscountID ASC");

                dbCommand.CommandText = strSql.ToString();
                dbCommand.Connection = conn;

                ds = db.ExecuteDataSet(dbCommand);
                // Only one table comes back, holding header columns.
                ds.Tables[0].TableName = "MarketPlaceDiscount";
            }
            return ds;


        }

        /// <summary>
        /// 取得折扣执行店铺
        /// </summary>
        /// <param name="userNo">用户编号</param>
        /// <param name="execDate">当天日期</param>
        /// <returns>DataSet</returns>
        public static DataSet GetExecList(string userNo, String execDate, DataSet ExData)
        {
            DataSet ds = null;
            StringBuilder strSql = new StringBuilder();
            Database db = DatabaseService.NewDatabase();
            using (DbConnection conn = db.CreateConnection()) {
                conn.Open();

                strSql.Clear();
                strSql.AppendLine("SELECT '-- 获取执行店铺列表 --'");

                DbCommand dbCommand = db.GetSqlStringCommand(strSql.ToString());
                dbCommand.Connection = conn;
                dbCommand.ExecuteNonQuery();

                //取得当天需要执行的列表
                String sCustMarketPlaceDiscountID = GetCustMarketPlaceDiscountID(db, conn, dbCommand, execDate);

                strSql.Clear();
                // Lists each customer once, with its short name, over posted bills only.
                strSql.AppendLine("SELECT DISTINCT PaC.Customer_id AS Customer_ID, C.Abbrev");
                strSql.AppendLine("FROM MarketPlaceDiscount Pa INNER JOIN MarketPlaceDiscountCust PaC ON Pa.MarketPlaceDiscountID = PaC.MarketPlaceDiscountID");
                strSql.AppendLine("INNER JOIN Customer C ON PaC.Customer_id = C.Customer_id");
                strSql.AppendLine("WHERE 1 = 1 ");
                strSql.AppendLine("AND Pa.Posted = 1 ");
                //查询出当天有效的客户
                strSql.AppendLine("AND EXISTS(SELECT 1 FROM RightCust rc WHERE UserNo = @UserNo AND (PaC.Customer_ID = rc.Customer_ID OR rc.Customer_ID = '全部'))");
                // With key table T the condition reads AND ((TakeEffectDt = @ExecDate AND key NOT
                // IN T) OR (LapseDate = @ExecDate AND key IN T)); without T it reads AND
                // (TakeEffectDt = @ExecDate OR (LapseDate = @ExecDate AND key IN (''))). The "("
                // placed here is closed by the ")" at the end of the NOT IN line.
                strSql.AppendFormat("AND ({0} PaC.TakeEffectDt = @ExecDate ", string.IsNullOrEmpty(sCustMarketPlaceDiscountID) ? "" : "(");
                if (!string.IsNullOrEmpty(sCustMarketPlaceDiscountID)) {
                    strSql.AppendLine("AND PaC.Customer_id + PaC.MarketPlaceDiscountID NOT IN (SELECT MarketPlaceDiscountID FROM [" + sCustMarketPlaceDiscountID + "]))");
                }
                // So a customer is listed when a discount starts that day and is not yet in its
                // MD# table, or lapses that day and is already in it.
                strSql.AppendLine("OR (PaC.LapseDate = @ExecDate");
                if (!string.IsNullOrEmpty(sCustMarketPlaceDiscountID)) {
                    strSql.AppendLine(" AND PaC.Customer_id + PaC.MarketPlaceDiscountID IN (SELECT MarketPlaceDiscountID FROM [" + sCustMarketPlaceDiscountID + "]))");
                }
                else {
                    strSql.AppendLine(" AND PaC.Customer_id + PaC.MarketPlaceDiscountID IN (''))");
                }
                strSql.AppendLine(")");

                dbCommand = db.GetSqlStringCommand(strSql.ToString());
                dbCommand.Connection = conn;
                db.AddInParameter(dbCommand, "UserNo", DbType.AnsiString, userNo);
                // ExecDate is passed as text and compared with the date columns, so it must be in
                // a form SQL Server can convert.
                db.AddInParameter(dbCommand, "ExecDate", DbType.AnsiString, execDate);

                ds = db.ExecuteDataSet(dbCommand);
                // The single result table, CustomerList, is the input ExecAdjustDiscount expects.
                ds.Tables[0].TableName = "CustomerList";
            }
            return ds;
        }

        /// <summary>
        /// 取得已写入客户折扣表的客户单据
        /// </summary>
        /// <param name="conn">连接对象</param>
        /// <param name="comm">持久对象</param>
        /// <param name="execDate">执行日期</param>
        /// <returns>表名</returns>
        private static string GetCustMarketPlaceDiscountID(Database db, DbConnection conn, DbCommand comm, String execDate) {
            string tableName = string.Empty;
            StringBuilder strSql = new StringBuilder();
            String tableDisc = DatabaseService.NewTempTableName();
            strSql.Clear();
            // TOP 0 creates the key table empty, with a column typed like the Customer_ID +
            // MarketPlaceDiscountID concatenation.
            strSql.AppendLine("SELECT TOP 0 Customer_ID + MarketPlaceDiscountID AS MarketPlaceDiscountID");
            strSql.AppendLine("INTO " + tableDisc);
            strSql.AppendLine("FROM MarketPlaceDiscountCust");
            comm = db.GetSqlStringCommand(strSql.ToString());
            comm.Connection = conn;
            comm.ExecuteNonQuery();

            strSql.Clear();
            // Takes customers with any customer row starting or lapsing on the date, posted or
            // not.
            strSql.AppendLine("SELECT DISTINCT A.Customer_ID");
            strSql.AppendLine("FROM Customer A INNER JOIN MarketPlaceDiscountCust B ON A.Customer_ID = B.Customer_ID");
            strSql.AppendLine("WHERE (TakeEffectDt = @ExecDate");
            strSql.AppendLine("OR LapseDate = @ExecDate)");
            comm = db.GetSqlStringCommand(strSql.ToString());
            comm.Connection = conn;
            db.AddInParameter(comm, "ExecDate", DbType.AnsiString, execDate);
            DataTable dtCustomer = db.ExecuteDataSet(comm).Tables[0];
            foreach (DataRow r in dtCustomer.Rows) {
                string customerID = r["Customer_ID"].ToString();
                string aTable = GetMarketPlaceDiscountTableName(customerID);
                //检查客户折扣表是否存在
                if (Generic.IsExistObject(aTable, "IsUserTable")) {
                    strSql.Clear();
                    strSql.AppendLine("INSERT INTO " + tableDisc + "(MarketPlaceDiscountID)");
                    // Customer is filtered to the one customer, so every bill ID in its MD# table
                    // is prefixed with that Customer_ID; a null bill ID gives the customer ID
                    // alone.
                    strSql.AppendLine("SELECT DISTINCT B.Customer_ID + ISNULL(MarketPlaceDiscountID,'')");
                    strSql.AppendLine("FROM " + QuoteIdentifier(aTable) + " A, Customer B ");
                    strSql.AppendLine("WHERE B.Customer_ID = @Customer_ID");

                    comm = db.GetSqlStringCommand(strSql.ToString());
                    comm.Connection = conn;
                    db.AddInParameter(comm, "Customer_ID", DbType.AnsiString, customerID);
                    comm.ExecuteNonQuery();
                }
            }
            strSql.Clear();
            strSql.AppendLine("SELECT DISTINCT MarketPlaceDiscountID");
            strSql.AppendLine("FROM " + tableDisc);
            comm = db.GetSqlStringCommand(strSql.ToString());
            comm.Connection = conn;
            DataTable tb = db.ExecuteDataSet(comm).Tables[0];
            // The key table is always created, but its name is returned only when it holds rows;
            // otherwise callers get string.Empty and take their no-table branch.
            if (tb.Rows.Count > 0) {
                tableName = tableDisc;
            }
            return tableName;
        }

        /// <summary>
        /// 取得客户折扣表名
        /// </summary>
        /// <param name="customerID">客户号</param>
        /// <returns>表名</returns>
        public static string GetMarketPlaceDiscountTableName(string customerID) {
            // Trims the ID and prefixes "MD#", e.g. " C01 " becomes "MD#C01".
            return string.Format("MD#{0}", customerID.Trim());
        }

        private static string QuoteIdentifier(string name) {
            // Wraps the name in brackets and doubles any "]", e.g. "MD#a]b" becomes "[MD#a]]b]",
            // so the name stays one identifier inside the SQL.
            return "[" + name.Replace("]", "]]") + "]";
        }

        public static bool GetMarketPlaceDiscountRepeat(string exeDate, DataSet dsCust) {
            bool isRepeat = false;
            StringBuilder strSql = new StringBuilder();
            Database db = DatabaseService.NewDatabase();
            using (DbConnection conn = db.CreateConnection()) {
                conn.Open();
                string tableName = DatabaseService.NewTempTableName();
                strSql.Clear();
                strSql.AppendLine("SELECT IDENTITY(int,1,1) AS ID");
                strSql.AppendLine("     ,Pa.MarketPlaceDiscountID, PaC.Customer_id, TakeEffectDt, LapseDate,[PaD].Goods_No, PaD.Discount");
                strSql.AppendLine("INTO " + tableName);
                strSql.AppendLine("FROM MarketPlaceDiscount Pa INNER JOIN MarketPlaceDiscountCust PaC ON Pa.MarketPlaceDiscountID = PaC.MarketPlaceDiscountID");
                strSql.AppendLine("INNER JOIN MarketPlaceDiscountDetail [PaD] ON PaC.MarketPlaceDiscountCustID = [PaD].MarketPlaceDiscountCustID");
                strSql.AppendLine("WHERE 1 = 1 ");
                strSql.AppendLine("AND Pa.Posted = 1 ");
            }
            return isRepeat;
        }

        /// <summary>
        /// 执行折扣
        /// </summary>
        /// <param name="userNo">用户号</param>
        /// <param name="execDate">执行日期</param >
        /// <param name="dsCustList">执行客户DataSet</param>
        public static Boolean ExecAdjustDiscount(string userNo, String execDate, DataSet dsCustList) {
            StringBuilder strSql = new StringBuilder();
            bool isSave = false;
            string tableDisc = string.Empty;
            string tableRemove = string.Empty;
            // The first table of dsCustList must have a Customer_ID column, as the CustomerList
            // from GetExecList does.
            DataTable dtCustList = dsCustList.Tables[0];
            Database db = DatabaseService.NewDatabase();
            using (DbConnection conn = db.CreateConnection()) {
                conn.Open();
                // The customer list is copied to the server so the queries below can filter with
                // EXISTS.
                string tableCust = DatabaseService.DataTableToSqlTmpTable(db, conn, dsCustList.Tables[0]);
                tableDisc = DatabaseService.NewTempTableName();
                strSql.Clear();
                // tableDisc holds every detail of posted bills starting on the date for the listed
                // customers; the identity ID numbers the rows, and the clean-up step below keeps
                // the highest ID per goods and customer.
                strSql.AppendLine("SELECT IDENTITY(int,1,1) AS ID,");
                strSql.AppendLine("     Pa.MarketPlaceDiscountID, PaC.Customer_ID, TakeEffectDt, LapseDate,[PaD].Goods_No, PaD.Discount");
                strSql.AppendLine("INTO " + tableDisc);
                strSql.AppendLine("FROM MarketPlaceDiscount Pa ");
                strSql.AppendLine("INNER JOIN MarketPlaceDiscountCust PaC ON Pa.MarketPlaceDiscountID = PaC.MarketPlaceDiscountID");
                strSql.AppendLine("INNER JOIN MarketPlaceDiscountDetail [PaD] ON PaC.MarketPlaceDiscountCustID = [PaD].MarketPlaceDiscountCustID");
                strSql.AppendLine("WHERE 1 = 1 ");
                strSql.AppendLine("AND Pa.Posted = 1 ");
                strSql.AppendLine("AND EXISTS(SELECT 1 FROM " + tableCust + " CC WHERE PaC.Customer_ID = CC.Customer_ID)");
                strSql.AppendLine("AND PaC.TakeEffectDt = @ExecDate");
                strSql.AppendLine("ORDER BY TakeEffectDt,Pa.MarketPlaceDiscountID");


                DbCommand dbCommand = db.GetSqlStringCommand(strSql.ToString());
                dbCommand.Connection = conn;
                db.AddInParameter(dbCommand, "ExecDate", DbType.AnsiString, execDate);
                dbCommand.ExecuteNonQuery();

                // tableRemove holds the bill, customer and goods keys of posted customer rows that
                // lapse on the date.
                tableRemove = DatabaseService.NewTempTableName();
                strSql.Clear();
                strSql.AppendLine("SELECT DISTINCT Pa.MarketPlaceDiscountID, PaC.Customer_id, [PaD].Goods_No");
                strSql.AppendLine("INTO " + tableRemove);
                strSql.AppendLine("FROM MarketPlaceDiscount Pa INNER JOIN MarketPlaceDiscountCust PaC ON Pa.MarketPlaceDiscountID = PaC.MarketPlaceDiscountID ");
                strSql.AppendLine("INNER JOIN MarketPlaceDiscountDetail [PaD] ON PaC.MarketPlaceDiscountCustID = [PaD].MarketPlaceDiscountCustID");
                strSql.AppendLine("WHERE 1 = 1 ");
                strSql.AppendLine("AND Pa.Posted = 1 ");
                strSql.AppendLine("AND EXISTS(SELECT 1 FROM " + tableCust + " CC WHERE PaC.Customer_ID = CC.Customer_ID)");
                strSql.AppendLine("AND PaC.LapseDate = @ExecDate");

                dbCommand = db.GetSqlStringCommand(strSql.ToString());
                dbCommand.Connection = conn;
                db.AddInParameter(dbCommand, "ExecDate", DbType.AnsiString, execDate);
                dbCommand.ExecuteNonQuery();



                // The transaction starts after both work tables are built and covers only the
                // per-customer changes.
                DbTransaction trans = conn.BeginTransaction();
                try {
                    //遍历客户
                    foreach (DataRow r in dtCustList.Rows) {
                        string custDiscount = MarketPlaceDiscount.GetMarketPlaceDiscountTableName(r["Customer_ID"].ToString().Trim());
                        string customerID = r["Customer_ID"].ToString().Trim();

                        strSql.Clear();
                        // The stored procedure runs for each customer before that customer's MD#
                        // table is touched.
                        strSql.Append("p_CreateMarketPlaceDiscountTable @Customer_ID");
                        dbCommand = db.GetSqlStringCommand(strSql.ToString());
                        dbCommand.Connection = conn;
                        dbCommand.Transaction = trans;
                        db.AddInParameter(dbCommand, "Customer_ID", DbType.AnsiString, customerID);
                        dbCommand.ExecuteNonQuery();

                        //删除失效的折扣数据
                        strSql.Clear();
                        strSql.AppendLine("DELETE FROM P ");
                        strSql.AppendLine("FROM " + QuoteIdentifier(custDiscount) + " P ");
                        // A row is removed only when both its bill ID and goods number match a
                        // lapsing entry for this customer.
                        strSql.AppendLine("INNER JOIN " + tableRemove + " L ON P.MarketPlaceDiscountID = L.MarketPlaceDiscountID AND P.Goods_No = L.Goods_No");
                        strSql.AppendLine("WHERE L.Customer_ID = @Customer_ID");
                        dbCommand = db.GetSqlStringCommand(strSql.ToString());
                        dbCommand.Connection = conn;
                        dbCommand.Transaction = trans;
                        db.AddInParameter(dbCommand, "Customer_ID", DbType.AnsiString, customerID);
                        dbCommand.ExecuteNonQuery();

                        //删除重复的商品数据
                        strSql.Clear();
                        strSql.AppendLine("DELETE FROM P ");
                        strSql.AppendLine("FROM " + QuoteIdentifier(custDiscount) + " P ");
                        // Any goods that gets a new discount today is removed first, whatever bill
                        // it came from, so the new row takes its place.
                        strSql.AppendLine("INNER JOIN " + tableDisc + " L ON P.Goods_No = L.Goods_No");
                        strSql.AppendLine("WHERE L.Customer_ID = @Customer_ID");
                        dbCommand = db.GetSqlStringCommand(strSql.ToString());
                        dbCommand.Connection = conn;
                        dbCommand.Transaction = trans;
                        db.AddInParameter(dbCommand, "Customer_ID", DbType.AnsiString, customerID);
                        dbCommand.ExecuteNonQuery();

                        //相同单据中存在重复抵扣的商品
                        strSql.Clear();
                        // When several bills starting today discount the same goods for one
                        // customer, only the row with the highest ID stays: IDs 3 and 7 for goods
                        // G and customer C leave only 7. Later passes find nothing left to remove.
                        strSql.AppendLine("DELETE FROM P");
                        strSql.AppendLine("FROM [" + tableDisc + "] P ");
                        strSql.AppendLine("WHERE ID NOT IN (  SELECT MAX(ID) ID FROM " + tableDisc + " GROUP BY Goods_No,Customer_ID ) ");
                        dbCommand = db.GetSqlStringCommand(strSql.ToString());
                        dbCommand.Connection = conn;
                        dbCommand.Transaction = trans;
                        dbCommand.ExecuteNonQuery();

                        strSql.Clear();
                        strSql.AppendLine("INSERT INTO " + QuoteIdentifier(custDiscount) + "(Goods_No, Discount, MarketPlaceDiscountID)");
                        strSql.AppendLine("SELECT E.Goods_No, E.Discount, E.MarketPlaceDiscountID");
                        strSql.AppendLine("FROM " + tableDisc + " E ");
                        strSql.AppendLine("WHERE E.Customer_ID = @Customer_ID");
                        // NOT EXISTS stops the same bill and goods from being inserted twice into
                        // the MD# table.
                        strSql.AppendLine("AND NOT EXISTS (SELECT 1 FROM " + QuoteIdentifier(custDiscount) + " ZZ WHERE E.MarketPlaceDiscountID = ZZ.MarketPlaceDiscountID AND E.Goods_No = ZZ.Goods_No)");

                        dbCommand = db.GetSqlStringCommand(strSql.ToString());
                        dbCommand.Connection = conn;
                        dbCommand.Transaction = trans;
                        db.AddInParameter(dbCommand, "Customer_ID", DbType.AnsiString, customerID);
                        dbCommand.ExecuteNonQuery();

                    }
                    // One commit covers all customers, so a failure for any customer rolls back
                    // the changes for all of them.
                    trans.Commit();
                    isSave = true;
                }
                catch (Exception ex) {
                    if (trans != null) trans.Rollback();
                    isSave = false;
                    throw ex;
                }
            }
            // Returns true only after the commit; a failure throws rather than returning false.
            return isSave;
        }

        #region 提交
        /// <summary>
        /// 提交
        /// </summary>
        /// <param name="marketdiscountID">单据号</param>
        /// <param name="userno">用户号</param>        
        public static int Post(string marketdiscountID, string userNo) {
            StringBuilder strSql = new StringBuilder();
            Database db = DatabaseService.NewDatabase();
            using (DbConnection conn = db.CreateConnection()) {
                conn.Open();

                strSql.Clear();
                // Marks the bill as posted, with the user and the server time; it is not checked
                // first whether the bill was already posted.
                strSql.AppendLine("UPDATE A SET A.PostUser = @UserNo ");
                strSql.AppendLine("      ,A.PostedDate = GETDATE()");
                strSql.AppendLine("      ,A.Posted = 1 ");
                strSql.AppendLine("FROM MarketPlaceDiscount A ");
                strSql.AppendLine("WHERE A.MarketPlaceDiscountID = @MarketPlaceDiscountID ");

                DbCommand new_Command = db.GetSqlStringCommand(strSql.ToString());
                db.AddInParameter(new_Command, "UserNo", DbType.AnsiString, userNo);
                db.AddInParameter(new_Command, "MarketPlaceDiscountID", DbType.AnsiString, marketdiscountID);
                new_Command.Connection = conn;

                // Returns the number of rows changed: 1 for a known bill, 0 for an unknown ID.
                return new_Command.ExecuteNonQuery();
            }
        }
        #endregion

        #region 删除
        /// <summary>
        /// 根据标识符删除商品折扣
        /// </summary>
        /// <param name="marketplacediscountID">标识符</param>
        /// <param name="userNo">用户号</param>
        public static int DeleteByID(string marketplacediscountID, string userNo) {
            StringBuilder strSql = new StringBuilder();
            Database db = DatabaseService.NewDatabase();
            using (DbConnection conn = db.CreateConnection()) {
                conn.Open();
                //执行删除功能
                strSql.Clear();
                // This statement deletes only from the header table; the return value is the
                // number of rows it affected, 0 when the ID is not found.
                strSql.AppendLine("DELETE FROM MarketPlaceDiscount");
                strSql.AppendLine("WHERE MarketPlaceDiscountID = @MarketPlaceDiscountID ");

                DbCommand dbCommand = db.GetSqlStringCommand(strSql.ToString());
                dbCommand.Connection = conn;
                db.AddInParameter(dbCommand, "MarketPlaceDiscountID", DbType.AnsiString, marketplacediscountID);
                return dbCommand.ExecuteNonQuery();
            }
        }
        #endregion
    }
}
