/*
 * Reads and writes customer data in a SQL Server database: the last receivable save date before a
 * given date, the browse and edit rights on a customer, the auto-bill flag, the customers a user
 * may see, and the save and delete of a customer with its child tables. The write methods share
 * one pattern. Client DataTables are first copied into tables on an open connection. SQL batches
 * that read those tables then run on that same connection inside one transaction. Save and
 * DeleteByID also record a central task inside the transaction and run it with
 * CentralAPI.ExecuteTask only after the commit.
 */
using Microsoft.Practices.EnterpriseLibrary.Data;
using Regent.DB;
using Torvoza.Core;
using Torvoza.Central;
using Torvoza.Common.Dal;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Linq;
using System.Text;
using Torvoza.Eip.DAL;
using Regent.Commons;
using Regent.Business;

namespace Torvoza.Fgs.DAL
{
    public partial class Customer
    {
        //获取异动上期日期
        public static DateTime GetHReceivablePreviousSaveDate(Database db, DbConnection conn, string customer_id, DateTime date)
        {
            // MAX over the rows before the date gives the latest earlier save. With saves on the
            // 1st and 10th of a month and date = the 10th, the strict "<" yields the 1st. With no
            // earlier row, MAX yields NULL, which is passed on to DataConvert.ToDateTime.
            string strBill = @"SELECT MAX(SaveDate) As SaveDate FROM HReceivable WHERE Customer_ID = @Customer_ID AND SaveDate < @SaveDate";
            // A null db is replaced with a fresh Database, so callers can pass null for both db
            // and conn.
            if (db == null)
                db = DatabaseService.NewDatabase();
            // Ownership is recorded before conn is reassigned, so the finally block disposes only
            // a connection this method created.
            bool ownConn = conn == null;
            if (conn == null)
            {
                conn = db.CreateConnection();
                conn.Open();
            }
            // The customer id goes in as an AnsiString parameter and the date as a Date parameter;
            // neither is concatenated into the SQL text.
            DbCommand command = db.GetSqlStringCommand(strBill);
            db.AddInParameter(command, "@Customer_ID", DbType.AnsiString, customer_id);
            db.AddInParameter(command, "@SaveDate", DbType.Date, date);

            // A connection passed in must already be open and is not disposed here; one created
            // here is opened and disposed by this method.
            command.Connection = conn;
            try
            {
                // ExecuteScalar returns the first column of the first row, which is the single MAX
                // value or DBNull.
                return DataConvert.ToDateTime(command.ExecuteScalar());
            }
            finally
            {
                // A caller-supplied connection stays open so the caller can keep using it for
                // further commands.
                if (ownConn)
                    conn.Dispose();
            }
        }
    #region 客户表维护
        //保存客户权限
        public static bool SaveCustomerRight(string customer_id, bool isBrow, bool isEdit, DataSet dsData)
        {
            // result becomes true only after the commit. The catch rethrows, so the method either
            // returns true or throws; it never returns false.
            bool result = false;
            StringBuilder strBuilder = new StringBuilder();
            DbTransaction tran = null;
            // Each call builds its own Database and connection; the using block closes the
            // connection on every path.
            Database db = DatabaseService.NewDatabase();
            using (DbConnection conn = db.CreateConnection())
            {
                conn.Open();
                try
                {
                    // Table 0 must carry a GroupID column and table 1 a UserNo column, since the
                    // batch below selects those names. The returned names are used in FROM
                    // clauses, so the batch must run on this same connection.
                    string tableTmpChannelGroup = DatabaseService.DataTableToSqlTmpTable(db, conn, dsData.Tables[0]);
                    string tableTmpUser = DatabaseService.DataTableToSqlTmpTable(db, conn, dsData.Tables[1]);
                    
                    strBuilder.Length = 0;
                    // Browse rights link the customer to each uploaded channel group and user. NOT
                    // EXISTS inserts only missing pairs: uploading groups G1 and G2 when G1 is
                    // already linked adds only G2, so a repeat call adds nothing.
                    if (isBrow)
                    {
                        strBuilder.AppendLine(" INSERT INTO ChannelGroupCust(GroupID,Customer_ID)");
                        strBuilder.AppendLine(" SELECT A.GroupID, @Customer_ID ");
                        strBuilder.AppendLine(" FROM " + tableTmpChannelGroup + " A ");
                        strBuilder.AppendLine(" WHERE NOT EXISTS(SELECT 1 FROM ChannelGroupCust B WHERE A.GroupID = B.GroupID AND B.Customer_ID = @Customer_ID)");
                        strBuilder.AppendLine("");
                        strBuilder.AppendLine(" INSERT INTO RightCust(UserNo,Customer_ID)");
                        strBuilder.AppendLine(" SELECT UserNo, @Customer_ID ");
                        strBuilder.AppendLine(" FROM " + tableTmpUser + " A ");
                        strBuilder.AppendLine(" WHERE NOT EXISTS(SELECT 1 FROM RightCust B WHERE A.UserNo = B.UserNo AND B.Customer_ID = @Customer_ID)");
                    }
                    // Edit rights follow the same insert-if-missing rule on the Edit tables. When
                    // both flags are true, both blocks run in one batch. When both are false, only
                    // the user refresh below runs.
                    if (isEdit)
                    {
                        strBuilder.AppendLine(" INSERT INTO ChannelGroupCustEdit(GroupID,Customer_ID)");
                        strBuilder.AppendLine(" SELECT A.GroupID, @Customer_ID ");
                        strBuilder.AppendLine(" FROM " + tableTmpChannelGroup + " A ");
                        strBuilder.AppendLine(" WHERE NOT EXISTS(SELECT 1 FROM ChannelGroupCustEdit B WHERE A.GroupID = B.GroupID AND B.Customer_ID = @Customer_ID)");
                        strBuilder.AppendLine("");
                        strBuilder.AppendLine(" INSERT INTO RightCustEdit(UserNo,Customer_ID)");
                        strBuilder.AppendLine(" SELECT UserNo, @Customer_ID ");
                        strBuilder.AppendLine(" FROM " + tableTmpUser + " A ");
                        strBuilder.AppendLine(" WHERE NOT EXISTS(SELECT 1 FROM RightCustEdit B WHERE A.UserNo = B.UserNo AND B.Customer_ID = @Customer_ID)");
                    }
                    // Each distinct UserNo that RightChannelGroup maps to an uploaded group is
                    // selected into a new table named by Generic.GetTempTableName. That table name
                    // is passed as a quoted string to pn_UpdateRightFromChannelGroup, which runs
                    // in the same batch.
                    string inetTableName = Generic.GetTempTableName();
                    strBuilder.AppendLine();
                    strBuilder.AppendLine("SELECT DISTINCT UserNo");
                    strBuilder.AppendLine("INTO "+ inetTableName);
                    strBuilder.AppendLine("FROM RightChannelGroup A  ");
                    strBuilder.AppendLine(" INNER JOIN " + tableTmpChannelGroup + " B ON A.GroupID=B.GroupID ");
 
                    strBuilder.AppendFormat("EXEC pn_UpdateRightFromChannelGroup @UserTable = '{0}' \n", inetTableName);
 
                    // The transaction starts only after the uploads. It covers the inserts and the
                    // procedure call, but not the copying of the DataTables.
                    tran = conn.BeginTransaction();
 
                    // All statements run as one command, so the single Customer_ID parameter
                    // serves every @Customer_ID reference in the batch.
                    DbCommand Command = db.GetSqlStringCommand(strBuilder.ToString());
                    db.AddInParameter(Command, "Customer_ID", DbType.AnsiString, customer_id);
                    Command.Connection = conn;
                    Command.Transaction = tran;
                    Command.ExecuteNonQuery();
                    tran.Commit();
                    // Clearing tran after the commit keeps the catch block from rolling back a
                    // transaction that has already been committed.
                    tran = null;
                    result = true;
                }
                catch (Exception ex)
                {
                    // A failure before BeginTransaction, such as during an upload, leaves tran
                    // null and is rethrown without a rollback.
                    if (tran != null)
                        tran.Rollback();
                    tran = null;
                    throw ex;
                }
                return result;
            }
        }
        /// <summary>
        /// 是否开启自动开结算单功能
        /// </summary>
        /// <param name="customerId">客户编号</param>
        /// <returns>客户结算单生成规则：true-自动、false-手动</returns>
        public static bool IsAutoBuildBill(string customerId)
        {
            // This method uses the DataAccess helper rather than the Database and DbConnection
            // pair used by the other methods.
            DataAccess da = new DataAccess();

            DataAccess.CommandStruct myCommand = new DataAccess.CommandStruct();
            // ISNULL turns a NULL flag into 0. A customer id with no row returns no value at all,
            // which the check below also treats as false.
            myCommand.CommandText = "SELECT ISNULL(IsAutoBuildBill, 0) AS IsAutoBuildBill FROM Customer WHERE Customer_ID = @Customer_ID";
            myCommand.CommandType = CommandType.Text;
            myCommand.Parameters = new IDataParameter[1];
            myCommand.Parameters[0] = da.AddParameter("@Customer_Id", DataAccess.DataType.StringType);
            myCommand.Parameters[0].Value = customerId;

            object obj = da.ExecuteScalar(myCommand);
            bool isAutoBuildBill = false;
            // Both null (no matching row) and DBNull leave the result false. Any other value is
            // converted by Common.ToBool.
            if (obj != DBNull.Value && obj != null)
                isAutoBuildBill = Common.ToBool(obj);
            return isAutoBuildBill;
        }

        /*-----功能：根据当前人的UserNo查找其能够编辑打印的客户信息（联级）-----*/
        public static DataSet GetCustomerInfoByUserNoWithChannel(string userNo)
        {
            // sqlChannel holds an optional CTE prefix and strSqlCustomer holds the customer query.
            // They are joined channel-first, because the WITH clause must come before the
            // statement that uses it.
            StringBuilder strSqlCustomer = new StringBuilder();
            StringBuilder sqlChannel = new StringBuilder();
            string channelID = "";

            DataAccess da = new DataAccess();

            // A channel is looked up only when the Right table has a ChannelID column. Without
            // that column, channelID stays "" and no channel filter is added.
            if (Generic.ExistColumn("Right", "ChannelID"))
            {
                channelID = Regent.Business.RightBusiness.GetChannelByUserNo(userNo);
            }

            strSqlCustomer.AppendLine("SELECT Customer_ID, Abbrev, Customer_Na");
            strSqlCustomer.AppendLine("FROM Customer a");
            // A customer is listed when it is not shut out and the user has a RightCust row for
            // it, or a row whose Customer_ID is '全部', which matches every customer.
            strSqlCustomer.AppendLine("WHERE ISNULL(a.ShutOut,0)=0 AND EXISTS (SELECT 1 FROM RightCust WHERE (Customer_ID = a.Customer_ID OR Customer_ID = '全部') ");
            strSqlCustomer.AppendLine("                                             AND UserNo = @UserNo)");

            IDataParameter[] parameters = null;
            // With no channel, the query needs only the @UserNo parameter.
            if (channelID == "")
            {
                parameters = new IDataParameter[1];
                parameters[0] = da.AddParameter("@UserNo", DataAccess.DataType.StringType);
                parameters[0].Value = userNo;
            }
            else 
            {
                // The channel id is copied into a local variable of the same name as the CTE
                // column. The semicolon ends the SET, so WITH starts a new statement, as SQL
                // Server requires for a CTE.
                sqlChannel.AppendLine("Declare @Customer_id VARCHAR(10) ");
                sqlChannel.AppendLine("Set @Customer_id = @ChannelID;");

                // The recursive CTE starts at the channel's own customer row. Each pass then adds
                // the customers whose ParentChannelID is a row already found. If C1 is the parent
                // of C2 and C2 of C3, starting at C1 yields C1, C2 and C3.
                sqlChannel.AppendLine("With RootNodeCTE(Customer_id, ParentChannelID) ");
                sqlChannel.AppendLine("As ");
                sqlChannel.AppendLine("( ");
                sqlChannel.AppendLine("SELECT Customer_id, ParentChannelID FROM Customer WHERE Customer_id = @Customer_id");
                sqlChannel.AppendLine("UNION ALL");
                sqlChannel.AppendLine("SELECT ct.Customer_id, ct.ParentChannelID FROM RootNodeCTE");
                sqlChannel.AppendLine("     INNER JOIN Customer ct  ON RootNodeCTE.Customer_id = ct.ParentChannelID");
                sqlChannel.AppendLine(") ");

                // The extra EXISTS limits the user's permitted customers to the channel and its
                // descendants.
                strSqlCustomer.AppendLine("      AND EXISTS (SELECT 1 FROM RootNodeCTE WHERE Customer_ID = a.Customer_ID)");
                parameters = new IDataParameter[2];
                parameters[0] = da.AddParameter("@UserNo", DataAccess.DataType.StringType);
                parameters[0].Value = userNo;
                parameters[1] = da.AddParameter("@channelID", DataAccess.DataType.StringType);
                parameters[1].Value = channelID;
            }

            DataAccess.CommandStruct myCommand = new DataAccess.CommandStruct();
            // The CTE text comes first, so the customer SELECT directly follows the WITH
            // definition it refers to.
            myCommand.CommandText = sqlChannel.ToString() + strSqlCustomer.ToString();
            myCommand.CommandType = CommandType.Text;
            myCommand.Parameters = parameters;

            DataSet ds = da.ExecuteQueryDataSet(myCommand);
            // The first result table is renamed so callers can find it as "Customer".
            ds.Tables[0].TableName = "Customer";
            return ds;
        }


       //保存客户资料信息
        /// <summary>
        /// 保存客户资料信息
        /// </summary>
        /// <param name="dsCustomer">客户数据源</param>
        /// <param name="isModify">true:修改；false：新增</param>
        /// <param name="customerId">客户编号</param>
        /// <param name="userNo">操作员编号</param>
        /// <returns></returns>
        public static string Save(DataSet dsCustomer, bool isModify, string customerId, string userNo)
        {
            // AcceptChanges runs before any upload. It removes rows marked Deleted and marks all
            // other rows Unchanged, so deleted rows are never copied and every remaining row is
            // treated alike.
            dsCustomer.AcceptChanges();
            StringBuilder sb = new StringBuilder();
            StringBuilder values = new StringBuilder();
            // values becomes the bracketed column list for the INSERT. updFilds becomes the
            // ",A.[col] = B.[col]" SET list for the UPDATE.
            StringBuilder updFilds = new StringBuilder();
            Database db = DatabaseService.NewDatabase();
            string tableTmpCustomer = string.Empty;
            string tableTmpCustomerAddress = string.Empty;
            string tableTmpCustomerMachine = string.Empty;
            string tableTmpCustomerBrandDiscount = string.Empty;
            string tableTmpRGAdjustByBand = string.Empty;
            string tableTmpCustomerBrandMarketPlaceDiscount = string.Empty;
            string tableTmpCustomerAccounts = string.Empty;
            string tableTmpCustomerFreightCorp = string.Empty;
            string tableTmpCustomerGroup = string.Empty;
            string tableTmpCustomerMovingSetting = string.Empty;
            string tableTmpCustomerBrand = string.Empty;
            string tableTmpOffSeasonSetting = string.Empty;
            string tableTaobaoPartner = string.Empty;
            string tableWeiXinPartner = string.Empty;
            string tableTmpCustomerSharPolicy = string.Empty;
            string options = string.Empty;
            //获取客户信息字段
            DataTable cloumn = db.ExecuteDataSet(CommandType.Text, "EXEC sp_columns Customer").Tables[0];
            updFilds.Clear();
            values.Clear();
            // Without the Customer_Fictitious export right, the fictitiousperson column is left
            // out of both lists, so a save neither inserts nor overwrites it. IsVersion30 always
            // includes the column.
            bool cfictitious = Torvoza.Eip.DAL.Right.IsHaveRight(userNo, "Customer_Fictitious", Torvoza.Eip.DAL.Right.RightAction.Export, true);
            if (Generic.IsVersion30())
            {
                cfictitious = true;
            }
            // sp_columns returns one row per Customer column, so both lists follow the live table
            // schema rather than a fixed column set.
            foreach (DataRow drCustomer in cloumn.Rows)
            {
                // Names are lower-cased and bracketed. updatetimestamp is skipped in both lists.
                // The Modi_ columns are left out because the SQL below sets them itself.
                // customer_id stays in the INSERT list but not the SET list, since the UPDATE sets
                // it separately.
                string colName = drCustomer["COLUMN_NAME"].ToString().ToLower();
                if (colName == "updatetimestamp")
                    continue;
                if (colName == "fictitiousperson" && !cfictitious)
                {
                    continue;
                }
                if (colName != "modi_operator" && colName != "modi_operatortime")
                    values.AppendFormat(",[{0}]", colName);
                if (colName != "customer_id" && colName != "modi_operator" && colName != "modi_operatortime")
                    updFilds.AppendFormat(",A.[{0}] = B.[{0}]", colName);
            }
            // Only values loses its leading comma. With columns Customer_ID and Abbrev, values
            // becomes "[customer_id],[abbrev]", while updFilds keeps ",A.[abbrev] = B.[abbrev]"
            // because it is appended after another assignment.
            if (values.Length >= 1)
            {
                values = values.Remove(0, 1);// 去掉前面的","符
            }
            // The uploads, the transaction and every batch share this connection, so the uploaded
            // tables can be read by the later SQL.
            using (DbConnection conn = db.CreateConnection())
            {
                conn.Open();
                //保存客户表
                if (dsCustomer.Tables.Contains("Customer"))
                {
                    tableTmpCustomer = DatabaseService.DataTableToSqlTmpTable(db, conn, dsCustomer.Tables["Customer"]);
                }

                //客户地址表
                if (dsCustomer.Tables.Contains("CustomerAddress"))
                {
                    tableTmpCustomerAddress = DatabaseService.DataTableToSqlTmpTable(db, conn, dsCustomer.Tables["CustomerAddress"]);
                }
                //客户辅料品牌折扣表
                if (dsCustomer.Tables.Contains("CustomerMachine"))
                {
                    tableTmpCustomerMachine = DatabaseService.DataTableToSqlTmpTable(db, conn, dsCustomer.Tables["CustomerMachine"]);
                }

                //客户品牌折扣表
                if (dsCustomer.Tables.Contains("CustomerBrandDiscount"))
                {
                    tableTmpCustomerBrandDiscount = DatabaseService.DataTableToSqlTmpTable(db, conn, dsCustomer.Tables["CustomerBrandDiscount"]);
                }

                //客户波段加点表
                if (dsCustomer.Tables.Contains("RGAdjustByBand"))
                {
                    tableTmpRGAdjustByBand = DatabaseService.DataTableToSqlTmpTable(db, conn, dsCustomer.Tables["RGAdjustByBand"]);
                }

                //客户品牌市场加点表
                if (dsCustomer.Tables.Contains("CustomerBrandMarketPlaceDiscount"))
                {
                    tableTmpCustomerBrandMarketPlaceDiscount = DatabaseService.DataTableToSqlTmpTable(db, conn, dsCustomer.Tables["CustomerBrandMarketPlaceDiscount"]);
                }
                //客户账号信息表
                if (dsCustomer.Tables.Contains("CustomerAccounts"))
                {
                    tableTmpCustomerAccounts = DatabaseService.DataTableToSqlTmpTable(db, conn, dsCustomer.Tables["CustomerAccounts"]);
                }

                //客户承运商信息表
                if (dsCustomer.Tables.Contains("CustomerFreightCorp"))
                {
                    tableTmpCustomerFreightCorp = DatabaseService.DataTableToSqlTmpTable(db, conn, dsCustomer.Tables["CustomerFreightCorp"]);
                }
                //客户关系信息表
                if (dsCustomer .Tables.Contains("CustomerGroup")) 
                {
                    tableTmpCustomerGroup = DatabaseService.DataTableToSqlTmpTable(db, conn, dsCustomer.Tables["CustomerGroup"]);
                }

                //转移料号关联客户信息表
                if (dsCustomer.Tables.Contains("CustomerMovingSetting"))
                {
                    tableTmpCustomerMovingSetting = DatabaseService.DataTableToSqlTmpTable(db, conn, dsCustomer.Tables["CustomerMovingSetting"]);
                }

                //客户授权品牌信息表
                if (dsCustomer.Tables.Contains("CustBrand"))
                {
                    tableTmpCustomerBrand = DatabaseService.DataTableToSqlTmpTable(db, conn, dsCustomer.Tables["CustBrand"]);
                }
                //客户非生产时间维护表
                if (dsCustomer.Tables.Contains("OffSeasonSetting"))
                {
                    tableTmpOffSeasonSetting = DatabaseService.DataTableToSqlTmpTable(db, conn, dsCustomer.Tables["OffSeasonSetting"]);
                }

                //客户淘宝合伙人
                if (dsCustomer.Tables.Contains("CustomerTaobaoPartner"))
                {
                    tableTaobaoPartner = DatabaseService.DataTableToSqlTmpTable(db, conn, dsCustomer.Tables["CustomerTaobaoPartner"]);
                }
                
                //客户微商
                if (dsCustomer.Tables.Contains("CustomerWeiXinPartner"))
                {
                    tableWeiXinPartner = DatabaseService.DataTableToSqlTmpTable(db, conn, dsCustomer.Tables["CustomerWeiXinPartner"]);
                }

                //分享附比政策
                if (dsCustomer.Tables.Contains("CustomerSharPolicy"))
                {
                    tableTmpCustomerSharPolicy = DatabaseService.DataTableToSqlTmpTable(db, conn, dsCustomer.Tables["CustomerSharPolicy"]);
                }

                // The transaction begins after all uploads, so a rollback undoes the customer
                // writes but not the uploaded tables.
                DbTransaction tran = conn.BeginTransaction();
                try
                {
                    // 客户资料
                    sb.Length = 0;
                    // The Customer table must be present for the main row to be written, and for
                    // the new-customer rights to be granted.
                    if (!string.IsNullOrEmpty(tableTmpCustomer))
                    {
                        // When modifying, the CTE adds CustID = @Customer_ID to every uploaded
                        // row, so each row joins to the one stored customer. A.Customer_ID is then
                        // taken from the uploaded row: with customerId C001 and an uploaded
                        // Customer_ID of C002, the stored key becomes C002.
                        if (isModify)
                        {
                            sb.AppendLine("WITH CteCust");
                            sb.AppendLine("AS (");
                            sb.Append("SELECT @Customer_ID AS CustID, A.* ");
                            sb.AppendFormat("FROM {0} A ", tableTmpCustomer);
                            sb.AppendLine(")");
                            sb.AppendLine("UPDATE A SET A.Customer_ID = B.Customer_ID");
                            // Modi_Operator and Modi_OperatorTime come from @UserNo and the server
                            // clock. The schema-driven SET list follows on the same line with its
                            // leading comma.
                            sb.Append(",Modi_Operator=@UserNo , Modi_OperatorTime = getdate()");
                            sb.AppendLine(updFilds.ToString());
                            sb.AppendLine("FROM Customer A ");
                            sb.AppendLine("INNER JOIN CteCust B ON A.Customer_ID = B.CustID");
                            sb.AppendLine("WHERE A.Customer_ID = @Customer_ID ");
                        }
                        else
                        {
                            // When adding, any existing row with the id is deleted first, so
                            // adding an existing id replaces it. The uploaded rows are stamped
                            // with @Customer_ID and then inserted through the schema column list,
                            // so the uploaded table must contain each of those columns.
                            sb.AppendLine("DELETE FROM Customer WHERE Customer_ID = @Customer_ID");
                            sb.AppendLine("");
                            sb.AppendLine("UPDATE A SET Customer_ID = @Customer_ID");
                            sb.AppendFormat("FROM {0} A ", tableTmpCustomer);
                            sb.AppendLine("");
                            sb.AppendLine(string.Format("INSERT INTO [Customer]({0},Modi_Operator, Modi_OperatorTime)", values));
                            sb.AppendLine(string.Format("SELECT {0},@UserNo,getdate() FROM {1}", values, tableTmpCustomer));
                            //如果新增客户时设置自动将该客户授权给该员工有修改或者只读权限
                            options = Generic.GetOptions("NewChannelAddAuthority").Trim();
                            if (options == "1")//读权限
                            {
                                sb.AppendLine(@"IF Not Exists( SELECT 1 FROM RightCust WHERE UserNo=@UserNo AND  (Customer_ID=N'全部' OR Customer_ID=@Customer_ID))
                                                  BEGIN
                                                    INSERT INTO RightCust VALUES(@UserNo,@Customer_ID)
                                                  END");
                            }
                            else if (options == "2")//写权限
                            {
                                sb.AppendLine(@"IF Not Exists( SELECT 1 FROM RightCustEdit WHERE UserNo=@UserNo AND  (Customer_ID=N'全部' OR Customer_ID=@Customer_ID))
                                                  BEGIN
                                                    INSERT INTO RightCustEdit VALUES(@UserNo,@Customer_ID)
                                                  END");
                            }
                            else if (options == "3")//读权限和写权限
                            {
                                sb.AppendLine(@"IF Not Exists( SELECT 1 FROM RightCust WHERE UserNo=@UserNo AND  (Customer_ID=N'全部' OR Customer_ID=@Customer_ID))
                                                  BEGIN
                                                    INSERT INTO RightCust VALUES(@UserNo,@Customer_ID)
                                                  END");
                                sb.AppendLine(@"IF Not Exists( SELECT 1 FROM RightCustEdit WHERE UserNo=@UserNo AND  (Customer_ID=N'全部' OR Customer_ID=@Customer_ID))
                                                  BEGIN
                                                    INSERT INTO RightCustEdit VALUES(@UserNo,@Customer_ID)
                                                  END");
                            }
                            else
                            {
                                options = string.Empty;
                            }
                        }
                        // userNo is never passed as null here, so ExecuteCustomerSaveSql always
                        // declares @UserNo, which both the update and the insert branches
                        // reference.
                        ExecuteCustomerSaveSql(db, conn, tran, sb, customerId, userNo ?? string.Empty);
                    }
                    //淘宝合伙人
                    if (!string.IsNullOrEmpty(tableTaobaoPartner))
                    {
                        // Each child section deletes the customer's rows, stamps the uploaded rows
                        // with @Customer_ID, and reinserts them. SELECT * requires the uploaded
                        // table to match the target columns in count and order. These calls pass
                        // no userNo, so their SQL must not use @UserNo.
                        sb.Clear();
                        sb.AppendLine("DELETE FROM CustomerTaobaoPartner WHERE Customer_ID = @Customer_ID");
                        sb.AppendLine("");
                        sb.AppendFormat("UPDATE {0} SET Customer_ID = @Customer_ID", tableTaobaoPartner);
                        sb.AppendLine("");
                        sb.AppendLine("INSERT INTO [CustomerTaobaoPartner]");
                        sb.AppendLine("SELECT * ");
                        sb.AppendFormat("FROM [{0}]", tableTaobaoPartner);
                        ExecuteCustomerSaveSql(db, conn, tran, sb, customerId);
                    }
                    //微信合伙人
                    if (!string.IsNullOrEmpty(tableWeiXinPartner))
                    {
                        // The WeiXin partner rows are replaced the same way, positionally through
                        // SELECT *.
                        sb.Clear();
                        sb.AppendLine("DELETE FROM CustomerWeiXinPartner WHERE Customer_ID = @Customer_ID");
                        sb.AppendLine("");
                        sb.AppendFormat("UPDATE {0} SET Customer_ID = @Customer_ID", tableWeiXinPartner);
                        sb.AppendLine("");
                        sb.AppendLine("INSERT INTO [CustomerWeiXinPartner]");
                        sb.AppendLine("SELECT * ");
                        sb.AppendFormat("FROM [{0}]", tableWeiXinPartner);
                        ExecuteCustomerSaveSql(db, conn, tran, sb, customerId);
                    }
                    //客户地址
                    if (!string.IsNullOrEmpty(tableTmpCustomerAddress))
                    {
                        // Address rows are fully replaced. An uploaded table with no rows still
                        // runs the delete and clears the customer's addresses.
                        sb.Clear();
                        sb.AppendLine("DELETE FROM CustomerAddress WHERE Customer_ID = @Customer_ID");
                        sb.AppendLine("");
                        sb.AppendFormat("UPDATE {0} SET Customer_ID = @Customer_ID", tableTmpCustomerAddress);
                        sb.AppendLine("");
                        sb.AppendLine("INSERT INTO [CustomerAddress]");
                        sb.AppendLine("SELECT * ");
                        sb.AppendFormat("FROM [{0}]", tableTmpCustomerAddress);
                        ExecuteCustomerSaveSql(db, conn, tran, sb, customerId);
                    }

                    //辅料折扣
                    if (!string.IsNullOrEmpty(tableTmpCustomerMachine))
                    {
                        // The CustomerMachine rows are replaced wholesale by the uploaded rows.
                        sb.Clear();
                        sb.AppendLine("DELETE FROM CustomerMachine WHERE Customer_ID = @Customer_ID");
                        sb.AppendLine("");
                        sb.AppendFormat("UPDATE {0} SET Customer_ID = @Customer_ID", tableTmpCustomerMachine);
                        sb.AppendLine("");
                        sb.AppendLine("INSERT INTO [CustomerMachine]");
                        sb.AppendLine("SELECT * ");
                        sb.AppendFormat("FROM [{0}]", tableTmpCustomerMachine);
                        ExecuteCustomerSaveSql(db, conn, tran, sb, customerId);
                    }

                    //品牌折扣
                    if (!string.IsNullOrEmpty(tableTmpCustomerBrandDiscount))
                    {
                        // Brand discount rows are replaced wholesale; the uploaded column order
                        // must match CustomerBrandDiscount.
                        sb.Clear();
                        sb.AppendLine("DELETE FROM CustomerBrandDiscount WHERE Customer_ID = @Customer_ID");
                        sb.AppendLine("");
                        sb.AppendFormat("UPDATE {0} SET Customer_ID = @Customer_ID", tableTmpCustomerBrandDiscount);
                        sb.AppendLine("");
                        sb.AppendLine("INSERT INTO [CustomerBrandDiscount]");
                        sb.AppendLine("SELECT * ");
                        sb.AppendFormat("FROM [{0}]", tableTmpCustomerBrandDiscount);
                        ExecuteCustomerSaveSql(db, conn, tran, sb, customerId);
                    }

                    //客户波段加点
                    if (!string.IsNullOrEmpty(tableTmpRGAdjustByBand))
                    {
                        // The RGAdjustByBand rows are replaced wholesale with the uploaded rows.
                        sb.Clear();
                        sb.AppendLine("DELETE FROM RGAdjustByBand WHERE Customer_ID = @Customer_ID");
                        sb.AppendLine("");
                        sb.AppendFormat("UPDATE {0} SET Customer_ID = @Customer_ID", tableTmpRGAdjustByBand);
                        sb.AppendLine("");
                        sb.AppendLine("INSERT INTO [RGAdjustByBand]");
                        sb.AppendLine("SELECT * ");
                        sb.AppendFormat("FROM [{0}]", tableTmpRGAdjustByBand);
                        ExecuteCustomerSaveSql(db, conn, tran, sb, customerId);
                    }

                    //品牌市场区域折扣
                    if (!string.IsNullOrEmpty(tableTmpCustomerBrandMarketPlaceDiscount))
                    {
                        // Market-place discount rows are replaced wholesale through SELECT *.
                        sb.Clear();
                        sb.AppendLine("DELETE FROM CustomerBrandMarketPlaceDiscount WHERE Customer_ID = @Customer_ID");
                        sb.AppendLine("");
                        sb.AppendFormat("UPDATE {0} SET Customer_ID = @Customer_ID", tableTmpCustomerBrandMarketPlaceDiscount);
                        sb.AppendLine("");
                        sb.AppendLine("INSERT INTO [CustomerBrandMarketPlaceDiscount]");
                        sb.AppendLine("SELECT * ");
                        sb.AppendFormat("FROM [{0}]", tableTmpCustomerBrandMarketPlaceDiscount);
                        ExecuteCustomerSaveSql(db, conn, tran, sb, customerId);
                    }

                    //客户账号信息
                    if (!string.IsNullOrEmpty(tableTmpCustomerAccounts))
                    {
                        sb.Clear();
                        sb.AppendLine("DELETE FROM CustomerAccounts WHERE Customer_ID = @Customer_ID");
                        sb.AppendLine("");
                        sb.AppendFormat("UPDATE {0} SET Customer_ID = @Customer_ID", tableTmpCustomerAccounts);
                        sb.AppendLine("");
                        // Here the columns are named explicitly and the key comes straight from
                        // @Customer_ID, so extra or reordered uploaded columns do not matter.
                        sb.AppendLine("INSERT INTO [CustomerAccounts](Customer_ID,Bank,Accounts,AccountsName)");
                        sb.AppendLine("SELECT @Customer_ID,Bank,Accounts,AccountsName ");
                        sb.AppendFormat("FROM [{0}]", tableTmpCustomerAccounts);
                        ExecuteCustomerSaveSql(db, conn, tran, sb, customerId);
                    }
                    //客户承运商信息
                    if (!string.IsNullOrEmpty(tableTmpCustomerFreightCorp))
                    {
                        sb.Clear();
                        sb.AppendLine("DELETE FROM CustomerFreightCorp WHERE Customer_ID = @Customer_ID");
                        sb.AppendLine("");
                        sb.AppendFormat("UPDATE {0} SET Customer_ID = @Customer_ID", tableTmpCustomerFreightCorp);
                        sb.AppendLine("");
                        // Only FreightCorp is read from the uploaded rows; the key is supplied
                        // from the parameter.
                        sb.AppendLine("INSERT INTO [CustomerFreightCorp](Customer_ID,FreightCorp)");
                        sb.AppendLine("SELECT @Customer_ID,FreightCorp ");
                        sb.AppendFormat("FROM [{0}]", tableTmpCustomerFreightCorp);
                        ExecuteCustomerSaveSql(db, conn, tran, sb, customerId);
                    }
                    //转移料号关联客户信息
                    if (!string.IsNullOrEmpty(tableTmpCustomerMovingSetting))
                    {
                        sb.Clear();
                        sb.AppendLine("DELETE FROM CustomerMovingSetting WHERE Customer_ID = @Customer_ID");
                        sb.AppendLine("");
                        sb.AppendFormat("UPDATE {0} SET Customer_ID = @Customer_ID", tableTmpCustomerMovingSetting);
                        sb.AppendLine("");
                        // Each uploaded LinkCustomer_ID becomes a row linked to this customer.
                        sb.AppendLine("INSERT INTO [CustomerMovingSetting](Customer_ID,LinkCustomer_ID)");
                        sb.AppendLine("SELECT @Customer_ID,LinkCustomer_ID ");
                        sb.AppendFormat("FROM [{0}]", tableTmpCustomerMovingSetting);
                        ExecuteCustomerSaveSql(db, conn, tran, sb, customerId);
                    }

                    //客户授权品牌信息
                    if (!string.IsNullOrEmpty(tableTmpCustomerBrand))
                    {
                        sb.Clear();
                        sb.AppendLine("DELETE FROM CustBrand WHERE Customer_ID = @Customer_ID");
                        sb.AppendLine("");
                        sb.AppendFormat("UPDATE {0} SET Customer_ID = @Customer_ID", tableTmpCustomerBrand);
                        sb.AppendLine("");
                        // The CustBrand rows are replaced positionally through SELECT *.
                        sb.AppendLine("INSERT INTO [CustBrand]");
                        sb.AppendLine("SELECT * ");
                        sb.AppendFormat("FROM [{0}]", tableTmpCustomerBrand);
                        ExecuteCustomerSaveSql(db, conn, tran, sb, customerId);
                    }

                    //客户非生产时间维护
                    if (!string.IsNullOrEmpty(tableTmpOffSeasonSetting))
                    {
                        sb.Clear();
                        sb.AppendLine("DELETE FROM OffSeasonSetting WHERE Customer_ID = @Customer_ID");
                        sb.AppendLine("");
                        sb.AppendFormat("UPDATE {0} SET Customer_ID = @Customer_ID", tableTmpOffSeasonSetting);
                        sb.AppendLine("");
                        // NEWID() gives each inserted row a fresh ID, so any ID values in the
                        // uploaded rows are discarded on every save.
                        sb.AppendLine("INSERT INTO [OffSeasonSetting](ID,Customer_ID,Brand,[Year],Category,Season,OverDate)");
                        sb.AppendLine("SELECT NEWID(),Customer_ID,Brand,[Year],Category,Season,OverDate");
                        sb.AppendFormat("FROM [{0}]", tableTmpOffSeasonSetting);
                        ExecuteCustomerSaveSql(db, conn, tran, sb, customerId);
                    }
                    //客户关系维护
                    if (!string.IsNullOrEmpty(tableTmpCustomerGroup))
                    {
                        // The CustomerGroup rows are replaced positionally through SELECT *.
                        sb.Clear();
                        sb.AppendLine("DELETE FROM CustomerGroup WHERE Customer_ID = @Customer_ID");
                        sb.AppendLine("");
                        sb.AppendFormat("UPDATE {0} SET Customer_ID = @Customer_ID", tableTmpCustomerGroup);
                        sb.AppendLine("");
                        sb.AppendLine("INSERT INTO [CustomerGroup]");
                        sb.AppendLine("SELECT * ");
                        sb.AppendFormat("FROM [{0}]", tableTmpCustomerGroup);
                        ExecuteCustomerSaveSql(db, conn, tran, sb, customerId);
                    }

                    //客户分享附比政策
                    if (!string.IsNullOrEmpty(tableTmpCustomerSharPolicy))
                    {
                        sb.Clear();
                        sb.AppendLine("DELETE FROM CustomerSharPolicy WHERE Customer_ID = @Customer_ID");
                        sb.AppendLine("");
                        sb.AppendFormat("UPDATE {0} SET Customer_ID = @Customer_ID", tableTmpCustomerSharPolicy);
                        sb.AppendLine("");
                        // The explicit column list lets the uploaded table hold extra columns, but
                        // it must contain these six.
                        sb.AppendLine("INSERT INTO [CustomerSharPolicy](PlatformID, Customer_ID, DiscountMax, DiscountMin, ShipperSharPercent, VIPAttributorSharPercent)");
                        sb.AppendLine("SELECT PlatformID, Customer_ID, DiscountMax, DiscountMin, ShipperSharPercent, VIPAttributorSharPercent ");
                        sb.AppendFormat("FROM [{0}]", tableTmpCustomerSharPolicy);
                        ExecuteCustomerSaveSql(db, conn, tran, sb, customerId);
                    }

                    // The task row is written inside the transaction, so it rolls back together
                    // with the save. isModify selects ChannelModify or ChannelAdd.
                    int taskID = Task.AddTask(db, conn, tran, "channel", customerId,isModify?Torvoza.Central.Task.TaskType.ChannelModify:Torvoza.Central.Task.TaskType.ChannelAdd);

                    tran.Commit();
                    tran = null;

                    // The task runs only after the commit. If it throws, tran is already null, so
                    // the catch rethrows without a rollback and the saved data stays.
                    CentralAPI.ExecuteTask(taskID);

                    // The returned id is the customerId argument, even when the modify path
                    // changed the stored key.
                    return customerId;

                }
                catch (Exception ex)
                {
                    // Rollback covers every batch in the transaction; an exception thrown before
                    // BeginTransaction reaches no catch here at all.
                    if (tran != null)
                        tran.Rollback();
                    throw ex;
                }
            }
        }

        /// <summary>
        /// 执行指定的保存客户资料子表的SQL语句。
        /// </summary>
        /// <param name="db">数据库实例</param>
        /// <param name="conn">数据库连接</param>
        /// <param name="tran">事务</param>
        /// <param name="sb">SQL语句</param>
        /// <param name="customerId">客户编号</param>
        /// <param name="userNo">操作员编号</param>
        private static void ExecuteCustomerSaveSql(Database db, DbConnection conn, DbTransaction tran, StringBuilder sb, string customerId, string userNo=null)
        {
            // The command is disposed after each batch, while the shared connection and
            // transaction stay open for the next section.
            using (DbCommand cmd = db.GetSqlStringCommand(sb.ToString()))
            {
                cmd.CommandText = sb.ToString();
                cmd.Connection = conn;
                cmd.Transaction = tran;
                db.AddInParameter(cmd, "@Customer_ID", DbType.AnsiString, customerId);
                // @UserNo is declared only for a non-null userNo, so batches run without it must
                // not reference @UserNo.
                if (userNo != null)
                {
                    db.AddInParameter(cmd, "@UserNo", DbType.AnsiString, userNo);
                }
                cmd.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Deletes the customer row and its fourteen child tables, the same set that Save writes,
        /// in one batch and one transaction; RightCust and the other rights tables are left as they
        /// are. The return value is what ExecuteNonQuery reports for the whole batch.
        /// </summary>
        public static int DeleteByID(string customerID, string userNo)
        {
            int intResult = 0;
            StringBuilder strBuilder = new StringBuilder();
            DbTransaction tran = null;
            Database db = DatabaseService.NewDatabase();
            using (DbConnection conn = db.CreateConnection())
            {
                conn.Open();
                // The transaction opens immediately after the connection, so a failure in any of
                // the deletes or in AddTask rolls back all of them.
                tran = conn.BeginTransaction();
                try
                {
                    strBuilder.Length = 0;
                    strBuilder.AppendLine("DELETE FROM Customer WHERE Customer_Id = @Customer_ID");
                    strBuilder.AppendLine("DELETE FROM CustomerAddress WHERE Customer_Id = @Customer_ID");
                    strBuilder.AppendLine("DELETE FROM CustomerMachine WHERE Customer_Id = @Customer_ID");
                    strBuilder.AppendLine("DELETE FROM CustomerBrandDiscount WHERE Customer_Id = @Customer_ID");
                    strBuilder.AppendLine("DELETE FROM RGAdjustByBand WHERE Customer_Id = @Customer_ID");
                    strBuilder.AppendLine("DELETE FROM CustomerBrandMarketPlaceDiscount WHERE Customer_Id = @Customer_ID");
                    strBuilder.AppendLine("DELETE FROM CustomerAccounts WHERE Customer_Id = @Customer_ID");
                    strBuilder.AppendLine("DELETE FROM CustomerFreightCorp WHERE Customer_Id = @Customer_ID");
                    strBuilder.AppendLine("DELETE FROM CustomerMovingSetting WHERE Customer_Id = @Customer_ID");
                    strBuilder.AppendLine("DELETE FROM CustBrand WHERE Customer_Id = @Customer_ID");
                    strBuilder.AppendLine("DELETE FROM OffSeasonSetting WHERE Customer_Id = @Customer_ID");
                    strBuilder.AppendLine("DELETE FROM CustomerGroup WHERE Customer_Id = @Customer_ID");
                    strBuilder.AppendLine("DELETE FROM CustomerTaobaoPartner WHERE Customer_Id = @Customer_ID");
                    strBuilder.AppendLine("DELETE FROM CustomerWeiXinPartner WHERE Customer_Id = @Customer_ID");
                    strBuilder.AppendLine("DELETE FROM CustomerSharPolicy WHERE Customer_Id = @Customer_ID");
                    DbCommand Command = db.GetSqlStringCommand(strBuilder.ToString());
                    db.AddInParameter(Command, "Customer_ID", DbType.AnsiString, customerID);
                    Command.Connection = conn;
                    Command.Transaction = tran;
                    intResult = Command.ExecuteNonQuery();
                    // The ChannelDelete task is recorded in the same transaction as the deletes,
                    // so it exists only if they commit.
                    int taskID = Task.AddTask(db, conn, tran, "channel", customerID, Task.TaskType.ChannelDelete);
                    tran.Commit();
                    tran = null;
                    // The task runs after the commit; an exception here leaves the deletes
                    // committed and is rethrown with no rollback.
                    CentralAPI.ExecuteTask(taskID);
                }
                catch (Exception ex)
                {
                    if (tran != null)
                        tran.Rollback();
                    tran = null;
                    throw ex;
                }
            }
            // intResult keeps the value read before the task ran, because an exception after the
            // commit is rethrown instead of returning.
            return intResult;
        }
    #endregion
    }
}
