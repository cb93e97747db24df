/*
 * Reads, checks and writes warehouse master rows and the user rights tied to them, building SQL
 * text by hand and running it through the Enterprise Library Database object that
 * DatabaseService.NewDatabase supplies. Plain reads each open their own command, while Save,
 * DeleteByID and SaveWarehouseRight wrap their writes in one transaction; Save and DeleteByID also
 * record a task inside that transaction and run it after commit. The search and find builders turn
 * a condition table of ID/DATA rows into AND clauses with named parameters. Several methods copy
 * DataTables into temporary tables or fill them with SELECT INTO, so every later statement that
 * reads those tables runs on the same open connection. Optional columns such as OrganizationID,
 * ChannelID and AccountCustomer_ID are probed with Generic.ExistColumn before each query, so one
 * SQL shape serves schemas with or without them.
 */
using Torvoza.Core;
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using System.Data.Common;
using Microsoft.Practices.EnterpriseLibrary.Data;
using Torvoza.Central;

namespace Torvoza.Fgs.DAL
{
    /// <summary>
    /// 仓库相关操作数据库表【Warehouse】
    /// </summary>
    public class Warehouse
    {
        /// <summary>
        /// 取得全部数据
        /// </summary>
        /// <returns>DataSet</returns>
        public static DataSet SelectAll()
        {
            StringBuilder strSql = new StringBuilder();
            // Probing the schema lets the same method run whether or not Warehouse has an
            // OrganizationID column; when the column is absent, neither the extra select item nor
            // its join is emitted, and the query reduces to SELECT A.* FROM Warehouse A.
            bool isExistOrganization = DAL.Generic.ExistColumn("Warehouse","OrganizationID");
            strSql.Length = 0;
            strSql.AppendLine(string.Format("SELECT A.* {0}", isExistOrganization ? ",RO.Organization" : ""));
            strSql.AppendLine(" FROM Warehouse A ");
            // LEFT JOIN keeps warehouses whose OrganizationID is null or has no RightOrganization
            // row; they come back with a null Organization instead of being dropped.
            if (isExistOrganization) strSql.AppendLine(" LEFT JOIN RightOrganization RO ON A.OrganizationID = RO.ID");
            Database database = DatabaseService.NewDatabase();
            DbCommand dbCommand = database.GetSqlStringCommand(strSql.ToString());
            return database.ExecuteDataSet(dbCommand);
        }

        public static DataSet SelectAllByRight(string userNo, bool editRight)
        {
            StringBuilder strSql = new StringBuilder();
            bool isExistOrganization = DAL.Generic.ExistColumn("Warehouse", "OrganizationID");
            strSql.Length = 0;
            strSql.AppendLine(string.Format("SELECT a.* {0} ", isExistOrganization ? ",RO.Organization" : ""));
            strSql.AppendLine("FROM Warehouse a");
            if (isExistOrganization) strSql.AppendLine(" LEFT JOIN RightOrganization RO ON a.OrganizationID = RO.ID ");
            // This starting value is always replaced, because C# requires the callee to assign an
            // out argument before returning; the table actually joined comes from
            // ExistsAllRightForWarehouse.
            string tableName = "RightWare";
            if (!Generic.ExistsAllRightForWarehouse(userNo, editRight, out tableName))
            {
                // The table name is bracketed and formatted into the text because an identifier
                // cannot be bound as a parameter. Being an INNER JOIN, a warehouse appears once
                // for each matching row the rights table holds for the user.
                strSql.AppendFormat("INNER JOIN [{0}] b ON a.Warehouse_No=b.Warehouse_No", tableName);
                strSql.AppendLine();
                strSql.AppendLine("WHERE b.UserNo=@UserNo");
            }

            Database database = DatabaseService.NewDatabase();
            DbCommand dbCommand = database.GetSqlStringCommand(strSql.ToString());
            // @UserNo is bound in both branches; when the full-rights branch left no reference to
            // it in the SQL, the parameter simply goes unused.
            database.AddInParameter(dbCommand, "UserNo", DbType.AnsiString, userNo);
            return database.ExecuteDataSet(dbCommand);
        }

        /// <summary>
        /// 按照主键取得数据
        /// </summary>
        /// <param name="warehouse_No">仓库编号</param>
        /// <returns>DataSet</returns>
        public static DataSet SelectByID(string warehouse_No)
        {
            // Each optional column adds a select item and its join together, so the pairs must
            // stay matched: ChannelID and AccountCustomer_ID each join Customer under their own
            // alias (b and c) to expose Abbrev, and OrganizationID joins RightOrganization as RO.
            DataSet ds = null;
            bool ExistsOrganizationID = DAL.Generic.ExistColumn("Warehouse", "OrganizationID");
            bool ExistsChannelID = DAL.Generic.ExistColumn("Warehouse", "ChannelID");
            bool ExistsAccountCustomerID = DAL.Generic.ExistColumn("Warehouse", "AccountCustomer_ID");

            StringBuilder strSql = new StringBuilder();
            // Company and both user lookups use LEFT JOIN, so a warehouse with a missing company,
            // creator or modifier still returns, with nulls in Company_Abv, Company_Na,
            // OperatorName or Modi_OperatorName.
            strSql.AppendLine("SELECT a.*, CP.Company_Abv, CP.Company_Na");
            strSql.AppendLine(" ,op.UserName AS OperatorName, mp.UserName AS Modi_OperatorName");
            if (ExistsOrganizationID) strSql.AppendLine(", RO.Organization");
            if (ExistsChannelID) strSql.AppendLine(", b.Abbrev AS ChannelAbv");
            if (ExistsAccountCustomerID) strSql.AppendLine(", c.Abbrev As AccountCustomerAbv");

            strSql.AppendLine("FROM Warehouse a");
            strSql.AppendLine("     LEFT JOIN Company CP ON a.Company_ID = CP.Company_ID");
            if (ExistsChannelID) strSql.AppendLine("     LEFT JOIN Customer b ON a.ChannelID = b.Customer_ID");
            if (ExistsAccountCustomerID) strSql.AppendLine("     LEFT JOIN Customer c ON a.AccountCustomer_ID = c.Customer_ID");
            if (ExistsOrganizationID) strSql.AppendLine("     LEFT JOIN RightOrganization RO ON A.OrganizationID = RO.ID");
            // [Right] is joined twice under different aliases, once on Operator and once on
            // Modi_Operator, so both user names come from the same table in one row.
            strSql.AppendLine("     LEFT JOIN [Right] op ON op.UserNo=a.Operator");
            strSql.AppendLine("     LEFT JOIN [Right] mp ON mp.UserNo=a.Modi_Operator");
            strSql.AppendLine("WHERE a.Warehouse_No = @Warehouse_No");
            // A second SELECT in the same batch returns the warehouse's bank account rows, so the
            // command yields two result sets that land in Tables[0] and Tables[1]; both statements
            // share the single @Warehouse_No parameter.
            strSql.AppendLine("SELECT a.ID, a.Warehouse_No, a.Bank, a.Accounts, a.AccountsName");
            strSql.AppendLine("     FROM WarehouseAccounts a");
            strSql.AppendLine("     WHERE a.Warehouse_No = @Warehouse_No");
            Database database = DatabaseService.NewDatabase();
            DbCommand dbCommand = database.GetSqlStringCommand(strSql.ToString());

            database.AddInParameter(dbCommand, "Warehouse_No", DbType.AnsiString, warehouse_No);
            ds = DatabaseService.ExecuteDataSetWithKey(dbCommand);
            // The result tables are renamed so callers can address them by name; Save looks up
            // ds.Tables["Warehouse"] and ds.Tables["WarehouseAccounts"], so these names must stay
            // in step with it.
            ds.Tables[0].TableName = "Warehouse";
            ds.Tables[1].TableName = "WarehouseAccounts";
            
            return ds;
        }

        /// <summary>
        /// 根据Primary Key判断数据是否已经存在
        /// </summary>
        /// <param name="warehouse_No">需要判断的仓库编号</param>
        /// <returns>True: Exists; False: Not Exists</returns>
        public static bool ExistsByID(string warehouse_No)
        {
            string strSql = "SELECT COUNT(*) FROM Warehouse WHERE Warehouse_No=@Warehouse_No";
            Database database = DatabaseService.NewDatabase();
            DbCommand dbCommand = database.GetSqlStringCommand(strSql);

            database.AddInParameter(dbCommand, "Warehouse_No", DbType.AnsiString, warehouse_No);
            // COUNT(*) always yields a number, so an unknown warehouse number gives 0 and false,
            // and any count above zero gives true.
            return DataConvert.ToInt(database.ExecuteScalar(dbCommand)) > 0;
        }

        /// <summary>
        /// 根据仓库编号删除一条数据
        /// </summary>
        /// <param name="warehouse_No">仓库编号</param>
        public static int DeleteByID(string warehouse_No,string userNo)
        {
            // Deletes the warehouse and its account rows in one transaction, records a delete task
            // inside that same transaction, and runs the task only after commit. On any failure
            // before commit the transaction is rolled back and the exception rethrown, so neither
            // the deletes nor the task record survive alone.
            int rtn = 0;
            DbTransaction tran = null;
            Database database = DatabaseService.NewDatabase();
            StringBuilder strSql = new StringBuilder();
            using (DbConnection conn = database.CreateConnection())
            {
                conn.Open();
                tran = conn.BeginTransaction();
                try
                {
                    strSql.Clear();
                    // Both DELETE statements go into one command text sharing @Warehouse_No, so
                    // they run as one batch inside the transaction; rtn is the row count
                    // ExecuteNonQuery reports for that whole batch, not only for the Warehouse
                    // row.
                    strSql.AppendLine("DELETE FROM Warehouse WHERE Warehouse_No = @Warehouse_No");
                    strSql.AppendLine("DELETE FROM WarehouseAccounts WHERE Warehouse_No = @Warehouse_No");
                    DbCommand com = database.GetSqlStringCommand(strSql.ToString());

                    database.AddInParameter(com, "Warehouse_No", DbType.AnsiString, warehouse_No);
                    // Attaching the open connection and the transaction enlists this command in
                    // the transaction, so its deletes commit or roll back with the task record
                    // added next.
                    com.Connection = conn;
                    com.Transaction = tran;
                    rtn = com.ExecuteNonQuery();

                    // Task.AddTask receives the same database, connection and transaction, so the
                    // task row commits or rolls back with the deletes; its number is kept to run
                    // the task once the commit succeeds.
                    int taskTaskNo = Task.AddTask(database, conn, tran, "warehouse", warehouse_No, Task.TaskType.Delete);

                    tran.Commit();
                    // Clearing tran right after Commit keeps the catch block from calling Rollback
                    // on a committed transaction if CentralAPI.ExecuteTask throws; that exception
                    // is still rethrown, but the deletion stays committed.
                    tran = null;
                    //执行任务(非事务内执行)
                    CentralAPI.ExecuteTask(taskTaskNo);

                }
                catch (Exception exp)
                {
                    // tran is null before BeginTransaction and again after Commit, so Rollback is
                    // called only for a transaction that is still open.
                    if (tran != null)
                        tran.Rollback();
                    tran = null;
                    throw exp;
                }
            }
            return rtn;
        }

        /// <summary>
        /// 保存数据
        /// </summary>
        /// <param name="ds">数据集</param>
        /// <param name="isModify">True:modify,False:add</param>
        public static string Save(DataSet ds, bool isModify, string warehouse_No, string userNo)
        {
            // AcceptChanges removes rows in the Deleted state and marks the rest unchanged, so an
            // account row the caller deleted is gone from WarehouseAccounts before the tables are
            // handed to DataTableToSqlTmpTable.
            ds.AcceptChanges();
            StringBuilder strSql = new StringBuilder();
            DataTable dtWarehouse = ds.Tables["Warehouse"];

            // Each probe decides whether one optional column is written. In the insert branch the
            // same fields string is appended to both the column list and the select list, which
            // keeps their positions aligned.
            bool ExistsOrganizationID = DAL.Generic.ExistColumn("Warehouse", "OrganizationID");
            bool ExistsChannelID = DAL.Generic.ExistColumn("Warehouse", "ChannelID");
            bool ExistsAccountCustomerID = DAL.Generic.ExistColumn("Warehouse", "AccountCustomer_ID");
            bool ExistsExternalWarehouseNo = DAL.Generic.ExistColumn("Warehouse", "ExternalWarehouse_No");

            // update or insert

            DbTransaction tran = null;
            Database database = DatabaseService.NewDatabase();
            using (DbConnection conn = database.CreateConnection())
            {
                conn.Open();

                try
                {
                    // Both tables are copied onto this open connection before the transaction
                    // starts; their generated names are spliced into the SQL below, so the
                    // statement has to run on this same conn.
                    string tableName = DatabaseService.DataTableToSqlTmpTable(database, conn, dtWarehouse);
                    string strAccountTableName = DatabaseService.DataTableToSqlTmpTable(database, conn, ds.Tables["WarehouseAccounts"]);
                    // Example: with ChannelID and OrganizationID present and the other two absent,
                    // fields becomes ",ChannelID ,OrganizationID " and updateFields ",ChannelID =
                    // b.ChannelID ,OrganizationID = b.OrganizationID "; each piece starts with a
                    // comma so it can follow the fixed column lists directly.
                    string fields = string.Empty;
                    string updateFields = string.Empty;
                    if (ExistsChannelID)
                    {
                        fields += ",ChannelID ";
                        updateFields += ",ChannelID = b.ChannelID ";
                    }
                    if (ExistsAccountCustomerID)
                    {
                        fields += ",AccountCustomer_ID ";
                        updateFields += ",AccountCustomer_ID = b.AccountCustomer_ID ";
                    }
                    if (ExistsOrganizationID)
                    {
                        fields += ",OrganizationID ";
                        updateFields += ",OrganizationID = b.OrganizationID ";
                    }
                    if (ExistsExternalWarehouseNo)
                    {
                        fields += ", ExternalWarehouse_No ";
                        updateFields += ", ExternalWarehouse_No = b.ExternalWarehouse_No ";
                    }

                    // The update joins the live row to the temporary copy on Warehouse_No and also
                    // filters on @Warehouse_No, so the temporary row must carry the same number
                    // passed as warehouse_No or nothing is updated. Operator and InPut_Date are
                    // left as they were; only the modifier and modification time are stamped.
                    if (isModify)
                    {
                        strSql.Length = 0;
                        strSql.AppendLine(" UPDATE A SET Warehouse_Na = B.Warehouse_Na, Address = B.Address");
                        strSql.AppendLine("      , Tele = B.Tele, Zipcode = B.Zipcode, Keyman = B.Keyman, Tag = B.Tag");
                        strSql.AppendLine("      , E_mail = B.E_mail, Region = B.Region, Fax = B.Fax, AllowMinusStock = B.AllowMinusStock");
                        strSql.AppendLine("      , ShutOut = B.ShutOut, Company_ID = B.Company_ID, Item = B.Item, RepOffice_ID = B.RepOffice_ID, WareGroup = B.WareGroup");
                        // Append rather than AppendLine keeps updateFields on the same SET list;
                        // the following Custom fragment also begins with a comma, so the list
                        // stays valid whether or not any optional column exists.
                        strSql.Append("    ,Modi_Operator = @UserNo, Modi_OperatorTime = GETDATE()");
                        strSql.AppendLine(updateFields);
                        // All twenty Custom columns are copied in both branches, so the temporary
                        // Warehouse table must contain every one of them.
                        strSql.AppendFormat(", Custom1 = b.Custom1, Custom2 = b.Custom2, Custom3 = b.Custom3, Custom4 = b.Custom4, Custom5 = b.Custom5, Custom6 = b.Custom6, Custom7 = b.Custom7, Custom8 = b.Custom8, Custom9 = b.Custom9, Custom10 = b.Custom10 \n");
                        strSql.AppendFormat(", Custom11 = b.Custom11, Custom12 = b.Custom12, Custom13 = b.Custom13, Custom14 = b.Custom14, Custom15 = b.Custom15, Custom16 = b.Custom16, Custom17 = b.Custom17, Custom18 = b.Custom18, Custom19 = b.Custom19, Custom20 = b.Custom20 \n");
                        strSql.AppendLine(" FROM Warehouse A");
                        strSql.AppendLine("      INNER JOIN [" + tableName + "] B ON A.Warehouse_No = B.Warehouse_No");
                        strSql.AppendLine(" WHERE A.Warehouse_No = @Warehouse_No");
                    }
                    else
                    {
                        // Every row of the temporary Warehouse table is inserted, with Operator
                        // and Modi_Operator both set to @UserNo and InPut_Date and
                        // Modi_OperatorTime both set to GETDATE().
                        strSql.Length = 0;
                        strSql.AppendLine(" INSERT INTO Warehouse( Warehouse_No,Warehouse_Na,Address,Tele,Zipcode,Keyman,Tag,E_mail,Region,Fax,");
                        strSql.AppendLine("                        AllowMinusStock,ShutOut,Company_ID,Item,RepOffice_ID,WareGroup" + fields);
                        // These appends add no line break; each fragment opens with spaces and a
                        // comma, so the concatenated column list still parses as one list.
                        strSql.AppendFormat("    ,Operator,InPut_Date,Modi_Operator,Modi_OperatorTime",userNo);
                        strSql.AppendFormat("    ,Custom1,Custom2,Custom3,Custom4,Custom5,Custom6,Custom7,Custom8,Custom9,Custom10");
                        strSql.AppendFormat("    ,Custom11,Custom12,Custom13,Custom14,Custom15,Custom16,Custom17,Custom18,Custom19,Custom20)");
                        strSql.AppendLine(" SELECT Warehouse_No,Warehouse_Na,Address,Tele,Zipcode,Keyman,Tag,E_mail,Region,Fax,AllowMinusStock,");
                        strSql.AppendLine("        ShutOut,Company_ID,Item,RepOffice_ID,WareGroup" + fields);
                        strSql.Append("    ,@UserNo,GETDATE(),@UserNo,GETDATE()");
                        strSql.AppendFormat("    ,Custom1,Custom2,Custom3,Custom4,Custom5,Custom6,Custom7,Custom8,Custom9,Custom10");
                        strSql.AppendFormat("    ,Custom11,Custom12,Custom13,Custom14,Custom15,Custom16,Custom17,Custom18,Custom19,Custom20");
                        strSql.AppendLine(" FROM [" + tableName + "]");
                    }
                    // Accounts are replaced wholesale: every existing account row for the
                    // warehouse is deleted, then every row of the temporary account table is
                    // inserted under @Warehouse_No, whatever Warehouse_No those rows carried. An
                    // empty account table leaves the warehouse with no accounts.
                    strSql.AppendLine("DELETE WarehouseAccounts WHERE Warehouse_No = @Warehouse_No");
                    strSql.AppendLine("INSERT INTO WarehouseAccounts( Warehouse_No, Bank, Accounts, AccountsName ) ");
                    strSql.AppendLine("SELECT @Warehouse_No, a.Bank, a.Accounts, a.AccountsName");
                    strSql.AppendFormat("   FROM [{0}] a \n", strAccountTableName);
                    
                    // The transaction begins only after the temporary tables and SQL are prepared,
                    // so it covers the warehouse write, the account replacement and the task
                    // record.
                    tran = conn.BeginTransaction();
                    DbCommand dbCommand = database.GetSqlStringCommand(strSql.ToString());
                    database.AddInParameter(dbCommand, "Warehouse_No", DbType.AnsiString, warehouse_No);
                    database.AddInParameter(dbCommand, "UserNo", DbType.AnsiString, userNo);
                    dbCommand.Connection = conn;
                    dbCommand.Transaction = tran;
                    dbCommand.ExecuteNonQuery();

                    // The task type follows isModify, Modify for an update and Add for an insert,
                    // and is recorded inside the transaction so it commits with the data.
                    int taskTaskNo = Task.AddTask(database, conn, tran, "warehouse", warehouse_No, isModify ? Task.TaskType.Modify : Task.TaskType.Add);

                    tran.Commit();
                    // As in DeleteByID, tran is cleared before ExecuteTask, so a failure in the
                    // task is rethrown without attempting to roll back the committed save.
                    tran = null;
                    //执行任务(非事务内执行)
                    CentralAPI.ExecuteTask(taskTaskNo);

                    tran = null;
                }
                catch (Exception exp)
                {
                    if (tran != null)
                        tran.Rollback();
                    tran = null;
                    throw exp;
                }
            }

            // Returns the warehouse number exactly as it was passed in; nothing in the SQL
            // generates or changes it.
            return warehouse_No;
        }

        #region Find
        /// <summary>
        /// Turns a condition table of ID/DATA rows into AND clauses and parameters, plus, for users
        /// other than SYSTEM, a WITH header defining WarehouseData. A caller places headerString
        /// before its SELECT and appends conditionString after a WHERE that already has a first
        /// term. A null table returns an empty list with both strings empty.
        /// </summary>
        protected static ParameterList GetFindCondition(DataTable dtFindCondition, out string conditionString, out string headerString)
        {
            // The system option must equal "1" for warehouses of the user's organization to join
            // the WarehouseData union.
            bool isRightControl = Generic.GetOptions("isRightControl") == "1";

            ParameterList parameters = new ParameterList();
            conditionString = string.Empty;
            headerString = string.Empty;

            if (dtFindCondition == null)
                return parameters;
            StringBuilder headerSQLString = new StringBuilder();
            string userNo = "";
            StringBuilder sbWhere = new StringBuilder();
            // Values that steer several cases are read before the loop: the user number, whether
            // the edit rights table applies, whether an organizationid condition is present, and
            // whether a SYSTEM user should still be checked.
            DataRow[] dr = dtFindCondition.Select("ID = '__UserNo'");
            if (dr.Length != 0)
            {
                userNo = dr[0]["Data"].ToString();
            }
            string tableName = "rightWare";
            DataRow[] iseditRow = dtFindCondition.Select("ID = 'IsEditRight'");
            if (iseditRow.Length != 0)
            {
                // Convert.ToInt32 throws on a non-numeric IsEditRight value; any positive number
                // selects rightWareEdit, while zero or a negative number keeps rightWare.
                if (System.Convert.ToInt32(iseditRow[0]["Data"].ToString()) > 0)
                {
                    tableName = "rightWareEdit";
                }
            }
            bool existsRightOrg = false;
            bool checkSuperRight = false;
            DataRow[] drOrg = dtFindCondition.Select("ID = 'organizationid'");
            // Only the presence of an organizationid row counts here, not its value; it is
            // combined with isRightControl when the header is built.
            if (drOrg.Length != 0) existsRightOrg = true;
            drOrg = dtFindCondition.Select("ID = 'CheckSuperRight'");
            if (drOrg.Length != 0) checkSuperRight = drOrg[0]["Data"].ToString() == "1" ? true : false;

            foreach (DataRow row in dtFindCondition.Rows)
            {
                string id = row["ID"].ToString().ToLower();
                object values = row["DATA"];
                // CompareType is optional: without the column, or with any value other than 1,
                // text conditions use LIKE and v is wrapped as "%v%"; with 1 they use = and the
                // raw text. For example "north" with CompareType 0 binds "%north%".
                int compareType = 0;
                if (dtFindCondition.Columns.Contains("CompareType"))
                {
                    compareType = Torvoza.Core.ConvertService.ConvertToInt(row["CompareType"]);
                }
                string v = Torvoza.Core.ConvertService.ConvertToString(values);
                string compareString = "LIKE";
                if (compareType == 1)
                {
                    compareString = "=";
                }
                else
                {
                    v = "%" + v + "%";
                }
                switch (id)
                {
                    case "__userno":
                        // SYSTEM is matched in any letter case. For it no header is built, and a
                        // rights filter is added only when CheckSuperRight is "1"; a warehouse
                        // then passes if the rights table holds its number or the '全部' row for the
                        // user.
                        if (values.ToString().ToUpper() == "SYSTEM")
                        {
                            if (checkSuperRight)
                            {
                                sbWhere.AppendLine(" AND EXISTS (SELECT 1 FROM [" + tableName + "] rw WHERE (a.Warehouse_No = rw.Warehouse_No OR rw.Warehouse_No = '全部') AND rw.UserNo = @UserNo)");
                                parameters.Add("UserNo", DbType.AnsiString, values.ToString());
                            }
                        }
                        else
                        {
                            // For any other user, WarehouseData is the union of their
                            // organization's warehouses (when enabled), their explicit rows other
                            // than '全部', and every warehouse when they hold a '全部' row; UNION
                            // removes duplicates, and the filter keeps only warehouses found in
                            // WarehouseData.
                            headerSQLString.Length = 0;
                            headerSQLString.AppendLine(" WITH WarehouseData AS ( ");
                            if (existsRightOrg & isRightControl)
                            {
                                headerSQLString.AppendLine("      SELECT S.Warehouse_No FROM Warehouse S ");
                                headerSQLString.AppendLine("      WHERE EXISTS(SELECT 1 FROM [Right] R WHERE S.OrganizationID = R.OrganizationID AND R.UserNo = @UserNo)");
                                headerSQLString.AppendLine("      UNION  ");
                            }
                            headerSQLString.AppendLine("      SELECT Warehouse_No FROM " + tableName + " RS ");
                            headerSQLString.AppendLine("      WHERE RS.Warehouse_No <> '全部'");
                            headerSQLString.AppendLine("      AND RS.UserNo = @UserNo");
                            headerSQLString.AppendLine("      UNION  ");
                            headerSQLString.AppendLine("      SELECT S.Warehouse_No FROM Warehouse S , " + tableName + " RS");
                            headerSQLString.AppendLine("      WHERE RS.UserNo = @UserNo");
                            headerSQLString.AppendLine("      AND RS.Warehouse_No = '全部'");
                            headerSQLString.AppendLine(" )");
                            headerSQLString.AppendLine("");
                            headerString = headerSQLString.ToString();
                            parameters.Add("UserNo", DbType.AnsiString, values.ToString());

                            sbWhere.AppendLine(" AND EXISTS(SELECT 1 FROM WarehouseData SD WHERE a.Warehouse_No = SD.Warehouse_No) ");
                        }
                        break;
                    // The clause reads RootNodeCTE, which headerString does not declare, so the
                    // SQL that uses this condition must define that CTE and bind @ChannelID1;
                    // nothing is added when the user has no channel.
                    case "isagent":
                        if (values.ToString() == "1")
                        {
                            string strchannelId = Regent.Business.RightBusiness.GetChannelByUserNo(userNo);
                            if (strchannelId != "")
                            {
                                sbWhere.AppendLine(" AND  ISNULL(a.ChannelID, '') IN (SELECT Customer_ID FROM RootNodeCTE)");
                                parameters.Add("ChannelID1", DbType.AnsiString, strchannelId);
                            }
                        }
                        break;
                    case "warehouse_no":
                        // Number, name, address, region, key man, telephone, company and group
                        // follow the compareString and v chosen above.
                        sbWhere.AppendLine(string.Format("  AND a.Warehouse_No {0} @Warehouse_No ", compareString));
                        parameters.Add("Warehouse_No", DbType.AnsiString, v);
                        break;
                    case "warehouse_na":
                        sbWhere.AppendLine(string.Format("  AND a.Warehouse_Na {0} @Warehouse_Na", compareString));
                        parameters.Add("Warehouse_Na", DbType.AnsiString, v);
                        break;
                    case "channelid":
                        // ChannelID is always an exact match on the raw value, whatever
                        // CompareType says.
                        sbWhere.AppendLine(" AND a.ChannelID = @ChannelID");
                        parameters.Add("ChannelID", DbType.AnsiString, values);
                        break;
                    case "address":
                        sbWhere.AppendLine(string.Format("  AND a.Address {0} @Address", compareString));
                        parameters.Add("Address", DbType.AnsiString, v);
                        break;
                    case "region":
                        sbWhere.AppendLine(string.Format("  AND a.Region {0} @Region", compareString));
                        parameters.Add("Region", DbType.AnsiString, v);
                        break;
                    case "keyman":
                        sbWhere.AppendLine(string.Format("  AND a.KeyMan {0} @KeyMan", compareString));
                        parameters.Add("KeyMan", DbType.AnsiString, v);
                        break;
                    case "tele":
                        sbWhere.AppendLine(string.Format("  AND a.Tele {0} @Tele", compareString));
                        parameters.Add("Tele", DbType.AnsiString, v);
                        break;
                    case "company_id":
                        sbWhere.AppendLine(string.Format("  AND a.Company_id {0} @Company_id ", compareString));
                        parameters.Add("Company_id", DbType.AnsiString, v);
                        break;
                    case "company_abv":
                        // Company_Abv binds the raw value under LIKE, so the caller supplies any
                        // wildcards; CompareType has no effect here.
                        sbWhere.AppendLine(" AND EXISTS (SELECT 1 FROM Company WHERE Company_ID = a.Company_ID AND Company_Abv LIKE @Company_Abv)");
                        parameters.Add("Company_Abv", DbType.AnsiString, values);
                        break;
                    case "shutout":
                        sbWhere.AppendLine(" AND a.[ShutOut] = @ShutOut");
                        // ShutOut is bound as Int32 in this builder.
                        parameters.Add("ShutOut", DbType.Int32, values);
                        break;
                    case "waregroup":
                        sbWhere.AppendLine(string.Format("  AND a.[WareGroup] {0} @WareGroup", compareString));
                        parameters.Add("WareGroup", DbType.AnsiString, v);
                        break;
                    case "organizationid":
                        // Skipped when the value is empty. The cast lets OrganizationID be matched
                        // with LIKE as text; with CompareType 0, v is already "%x%", so the extra
                        // wrapping gives "%%x%%", which matches the same rows.
                        if (!string.IsNullOrEmpty(v))
                        {
                            sbWhere.AppendLine(" AND CAST(a.OrganizationID AS VARCHAR(64)) LIKE @OrganizationID ");
                            parameters.Add("OrganizationID", DbType.AnsiString, "%" + v + "%");
                        }
                        break;
                    case "organization":
                        // Refers to alias RO, so the caller's query must join RightOrganization
                        // under that alias.
                        sbWhere.AppendLine(string.Format("  AND RO.Organization {0} @Organization ", compareString));
                        parameters.Add("Organization", DbType.AnsiString, v);
                        break;
                    default:
                        break;
                }
            }

            conditionString = sbWhere.ToString();
            return parameters;
        }
        #endregion Find

        /// <summary>
        /// 获得【仓库】对应的往来单位ID
        /// </summary>
        /// <returns>ChannelID</returns>
        public static string GetChannelID(string warehouse_No)
        {
            // Reads the warehouse's ChannelID; ExecuteScalar returns null when no row matches, and
            // DataConvert.ToString turns whatever came back into the returned text.
            string strSql = "SELECT ChannelID FROM Warehouse WHERE Warehouse_No = @Warehouse_No";
            Database database = DatabaseService.NewDatabase();
            DbCommand dbCommand = database.GetSqlStringCommand(strSql);

            database.AddInParameter(dbCommand, "Warehouse_No", DbType.AnsiString, warehouse_No);
            return DataConvert.ToString(database.ExecuteScalar(dbCommand));
        }

        /// <summary>
        /// 获得【仓库】对应的往来单位对应的上级ID
        /// </summary>
        /// <returns>ChannelID</returns>
        public static string GetParentChannelID(string warehouse_No)
        {
            StringBuilder strSql = new StringBuilder();
            // Body
            strSql.Length = 0;
            // Finds the Customer row that the warehouse's ChannelID points to and returns its
            // ParentChannelID; a warehouse without a channel, or with a channel missing from
            // Customer, matches no row.
            strSql.AppendLine(" SELECT  ParentChannelID");
            strSql.AppendLine(" FROM    Customer a");
            strSql.AppendLine(" WHERE   EXISTS ( SELECT 1");
            strSql.AppendLine("                  FROM   Warehouse");
            strSql.AppendLine("                  WHERE  ChannelID = a.Customer_id");
            strSql.AppendLine("                    AND Warehouse_No = @Warehouse_No )");

            Database database = DatabaseService.NewDatabase();
            DbCommand dbCommand = database.GetSqlStringCommand(strSql.ToString());
            database.AddInParameter(dbCommand, "Warehouse_No", DbType.AnsiString, warehouse_No);
            return DataConvert.ToString(database.ExecuteScalar(dbCommand));
        }

        /// <summary>
        /// 根据仓库编号获取相同往来单位的仓库数据
        /// </summary>
        public static DataSet SelectSameChannelDataByID(string warehouse_No, string userNo, bool editRight)
        {
            // The edit rights table is used only when editRight is set and RightWareEdit exists;
            // otherwise browse rights from RightWare apply.
            string strTable = "RightWare";
            if (editRight && Generic.ExistsTable("RightWareEdit"))
            {
                strTable = "RightWareEdit";
            }
            StringBuilder strSql = new StringBuilder();
            // Body
            strSql.Length = 0;
            strSql.AppendLine(" SELECT Warehouse_No, Warehouse_Na");
            strSql.AppendLine(" FROM Warehouse a");
            // The first EXISTS keeps warehouses sharing the given warehouse's ChannelID, that
            // warehouse included; a null ChannelID equals nothing, so a warehouse without a
            // channel returns no rows. The second keeps only warehouses the user may see, directly
            // or through a '全部' row.
            strSql.AppendLine(" WHERE EXISTS ( SELECT 1 FROM Warehouse WHERE  ChannelID = a.ChannelID AND Warehouse_No = @Warehouse_No )");
            strSql.AppendLine("   AND EXISTS ( SELECT 1 FROM  " + strTable);
            strSql.AppendLine("                WHERE (Warehouse_No = a.Warehouse_No OR Warehouse_No = '全部')");
            strSql.AppendLine("                  AND UserNo = @UserNo )");

            Database database = DatabaseService.NewDatabase();
            DbCommand dbCommand = database.GetSqlStringCommand(strSql.ToString());
            database.AddInParameter(dbCommand, "Warehouse_No", DbType.AnsiString, warehouse_No);
            database.AddInParameter(dbCommand, "UserNo", DbType.AnsiString, userNo);
            return database.ExecuteDataSet(dbCommand);
        }

        /// <summary>
        /// 获得仓库的最近盘点日期
        /// </summary>
        /// <returns>DateTime</returns>
        public static DateTime GetLastHStockDate(string warehouse_No)
        {
            DateTime result;
            StringBuilder strSql = new StringBuilder();
            // Body
            strSql.Length = 0;
            // MAX over no rows still returns one row holding NULL, so an unknown warehouse and one
            // never counted both end in the else branch below.
            strSql.AppendLine("SELECT   MAX(StockDate) AS StockDate ");
            strSql.AppendLine("FROM     HStock A");
            strSql.AppendLine("WHERE    A.Warehouse_No = @Warehouse_No");

            Database database = DatabaseService.NewDatabase();
            DbCommand dbCommand = database.GetSqlStringCommand(strSql.ToString());
            database.AddInParameter(dbCommand, "Warehouse_No", DbType.AnsiString, warehouse_No);
            object value = database.ExecuteScalar(dbCommand);
            if (value != null && value != DBNull.Value)
            {
                result = Convert.ToDateTime(value);
            }
            else
            {
                // 1900-01-01 is returned in place of null when no stock count date exists.
                result = new DateTime(1900, 1, 1);
            }
            return result;
        }

        /// <summary>
        /// 是否相同公司代码
        /// </summary>
        public static bool ExistsSameCompany(string warehouse_No1, string warehouse_No2)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Length = 0;
            strSql.AppendLine("SELECT COUNT(0) FROM Warehouse a");
            strSql.AppendLine("WHERE a.Warehouse_No=@Warehouse_No1");
            // ISNULL maps a missing Company_ID to an empty string on both sides, so two warehouses
            // without a company count as the same company. If either number does not exist the
            // count is 0 and the result false; the same existing number passed twice gives true.
            strSql.AppendLine("     AND EXISTS(SELECT 0 FROM Warehouse b WHERE b.Warehouse_No=@Warehouse_No2 AND ISNULL(a.Company_ID,'')=ISNULL(b.Company_ID,''))");

            Database database = DatabaseService.NewDatabase();
            DbCommand dbCommand = database.GetSqlStringCommand(strSql.ToString());
            database.AddInParameter(dbCommand, "Warehouse_No1", DbType.AnsiString, warehouse_No1);
            database.AddInParameter(dbCommand, "Warehouse_No2", DbType.AnsiString, warehouse_No2);
            return DataConvert.ToInt(database.ExecuteScalar(dbCommand)) >= 1;
        }

        /// <summary>
        /// 多条件查询（编号名称类使用模糊查询，其余使用相等）
        /// </summary>
        /// <param name="dsCondition">查询条件</param>
        /// <returns></returns>
        public static DataSet SearchData(DataSet dsCondition)
        {
            // Runs a search built by GetSearchCondition and returns only number and name, ordered
            // by number. The condition table is first copied into a temporary table on the open
            // connection, because the multi-value m_ conditions read it through EXISTS subqueries,
            // so the query must run on that same connection.
            DataSet ds = null;
            StringBuilder strBuilder = new StringBuilder();
            Database database = DatabaseService.NewDatabase();
            using (DbConnection conn = database.CreateConnection())
            {
                conn.Open();
                string strWhere = string.Empty;
                string findTable = string.Format("[{0}]", DatabaseService.DataTableToSqlTmpTable(database, conn, dsCondition.Tables[0]));
                ParameterList parameters = GetSearchCondition(dsCondition, findTable, out strWhere);
                strBuilder.Length = 0;
                strBuilder.AppendLine(" SELECT A.Warehouse_No, A.Warehouse_Na ");
                strBuilder.AppendLine(" FROM Warehouse A ");
                // WHERE 1 = 1 lets every condition begin with AND; with no conditions the query
                // returns every warehouse.
                strBuilder.AppendLine(" WHERE 1 = 1 " + strWhere);
                strBuilder.AppendLine(" ORDER BY A.Warehouse_No ");

                DbCommand dbCommand = database.GetSqlStringCommand(strBuilder.ToString());
                dbCommand.Connection = conn;
                // Parameters are copied from the ParameterList onto the command by name, type and
                // value before it runs.
                for (int i = 0; i < parameters.Count; i++)
                {
                    database.AddInParameter(dbCommand, parameters[i].Name, parameters[i].Type, parameters[i].value);
                }
                parameters.Clear();
                parameters = null;

                ds = database.ExecuteDataSet(dbCommand);
            }
            return ds;
        }

        /// <summary>
        /// Unlike the find builders it reads no CompareType: number, telephone, company and channel
        /// switch to LIKE only when the value already contains %, while the other text fields
        /// always wrap the value in % on both sides and treat a NULL column as an empty string, so
        /// an empty search value still matches it.
        /// </summary>
        private static ParameterList GetSearchCondition(DataSet dsFindCondition, string findTable, out string conditionString)
        {
            conditionString = string.Empty;
            ParameterList parameters = new ParameterList();
            if (dsFindCondition == null)
                return parameters;
            if (dsFindCondition.Tables.Count == 0)
                return parameters;

            StringBuilder strWhere = new StringBuilder();
            if (dsFindCondition != null)
            {
                System.Collections.Generic.List<string> listID = new System.Collections.Generic.List<string>();
                DataTable dt = dsFindCondition.Tables[0];
                string userNo = "";
                string tableName = "rightWare";
                DataRow[] dr = dt.Select("ID = '__UserNo'");
                DataRow[] iseditRow = dt.Select("ID = 'IsEditRight'");
                if (dr.Length != 0)
                {
                    userNo = dr[0]["Data"].ToString();
                }
                // NotCheckRight set to "1" suppresses the rights filter entirely, even when a
                // __UserNo row is present.
                bool notCheckRight = false;
                DataRow[] notCheckRightArr = dt.Select("ID = 'NotCheckRight'");
                if (notCheckRightArr.Length != 0)
                {
                    notCheckRight = notCheckRightArr[0]["Data"].ToString() == "1";
                }
                if (iseditRow.Length != 0)
                {
                    if (System.Convert.ToInt32(iseditRow[0]["Data"].ToString()) > 0)
                    {
                        tableName = "rightWareEdit";
                    }
                }
                // Column positions are looked up once; IndexOf returns -1 for a missing column and
                // indexing a row with -1 throws, so the table must have ID and DATA.
                int idColumnIndex = dt.Columns.IndexOf("ID");
                int dataColumnIndex = dt.Columns.IndexOf("DATA");
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    string id = dt.Rows[i][idColumnIndex].ToString().ToLower();
                    object values = dt.Rows[i][dataColumnIndex];
                    switch (id)
                    {
                        case "__userno":
                            if (!notCheckRight)
                            {
                                // A warehouse passes when the chosen rights table holds its number
                                // or the '全部' row for @UserNo.
                                strWhere.AppendFormat(" AND EXISTS (SELECT 1 FROM [{0}] WHERE (Warehouse_No = A.Warehouse_No OR Warehouse_No = '全部') AND UserNo = @UserNo)", tableName);
                                parameters.Add("UserNo", DbType.AnsiString, Torvoza.Core.ConvertService.ConvertToString(values));
                            }
                            break;
                        case "shutout":
                            // ISNULL counts a null ShutOut as 0, so searching for 0 also returns
                            // warehouses with no ShutOut value.
                            strWhere.AppendLine(" AND ISNULL(A.ShutOut,0) = @ShutOut");
                            parameters.Add("ShutOut", DbType.Int32, Torvoza.Core.ConvertService.ConvertToInt(values));
                            break;
                        case "m_region":
                            // The m_ IDs arrive as several rows, one per accepted value. Only the
                            // first row for an ID emits a clause; since the subquery reads every
                            // row with that ID from the temporary table, rows "East" and "West"
                            // under m_region yield one clause matching either region.
                            if (!listID.Contains(id)) strWhere.AppendLine(" AND EXISTS(SELECT 1 FROM " + findTable + " WHERE A.Region = Data AND ID = 'm_region')");
                            break;
                        case "m_group":
                            if (!listID.Contains(id)) strWhere.AppendLine(" AND EXISTS(SELECT 1 FROM " + findTable + " WHERE A.[WareGroup] = Data AND ID = 'm_group')");
                            break;
                        case "m_company_id":
                            if (!listID.Contains(id)) strWhere.AppendLine(" AND EXISTS(SELECT 1 FROM " + findTable + " WHERE A.[Company_ID] = Data AND ID = 'm_company_ID')");
                            break;
                        case "m_repoffice_id":
                            if (!listID.Contains(id)) strWhere.AppendLine(" AND EXISTS(SELECT 1 FROM " + findTable + " WHERE A.[RepOffice_ID] = Data AND ID = 'm_repoffice_id')");
                            break;
                        case "m_costaccountno":
                            if (!listID.Contains(id))
                            {
                                strWhere.AppendLine(" AND EXISTS( SELECT 1 ");
                                strWhere.AppendLine("             FROM CostAccountAdd CA");
                                // CostAccountAdd rows of Type 1 link a cost account to a warehouse
                                // through ChannelNo; a warehouse passes when it is linked to any
                                // of the listed accounts.
                                strWhere.AppendLine("                  INNER JOIN " + findTable + " CAFT ON CA.CostAccountNo = Data ");
                                strWhere.AppendLine("             WHERE CAFT.ID = 'm_CostAccountNo' AND CA.[Type] = 1 AND A.Warehouse_No = CA.ChannelNo");
                                strWhere.AppendLine("            ) ");
                            }
                            break;
                        case "warehouse_no":
                            // Example: "W0%" contains % and runs as LIKE, matching W01 and W02;
                            // "W01" runs as an exact match.
                            if (values.ToString().Contains("%"))
                            {
                                strWhere.AppendLine(" AND a.Warehouse_No like @Warehouse_No");
                            }
                            else
                            {
                                strWhere.AppendLine(" AND a.Warehouse_No = @Warehouse_No");
                            }
                            
                            parameters.Add("Warehouse_No", DbType.AnsiString, values);
                            break;
                        case "warehouse_na":
                            strWhere.AppendLine(" AND ISNULL(A.Warehouse_Na,'') LIKE @Warehouse_Na ");
                            parameters.Add("Warehouse_Na", DbType.AnsiString, string.Format("%{0}%", values));
                            break;
                        case "address":
                            strWhere.AppendLine(" AND ISNULL(A.[Address],'') LIKE @Address ");
                            parameters.Add("Address", DbType.AnsiString, string.Format("%{0}%", values));
                            break;
                        case "tele":
                            if (values.ToString().Contains("%"))
                            {
                                strWhere.AppendLine(" AND a.Tele like @Tele1");
                            }
                            else
                            {
                                strWhere.AppendLine(" AND a.Tele = @Tele1");
                            }
                            parameters.Add("Tele1", DbType.AnsiString, values);
                            break;
                        case "zipcode":
                            strWhere.AppendLine(" AND ISNULL(A.[Zipcode],'') LIKE @Zipcode ");
                            parameters.Add("Zipcode", DbType.AnsiString, string.Format("%{0}%", values));
                            break;
                        case "fax":
                            strWhere.AppendLine(" AND ISNULL(A.Fax,'') LIKE @Fax ");
                            parameters.Add("Fax", DbType.AnsiString, string.Format("%{0}%", values));
                            break;
                        case "keyman":
                            strWhere.AppendLine(" AND ISNULL(A.[Keyman],'') LIKE @Keyman ");
                            parameters.Add("Keyman", DbType.AnsiString, string.Format("%{0}%", values));
                            break;
                        case "e_mail":
                            strWhere.AppendLine(" AND ISNULL(A.E_mail,'') LIKE @E_mail ");
                            parameters.Add("E_mail", DbType.AnsiString, string.Format("%{0}%", values));
                            break;
                        case "region":
                            strWhere.AppendLine(" AND ISNULL(A.Region,'') LIKE @Region ");
                            parameters.Add("Region", DbType.AnsiString, string.Format("%{0}%", values));
                            break;
                        case "waregroup":
                            strWhere.AppendLine(" AND ISNULL(A.[WareGroup],'') LIKE @WareGroup ");
                            parameters.Add("WareGroup", DbType.AnsiString, string.Format("%{0}%", values));
                            break;
                        case "company_id":
                            if (values.ToString().Contains("%"))
                            {
                                strWhere.AppendLine(" AND a.Company_ID like @Company_ID");
                            }
                            else
                            {
                                strWhere.AppendLine(" AND a.Company_ID = @Company_ID");
                            }
                            
                            parameters.Add("Company_ID", DbType.AnsiString, values);
                            break;
                        case "repoffice_id":
                            strWhere.AppendLine(" AND ISNULL(A.RepOffice_ID,'') LIKE @RepOffice_ID ");
                            parameters.Add("RepOffice_ID", DbType.AnsiString, string.Format("%{0}%", values));
                            break;
                        case "channelid":
                            if (values.ToString().Contains("%"))
                            {
                                strWhere.AppendLine(" AND a.ChannelID like @ChannelID");
                            }
                            else
                            {
                                strWhere.AppendLine(" AND a.ChannelID = @ChannelID");
                            }
                            
                            parameters.Add("ChannelID", DbType.AnsiString, values);
                            break;
                        case "item":
                            strWhere.AppendLine(" AND ISNULL(A.[Item],'') LIKE @Item ");
                            parameters.Add("Item", DbType.AnsiString, string.Format("%{0}%", values));
                            break;
                        case "costaccountno":
                            strWhere.AppendLine(" AND EXISTS( SELECT 1 FROM CostAccountAdd WHERE Type = 1 AND CostAccountNo = @CostAccountNo AND A.Warehouse_No = ChannelNo ) ");
                            parameters.Add("CostAccountNo", DbType.AnsiString, values);
                            break;
                        case "notcostaccountno":
                            // The inverse of costaccountno: keeps warehouses that have no Type 1
                            // link to the given cost account.
                            strWhere.AppendLine(" AND NOT EXISTS( SELECT 1 FROM CostAccountAdd WHERE Type = 1 AND CostAccountNo = @CostAccountNo AND A.Warehouse_No = ChannelNo ) ");
                            parameters.Add("CostAccountNo", DbType.AnsiString, values);
                            break;
                        default:
                            break;
                    }
                    // Recording each ID after its case has run is what makes the m_ cases skip
                    // their repeated rows.
                    if (!listID.Contains(id)) listID.Add(id);
                }
            }
            conditionString = strWhere.ToString();
            strWhere.Length = 0;
            
            return parameters;
        }

        /// <summary>
        /// 获取仓库下的所有授权人
        /// </summary>
        /// <param name="warehouse_no">被查询的仓库编号</param>
        /// <param name="IsBrowseRight">是否浏览权限,True:浏览权限表，False:编辑权限表</param>
        /// <returns>授权人集</returns>
        public static DataSet GetRightListByWarehouse(string warehouse_no, bool IsBrowseRight)
        {
            DataSet ds = null;
            StringBuilder strSql = new StringBuilder();
            // The flag picks the table: true reads RightWare (browse rights), false reads
            // RightWareEdit.
            string rightTableIsBrowse = "RightWareEdit";
            if (IsBrowseRight)
                rightTableIsBrowse = "RightWare";
            // Body
            strSql.Length = 0;
            strSql.AppendLine(" SELECT UserNo, UserName, [Description]");
            strSql.AppendLine(" FROM [Right] A");
            // EXISTS only filters [Right], so each user appears once however many rows match; a
            // '全部' row qualifies a user for every warehouse.
            strSql.AppendLine(" WHERE Exists( SELECT 1 FROM " + rightTableIsBrowse);
            strSql.AppendLine("               WHERE UserNo = A.UserNo AND (Warehouse_No = @Warehouse_No OR Warehouse_No = '全部') )");

            Database database = DatabaseService.NewDatabase();
            DbCommand dbCommand = database.GetSqlStringCommand(strSql.ToString());
            database.AddInParameter(dbCommand, "Warehouse_No", DbType.AnsiString, warehouse_no);

            ds = database.ExecuteDataSet(dbCommand);
            return ds;
        }

        /// <summary>
        /// 获取仓库下的所有授权人
        /// </summary>
        /// <param name="dsWarehouse">被查询的仓库编号</param>
        /// <param name="IsBrowseRight">是否浏览权限,True:浏览权限表，False:编辑权限表</param>
        /// <returns>授权人集</returns>
        public static DataSet GetRightListByWarehouse(DataSet dsWarehouse, bool IsBrowseRight)
        {
            // Lists the users who hold the right for every warehouse in dsWarehouse.Tables[0], not
            // just for some of them. Users with a '全部' row are collected first; users whose
            // explicit rows cover at least as many distinct listed warehouses as the list holds
            // are then added. All temporary tables are created and read on one connection.
            DataSet ds = null;
            StringBuilder strSql = new StringBuilder();
            string rightTableIsBrowse = "RightWareEdit";
            if (IsBrowseRight)
                rightTableIsBrowse = "RightWare";

            Database database = DatabaseService.NewDatabase();
            using (DbConnection conn = database.CreateConnection())
            {
                conn.Open();
                string findTableName = DatabaseService.DataTableToSqlTmpTable(database, conn, dsWarehouse.Tables[0]);
                string tmpTableNameUserNo = DatabaseService.NewTempTableName();
                // Body
                strSql.Length = 0;
                // SELECT INTO creates the user temporary table, so this statement must run before
                // the INSERT below that appends to it.
                strSql.AppendLine(" SELECT DISTINCT A.UserNo");
                strSql.AppendLine(" INTO " + tmpTableNameUserNo);
                strSql.AppendLine(" FROM [" + rightTableIsBrowse + "] A INNER JOIN [Right] B ON A.UserNo = B.UserNo");
                strSql.AppendLine(" WHERE A.Warehouse_No = '全部'");

                DbCommand dbCommand = database.GetSqlStringCommand(strSql.ToString());
                dbCommand.Connection = conn;
                dbCommand.ExecuteNonQuery();

                // Example: a list holding W01, W02 and W02 again counts 2 distinct warehouses.
                string cmdText = " SELECT COUNT(DISTINCT Warehouse_No) FROM " + findTableName;
                dbCommand = database.GetSqlStringCommand(cmdText);
                dbCommand.Connection = conn;
                int count = DataConvert.ToInt(dbCommand.ExecuteScalar());


                strSql.Length = 0;
                strSql.AppendLine(" INSERT INTO " + tmpTableNameUserNo + "(UserNo)");
                strSql.AppendLine(" SELECT A.UserNo ");
                strSql.AppendLine(" FROM [" + rightTableIsBrowse + "] A ");
                strSql.AppendLine("      INNER JOIN [Right] B ON A.UserNo = B.UserNo");
                strSql.AppendLine("      INNER JOIN [" + findTableName + "] C ON A.Warehouse_No = C.Warehouse_No");
                strSql.AppendLine(" WHERE Not Exists( SELECT 1 FROM " + tmpTableNameUserNo + "  WHERE UserNo = A.UserNo ) ");
                strSql.AppendLine(" GROUP BY A.UserNo");
                // Continuing the example, a user with rows for W01 and W02 reaches 2 and is added,
                // while one with only W01 has 1 and is not. NOT EXISTS skips users already added
                // through '全部'. An empty list gives a count of 0, but the inner join then matches
                // nothing, so only '全部' users are returned.
                strSql.AppendLine(" HAVING COUNT(DISTINCT A.Warehouse_No) >= " + count.ToString());
                dbCommand = database.GetSqlStringCommand(strSql.ToString());
                dbCommand.Connection = conn;
                dbCommand.ExecuteNonQuery();
                

                strSql.Length = 0;
                // Joining [Right] again supplies the name and description for each collected user
                // number.
                strSql.AppendLine(" SELECT A.UserNo, B.UserName, B.[Description]");
                strSql.AppendLine(" FROM " + tmpTableNameUserNo + " A INNER JOIN [Right] B ON A.UserNo = B.UserNo");
                dbCommand = database.GetSqlStringCommand(strSql.ToString());
                dbCommand.Connection = conn;
                ds = database.ExecuteDataSet(dbCommand);
            }
            return ds;
        }

        /// <summary>
        /// 根据仓库编号获取未过账的单据
        /// </summary>
        public static DataSet GetWarehouseBillByNoPost(string warehouse_no)
        {
            // Gathers every unposted bill that moves stock out of or into the warehouse into one
            // temporary table, one row per bill with its quantity summed over the goods lines,
            // then returns that table. Each bill type is a separate statement on the same
            // connection, labelled through @BillType; a null Posted counts as not posted.
            DataSet ds = null;
            StringBuilder strSql = new StringBuilder();
            string strTempTable = DAL.Generic.GetTempTableName();
            Database database = DatabaseService.NewDatabase();
            using (DbConnection conn = database.CreateConnection())
            {
                conn.Open();

                // 仓库出货
                strSql.Length = 0;
                // This first statement creates the temporary table with SELECT INTO; the CASTs fix
                // column types and widths, so every later INSERT depends on it running first and
                // must fit those columns.
                strSql.AppendLine(" SELECT CAST(@BillType As Varchar(50)) As BillType, A.DeliveryID As BillID, A.Delivery_Date As BillDate, ");
                strSql.AppendLine("        CAST(A.Warehouse_No AS VARCHAR(50)) As OutItem, CAST(W.Warehouse_Na AS VARCHAR(100)) As OutItemName, ");
                strSql.AppendLine("        CAST(A.Customer_ID AS VARCHAR(50)) As InItem, CAST(C.Abbrev AS VARCHAR(100)) As InItemName, SUM(Quantity) AS Quantity, CAST(A.Remark As VARCHAR(200)) As Remark");
                strSql.AppendLine(" INTO " + strTempTable);
                strSql.AppendLine(" FROM Delivery A");
                strSql.AppendLine("      INNER JOIN DeliveryGoods B ON A.DeliveryID = B.DeliveryID");
                strSql.AppendLine("      LEFT  JOIN Warehouse W ON A.Warehouse_No = W.Warehouse_No");
                strSql.AppendLine("      LEFT  JOIN Customer C ON A.Customer_ID = C.Customer_ID");
                // Delivery types 1 and 2 are read as shipments from the warehouse to a customer:
                // OutItem is the warehouse and InItem the customer.
                strSql.AppendLine(" WHERE A.Type IN (1,2) AND ISNULL(A.Posted,0) = 0 AND A.Warehouse_No = @Warehouse_No");
                // Grouping by the bill header columns sums Quantity across the bill's goods lines;
                // the Remark cast appears in GROUP BY so the selected expression is grouped too.
                strSql.AppendLine(" GROUP BY A.DeliveryID, A.Delivery_Date, A.Warehouse_No, W.Warehouse_Na, A.Customer_ID, C.Abbrev, CAST(A.Remark As VARCHAR(200))");
                DbCommand dbCommand = database.GetSqlStringCommand(strSql.ToString());
                dbCommand.Connection = conn;
                database.AddInParameter(dbCommand, "Warehouse_No", DbType.AnsiString, warehouse_no);
                database.AddInParameter(dbCommand, "BillType", DbType.AnsiString, "仓库出货");
                // Each bill type gets a new command with fresh parameters; only the connection is
                // reused.
                dbCommand.ExecuteNonQuery();



                // 仓库调出
                strSql.Length = 0;
                strSql.AppendLine(" INSERT INTO " + strTempTable + "( BillType, BillID, BillDate, OutItem, OutItemName, InItem, InItemName, Quantity, Remark )");
                strSql.AppendLine(" SELECT CAST(@BillType As Varchar(50)) As BillType, A.DeliveryID, A.Delivery_Date, ");
                strSql.AppendLine("        A.Warehouse_No As OutItem, W1.Warehouse_Na As OutItemName, A.ToWarehouse_No As InItem, ");
                strSql.AppendLine("        W2.Warehouse_Na As InItemName, SUM(Quantity) AS Quantity, CAST(A.Remark As VARCHAR(200)) As Remark");
                strSql.AppendLine(" FROM Delivery A");
                strSql.AppendLine("      INNER JOIN DeliveryGoods B ON A.DeliveryID = B.DeliveryID");
                strSql.AppendLine("      LEFT  JOIN Warehouse W1 ON A.Warehouse_No = W1.Warehouse_No");
                strSql.AppendLine("      LEFT  JOIN Warehouse W2 ON A.ToWarehouse_No = W2.Warehouse_No");
                // Delivery type 3 is a transfer out: the warehouse is the source and
                // ToWarehouse_No the destination, both named from Warehouse.
                strSql.AppendLine(" WHERE A.Type = 3 AND ISNULL(A.Posted,0) = 0 AND A.Warehouse_No = @Warehouse_No ");
                strSql.AppendLine(" GROUP BY A.DeliveryID, A.Delivery_Date, A.Warehouse_No, W1.Warehouse_Na, A.ToWarehouse_No, W2.Warehouse_Na, CAST(A.Remark As VARCHAR(200))");
                dbCommand = database.GetSqlStringCommand(strSql.ToString());
                dbCommand.Connection = conn;
                database.AddInParameter(dbCommand, "Warehouse_No", DbType.AnsiString, warehouse_no);
                database.AddInParameter(dbCommand, "BillType", DbType.AnsiString, "仓库调出");
                dbCommand.ExecuteNonQuery();



                // 采购退货
                strSql.Length = 0;
                strSql.AppendLine(" INSERT INTO " + strTempTable + "( BillType, BillID, BillDate, OutItem, OutItemName, InItem, InItemName, Quantity, Remark )");
                strSql.AppendLine(" SELECT CAST(@BillType As Varchar(50)) As BillType, A.PuReturnID, A.Receipt_Date, ");
                strSql.AppendLine("        A.Warehouse_No As OutItem, W.Warehouse_Na As OutItemName, A.Supply_No As InItem, ");
                strSql.AppendLine("        S.Supply_Abv As InItemName, SUM(Quantity) AS Quantity, CAST(A.Remark As VARCHAR(200)) As Remark");
                strSql.AppendLine(" FROM PuReturn A");
                strSql.AppendLine("      INNER JOIN PuReturnGoods B ON A.PuReturnID = B.PuReturnID");
                strSql.AppendLine("      LEFT  JOIN Warehouse W ON A.Warehouse_No = W.Warehouse_No");
                strSql.AppendLine("      LEFT  JOIN Supply S ON A.Supply_No = S.Supply_No");
                // Purchase returns take no type filter: every unposted PuReturn of the warehouse
                // is listed from the warehouse to its supplier.
                strSql.AppendLine(" WHERE ISNULL(A.Posted,0) = 0 AND A.Warehouse_No = @Warehouse_No ");
                strSql.AppendLine(" GROUP BY A.PuReturnID, A.Receipt_Date, A.Warehouse_No, W.Warehouse_Na, A.Supply_No, S.Supply_Abv, CAST(A.Remark As VARCHAR(200))");
                dbCommand = database.GetSqlStringCommand(strSql.ToString());
                dbCommand.Connection = conn;
                database.AddInParameter(dbCommand, "Warehouse_No", DbType.AnsiString, warehouse_no);
                database.AddInParameter(dbCommand, "BillType", DbType.AnsiString, "采购退货");
                dbCommand.ExecuteNonQuery();



                // 厂商来货
                strSql.Length = 0;
                strSql.AppendLine(" INSERT INTO " + strTempTable + "( BillType, BillID, BillDate, OutItem, OutItemName, InItem, InItemName, Quantity, Remark )");
                strSql.AppendLine(" SELECT CAST(@BillType As Varchar(50)) As BillType, A.PuReceiptID, A.Receipt_Date, ");
                strSql.AppendLine("        A.Supply_No As OutItem, S.Supply_Abv As OutItemName, A.Warehouse_No As InItem, ");
                strSql.AppendLine("        W.Warehouse_Na As InItemName, SUM(Quantity) AS Quantity, CAST(A.Remark As VARCHAR(200)) As Remark");
                strSql.AppendLine(" FROM PuReceipt A");
                strSql.AppendLine("      INNER JOIN PuReceiptGoods B ON A.PuReceiptID = B.PuReceiptID");
                strSql.AppendLine("      LEFT  JOIN Warehouse W ON A.Warehouse_No = W.Warehouse_No");
                strSql.AppendLine("      LEFT  JOIN Supply S ON A.Supply_No = S.Supply_No");
                // PuReceipt types 1, 2 and 3 are read by three separate statements; in each the
                // warehouse is InItem, while OutItem is the supplier for type 1, FmWarehouse_No
                // for type 2 and the customer for type 3.
                strSql.AppendLine(" WHERE ISNULL(A.Type,0) = 1 AND ISNULL(A.Posted,0) = 0 AND A.Warehouse_No = @Warehouse_No ");
                strSql.AppendLine(" GROUP BY A.PuReceiptID, A.Receipt_Date, A.Warehouse_No, W.Warehouse_Na, A.Supply_No, S.Supply_Abv, CAST(A.Remark As VARCHAR(200))");
                dbCommand = database.GetSqlStringCommand(strSql.ToString());
                dbCommand.Connection = conn;
                database.AddInParameter(dbCommand, "Warehouse_No", DbType.AnsiString, warehouse_no);
                database.AddInParameter(dbCommand, "BillType", DbType.AnsiString, "厂家来货");
                dbCommand.ExecuteNonQuery();



                // 仓库调入
                strSql.Length = 0;
                strSql.AppendLine(" INSERT INTO " + strTempTable + "( BillType, BillID, BillDate, OutItem, OutItemName, InItem, InItemName, Quantity, Remark )");
                strSql.AppendLine(" SELECT CAST(@BillType As Varchar(50)) As BillType, A.PuReceiptID, A.Receipt_Date, ");
                strSql.AppendLine("        A.FmWarehouse_No As OutItem, W2.Warehouse_Na As OutItemName, A.Warehouse_No As InItem, ");
                strSql.AppendLine("        W1.Warehouse_Na As InItemName, SUM(Quantity) AS Quantity, CAST(A.Remark As VARCHAR(200)) As Remark");
                strSql.AppendLine(" FROM PuReceipt A");
                strSql.AppendLine("      INNER JOIN PuReceiptGoods B ON A.PuReceiptID = B.PuReceiptID");
                strSql.AppendLine("      LEFT  JOIN Warehouse W1 ON A.Warehouse_No = W1.Warehouse_No");
                strSql.AppendLine("      LEFT  JOIN Warehouse W2 ON A.FmWarehouse_No = W2.Warehouse_No");
                strSql.AppendLine(" WHERE ISNULL(A.Type,0) = 2 AND ISNULL(A.Posted,0) = 0 AND A.Warehouse_No = @Warehouse_No ");
                strSql.AppendLine(" GROUP BY A.PuReceiptID, A.Receipt_Date, A.Warehouse_No, W1.Warehouse_Na, A.FmWarehouse_No, W2.Warehouse_Na, CAST(A.Remark As VARCHAR(200))");
                dbCommand = database.GetSqlStringCommand(strSql.ToString());
                dbCommand.Connection = conn;
                database.AddInParameter(dbCommand, "Warehouse_No", DbType.AnsiString, warehouse_no);
                database.AddInParameter(dbCommand, "BillType", DbType.AnsiString, "仓库调入");
                dbCommand.ExecuteNonQuery();



                // 仓库收退货
                strSql.Length = 0;
                strSql.AppendLine(" INSERT INTO " + strTempTable + "( BillType, BillID, BillDate, OutItem, OutItemName, InItem, InItemName, Quantity, Remark )");
                strSql.AppendLine(" SELECT CAST(@BillType As Varchar(50)) As BillType, A.PuReceiptID, A.Receipt_Date, ");
                strSql.AppendLine("        A.Customer_ID As OutItem, C.Abbrev As OutItemName, A.Warehouse_No As InItem, ");
                strSql.AppendLine("        W.Warehouse_Na As InItemName, SUM(Quantity) AS Quantity, CAST(A.Remark As VARCHAR(200)) As Remark");
                strSql.AppendLine(" FROM PuReceipt A");
                strSql.AppendLine("      INNER JOIN PuReceiptGoods B ON A.PuReceiptID = B.PuReceiptID");
                strSql.AppendLine("      LEFT  JOIN Warehouse W ON A.Warehouse_No = W.Warehouse_No");
                strSql.AppendLine("      LEFT  JOIN Customer C ON A.Customer_ID = C.Customer_ID");
                strSql.AppendLine(" WHERE ISNULL(A.Type,0) = 3 AND ISNULL(A.Posted,0) = 0 AND A.Warehouse_No = @Warehouse_No ");
                strSql.AppendLine(" GROUP BY A.PuReceiptID, A.Receipt_Date, A.Warehouse_No, W.Warehouse_Na, A.Customer_ID, C.Abbrev, CAST(A.Remark As VARCHAR(200))");
                dbCommand = database.GetSqlStringCommand(strSql.ToString());
                dbCommand.Connection = conn;
                database.AddInParameter(dbCommand, "Warehouse_No", DbType.AnsiString, warehouse_no);
                database.AddInParameter(dbCommand, "BillType", DbType.AnsiString, "仓库收退货");
                dbCommand.ExecuteNonQuery();



                // 仓库损益
                strSql.Length = 0;
                strSql.AppendLine(" INSERT INTO " + strTempTable + "( BillType, BillID, BillDate, OutItem, OutItemName, InItem, InItemName, Quantity, Remark )");
                strSql.AppendLine(" SELECT CAST(@BillType As Varchar(50)) As BillType, A.BalanceID, A.Balance_Date, ");
                strSql.AppendLine("        A.Warehouse_No As OutItem, W.Warehouse_Na As OutItemName, '' As InItem, ");
                strSql.AppendLine("        '' As InItemName, SUM(Quantity) AS Quantity, CAST(A.Remark As VARCHAR(200)) As Remark");
                strSql.AppendLine(" FROM Balance A");
                strSql.AppendLine("      INNER JOIN BalanceGoods B ON A.BalanceID = B.BalanceID");
                strSql.AppendLine("      LEFT  JOIN Warehouse W ON A.Warehouse_No = W.Warehouse_No");
                // Balance rows of Type 1 have no counterparty, so InItem and InItemName are empty
                // strings.
                strSql.AppendLine(" WHERE ISNULL(A.Type,0) = 1 AND ISNULL(A.Posted,0) = 0 AND A.Warehouse_No = @Warehouse_No ");
                strSql.AppendLine(" GROUP BY A.BalanceID, A.Balance_Date, A.Warehouse_No, W.Warehouse_Na, CAST(A.Remark As VARCHAR(200))");
                dbCommand = database.GetSqlStringCommand(strSql.ToString());
                dbCommand.Connection = conn;
                database.AddInParameter(dbCommand, "Warehouse_No", DbType.AnsiString, warehouse_no);
                database.AddInParameter(dbCommand, "BillType", DbType.AnsiString, "仓库损益");
                dbCommand.ExecuteNonQuery();


                // All collected rows come back in one table; the final SELECT has no ORDER BY, so
                // their order is not fixed.
                dbCommand = database.GetSqlStringCommand(string.Format("SELECT * FROM [{0}]", strTempTable));
                dbCommand.Connection = conn;
                ds = database.ExecuteDataSet(dbCommand);
            }
            return ds;
        }

        /// <summary>
        /// 保存设置仓库权限
        /// </summary>
        /// <param name="warehouse_No">被设置的仓库编号</param>
        /// <param name="isBrow">是否设置浏览权限</param>
        /// <param name="isEdit">是否设置编辑权限</param>
        /// <param name="dsData">角色和授权人集(第1个表： 角色编号集，第2个表： 授权人编号集)</param>
        public static bool SaveWarehouseRight(string warehouse_No, bool isBrow, bool isEdit, DataSet dsData)
        {
            // Grants the warehouse to groups (Tables[0], GroupID) and users (Tables[1], UserNo)
            // for browse, edit or both, then calls pn_UpdateRightFromChannelGroup for the members
            // of those groups, all in one transaction. The method either returns true or throws.
            bool result = false;
            StringBuilder strSql = new StringBuilder();
            DbTransaction tran = null;
            Database database = DatabaseService.NewDatabase();
            using (DbConnection conn = database.CreateConnection())
            {
                conn.Open();
                try
                {
                    string strTempTableRole = DatabaseService.DataTableToSqlTmpTable(database, conn, dsData.Tables[0]);
                    string strTempTableUserNo = DatabaseService.DataTableToSqlTmpTable(database, conn, dsData.Tables[1]);
                    strSql.Length = 0;
                    if (isBrow)
                    {
                        strSql.AppendLine(" INSERT INTO ChannelGroupWare(GroupID,Warehouse_No)");
                        strSql.AppendLine(" SELECT A.GroupID, @Warehouse_No ");
                        strSql.AppendLine(" FROM " + strTempTableRole + " A ");
                        // NOT EXISTS skips pairs already present, so saving the same grant twice
                        // adds no duplicate rows.
                        strSql.AppendLine(" WHERE NOT EXISTS(SELECT 1 FROM ChannelGroupWare B WHERE A.GroupID = B.GroupID AND B.Warehouse_No = @Warehouse_No)");
                        strSql.AppendLine("");
                        // Browse rights go to ChannelGroupWare for groups and RightWare for users;
                        // the edit block below mirrors this with the Edit tables.
                        strSql.AppendLine(" INSERT INTO RightWare(UserNo,Warehouse_No)");
                        strSql.AppendLine(" SELECT UserNo, @Warehouse_No ");
                        strSql.AppendLine(" FROM " + strTempTableUserNo + " A ");
                        strSql.AppendLine(" WHERE NOT EXISTS(SELECT 1 FROM RightWare B WHERE A.UserNo = B.UserNo AND B.Warehouse_No = @Warehouse_No)");
                    }
                    if (isEdit)
                    {
                        strSql.AppendLine(" INSERT INTO ChannelGroupWareEdit(GroupID,Warehouse_No)");
                        strSql.AppendLine(" SELECT A.GroupID, @Warehouse_No ");
                        strSql.AppendLine(" FROM " + strTempTableRole + " A ");
                        strSql.AppendLine(" WHERE NOT EXISTS(SELECT 1 FROM ChannelGroupWareEdit B WHERE A.GroupID = B.GroupID AND B.Warehouse_No = @Warehouse_No)");
                        strSql.AppendLine("");
                        strSql.AppendLine(" INSERT INTO RightWareEdit(UserNo,Warehouse_No)");
                        strSql.AppendLine(" SELECT UserNo, @Warehouse_No ");
                        strSql.AppendLine(" FROM " + strTempTableUserNo + " A ");
                        strSql.AppendLine(" WHERE NOT EXISTS(SELECT 1 FROM RightWareEdit B WHERE A.UserNo = B.UserNo AND B.Warehouse_No = @Warehouse_No)");
                    }
                    // This part runs even when both flags are false: the distinct users of the
                    // listed groups go into a new temporary table whose name is passed to the
                    // stored procedure as a quoted literal.
                    string strTemp = Generic.GetTempTableName();
                    strSql.AppendLine();
                    strSql.AppendLine("SELECT DISTINCT UserNo");
                    strSql.AppendLine("INTO " + strTemp);
                    strSql.AppendLine("FROM RightChannelGroup A  ");
                    strSql.AppendLine(" INNER JOIN " + strTempTableRole + " B ON A.GroupID=B.GroupID ");
                    strSql.AppendFormat("EXEC pn_UpdateRightFromChannelGroup @UserTable = '{0}' \n", strTemp);
                    // The input temporary tables are created before BeginTransaction, so only the
                    // assembled batch itself is inside the transaction.
                    tran = conn.BeginTransaction();
                    DbCommand dbCommand = database.GetSqlStringCommand(strSql.ToString());
                    database.AddInParameter(dbCommand, "Warehouse_No", DbType.AnsiString, warehouse_No);
                    dbCommand.Connection = conn;
                    dbCommand.Transaction = tran;
                    dbCommand.ExecuteNonQuery();

                    tran.Commit();
                    result = true;
                    tran = null;
                }
                catch (Exception exp)
                {
                    if (tran != null)
                        tran.Rollback();
                    tran = null;
                    throw exp;
                }

            }
            return result;
        }


        #region Find

        /// <summary>
        /// 查询Warehouse
        /// </summary>
        /// <returns>DataSetReturn</returns>
        public static DataSet Find(DataSet dsFindCondition, string columns)
        {
            // Page index 0 means unpaged, so the page size passed here has no effect on the rows
            // returned.
            return FindByPageIndex(dsFindCondition, 0,0, columns);
        }

        /// <summary>
        /// An empty columns string makes GetFindSQL fall back to its default number and name
        /// columns.
        /// </summary>
        public static DataSet Find(DataSet dsFindCondition)
        {
            return Find(dsFindCondition, "");
        }


        public static int FindCount(DataSet dsFindCondition)
        {
            Database database = DatabaseService.NewDatabase();
            DbCommand cmd = null;
            string strWhere = string.Empty;
            int count = 0;
            using (DbConnection conn = database.CreateConnection())
            {
                conn.Open();
                // GetFindSQL assigns cmd with its parameters and returns the full query; wrapping
                // that query as a derived table counts its rows. strWhere is empty here and serves
                // as the column list, so the default columns are selected.
                string sql = "SELECT COUNT(1) FROM (" + GetFindSQL(dsFindCondition, database, conn, ref cmd, strWhere) + ") A ";
                // cmd was created from only the first part of the SQL inside GetFindSQL, so
                // CommandText must be replaced with the full statement; the parameters already
                // bound stay on the command.
                cmd.CommandText = sql;
                cmd.Connection = conn;
                // COUNT(1) comes back as an int on SQL Server, which this direct cast expects.
                count = (int)cmd.ExecuteScalar();
            }
            return count;
        }

        /// <summary>
        /// 按指定的页码和条数查询Warehouse
        /// </summary>
        /// <param name="pageIndex">页码</param> 
        /// <param name="pageSize">每页条数</param> 
        /// <returns>DataSetReturn</returns>
        public static DataSet FindByPageIndex(DataSet dsFindCondition, int pageIndex, int pageSize, string columns)
        {
            StringBuilder strSqlBuilder = new StringBuilder();
            Database database = DatabaseService.NewDatabase();
            DbCommand cmd = null;
            string sql = "";
            DataSet ds = null;
            using (DbConnection conn = database.CreateConnection())
            {
                conn.Open();

                // With pageIndex 0 the plain query runs; otherwise the query is built with
                // RowNumber and wrapped to keep one page.
                if (pageIndex == 0)
                    sql = GetFindSQL(dsFindCondition, database, conn, ref cmd, columns);
                else
                {
                    StringBuilder strInsBuilder = new StringBuilder();
                    // Body
                    strInsBuilder.Length = 0;
                    strInsBuilder.AppendLine("SELECT *");
                    strInsBuilder.AppendLine("FROM (");
                    strInsBuilder.AppendLine("      " + GetFindSQL(dsFindCondition, database, conn, ref cmd, columns, true));
                    strInsBuilder.AppendLine("     ) A");
                    strInsBuilder.AppendLine("WHERE RowNumber > @PageBegin AND RowNumber <= @PageEnd");
                    sql = strInsBuilder.ToString();
                }
                cmd.CommandText = sql;
                cmd.Connection = conn;
                // Example: pageIndex 3 and pageSize 20 bind PageBegin 40 and PageEnd 60, returning
                // rows numbered 41 through 60. For pageIndex 0 both parameters are still bound,
                // but the unpaged SQL never refers to them.
                database.AddInParameter(cmd, "PageBegin", DbType.Int32, pageSize * (pageIndex - 1));
                database.AddInParameter(cmd, "PageEnd", DbType.Int32, pageSize * (pageIndex));
                ds = database.ExecuteDataSet(cmd);
                ds.Tables[0].TableName = "Warehouse";
            }
            // RowNumber exists only in the paged form and is removed so both forms return the same
            // columns.
            if (ds.Tables[0].Columns.Contains("RowNumber"))
                ds.Tables[0].Columns.Remove("RowNumber");

            return ds;
        }

        /// <summary>
        /// Builds the find query on an open connection and leaves comm holding its parameters.
        /// Before the final SELECT it may run statements that fill temporary tables, one with the
        /// agent's channel tree and one with the warehouses a non-SYSTEM user may see; the returned
        /// SQL names those tables, so it must run on the same conn. comm is created from the text
        /// before the conditions, so callers set CommandText to the returned string.
        /// </summary>
        private static string GetFindSQL(DataSet dsFindCondition, Database db, DbConnection conn, ref DbCommand comm, string columns, bool isPage = false)
        {
            bool isRightControl = Generic.GetOptions("IsRightControl") == "1";

            // Names for both temporary tables are reserved up front, whether or not their tables
            // end up being created.
            string TmpTableNameUserRightWare = DatabaseService.NewTempTableName();
            string TmpTableNameAgentChannelID = DatabaseService.NewTempTableName();
            bool isAgent = false;

            StringBuilder strSql = new StringBuilder();
            bool ExistsOrganizationID = DAL.Generic.ExistColumn("Warehouse", "OrganizationID");

            string strColumns = columns;
            // Without explicit columns only number and name are selected; any columns passed in
            // are spliced into the SELECT as written.
            if (string.IsNullOrEmpty(columns)) strColumns = " a.Warehouse_No, a.Warehouse_Na ";
            int intResult = 0;
            // Find.GetValue reports whether an isagent value was read; only the value 1 marks the
            // search as an agent search.
            if (DAL.Find.GetValue(dsFindCondition.Tables[0], "isagent", out intResult))
            {
                if (intResult == 1) isAgent = true;
            }

            string userNo = string.Empty;
            DataRow[] dr = dsFindCondition.Tables[0].Select("ID = '__UserNo'");
            if (dr.Length != 0)
            {
                userNo = dr[0]["Data"].ToString();
            }
            string tableName = "rightWare";
            DataRow[] iseditRow = dsFindCondition.Tables[0].Select("ID = 'IsEditRight'");
            if (iseditRow.Length != 0)
            {
                if (System.Convert.ToInt32(iseditRow[0]["Data"].ToString()) > 0)
                {
                    tableName = "rightWareEdit";
                }
            }
            bool existsRightOrg = false;
            bool checkSuperRight = false;
            DataRow[] drOrg = dsFindCondition.Tables[0].Select("ID = 'organizationid'");
            if (drOrg.Length != 0) existsRightOrg = true;
            drOrg = dsFindCondition.Tables[0].Select("ID = 'CheckSuperRight'");
            if (drOrg.Length != 0) checkSuperRight = drOrg[0]["Data"].ToString() == "1" ? true : false;

            
            strSql.Length = 0;
            
            if (isAgent)
            {
                //创建临时表记录权限的往来单位
                string strChannelId = Regent.Business.RightBusiness.GetChannelByUserNo(userNo);
                // When the user has no channel nothing is built, and the isagent case below adds
                // no filter either.
                if (strChannelId != "")
                {
                    strSql.Clear();

                    // The recursive CTE starts at the user's channel and keeps adding customers
                    // whose ParentChannelID is already in the set, leaving out the root if it
                    // turns up again. Example: root C1 with children C2 and C3, and C4 under C2,
                    // yields C1, C2, C3 and C4. The semicolon after SET is required because a WITH
                    // that opens a CTE must follow a terminated statement.
                    strSql.AppendLine(" DECLARE @Customer_id VARCHAR(10) ");
                    strSql.AppendLine(" SET @Customer_id = @ChannelID1;");
                    strSql.AppendLine(" WITH RootNodeCTE(Customer_id, ParentChannelID) ");
                    strSql.AppendLine(" AS ");
                    strSql.AppendLine(" ( ");
                    strSql.AppendLine("     SELECT Customer_id, ParentChannelID FROM Customer WHERE Customer_id = @Customer_id");
                    strSql.AppendLine("     UNION ALL");
                    strSql.AppendLine("     SELECT ct.Customer_id, ct.ParentChannelID ");
                    strSql.AppendLine("     FROM RootNodeCTE");
                    strSql.AppendLine("         INNER JOIN Customer ct ON RootNodeCTE.Customer_id = ct.ParentChannelID");
                    strSql.AppendLine("     WHERE ct.Customer_id <> @Customer_id");
                    strSql.AppendLine(" ) ");

                    strSql.AppendFormat("SELECT * INTO {0} FROM RootNodeCTE ", TmpTableNameAgentChannelID);
                    comm = db.GetSqlStringCommand(strSql.ToString());
                    comm.Connection = conn;
                    db.AddInParameter(comm, "ChannelID1", DbType.AnsiString, strChannelId);
                    comm.ExecuteNonQuery();
                }
            }

            //临时表，记录权限的表
            if (userNo.ToUpper() != "SYSTEM")
            {
                // Built for every user other than SYSTEM, including an empty user number when no
                // __UserNo row exists.
                strSql.Length = 0;
                // The leading semicolon ends any prior statement, as T-SQL requires before a CTE;
                // the CTE rows are copied into the temporary table so the final query can refer to
                // them by name.
                strSql.AppendLine(";WITH WarehouseData AS ( ");
                // Organization-based warehouses join the union only when an organizationid
                // condition is present and the IsRightControl option is "1".
                if (existsRightOrg & isRightControl)
                {
                    strSql.AppendLine("SELECT S.Warehouse_No FROM Warehouse S ");
                    strSql.AppendLine("WHERE EXISTS(SELECT 1 FROM [Right] R WHERE S.OrganizationID = R.OrganizationID AND R.UserNo = @UserNo)");
                    strSql.AppendLine("UNION  ");
                }
                strSql.AppendLine("SELECT Warehouse_No FROM " + tableName + " RS ");
                strSql.AppendLine("WHERE RS.Warehouse_No <> '全部'");
                strSql.AppendLine("AND RS.UserNo = @UserNo");
                strSql.AppendLine("UNION  ");
                strSql.AppendLine("SELECT S.Warehouse_No FROM Warehouse S , " + tableName + " RS");
                strSql.AppendLine("WHERE RS.UserNo = @UserNo");
                strSql.AppendLine("AND RS.Warehouse_No = '全部'");
                strSql.AppendLine(" )");

                strSql.AppendFormat("SELECT * INTO {0} FROM WarehouseData ", TmpTableNameUserRightWare);
                comm = db.GetSqlStringCommand(strSql.ToString());
                comm.Connection = conn;
                db.AddInParameter(comm, "UserNo", DbType.AnsiString, userNo);
                comm.ExecuteNonQuery();
            }

            strSql.Clear();
            // With isPage a RowNumber ordered by warehouse number is added, which FindByPageIndex
            // filters on and later removes.
            strSql.AppendLine(" SELECT " + strColumns);
            if (isPage)
                strSql.AppendLine("       , ROW_NUMBER() OVER (ORDER BY a.Warehouse_No) AS RowNumber");
            strSql.AppendLine(" FROM Warehouse a");
            // Channel and AccountCustomer are always joined under these aliases, so
            // caller-supplied columns may refer to them; RO is available only when OrganizationID
            // exists.
            strSql.AppendLine("      LEFT JOIN Customer Channel ON a.ChannelID = Channel.Customer_ID");
            strSql.AppendLine("      LEFT JOIN Customer AccountCustomer ON a.AccountCustomer_ID = AccountCustomer.Customer_ID");
            if (ExistsOrganizationID) strSql.AppendLine("  LEFT JOIN RightOrganization RO ON A.OrganizationID = RO.ID");
            strSql.AppendLine(" WHERE 1=1");
            // comm is created from the text so far; conditions appended below reach the database
            // only because callers replace CommandText with the returned string, while their
            // parameters are added straight onto this command.
            comm = db.GetSqlStringCommand(strSql.ToString());

            //如果条件不为空
            if (dsFindCondition != null)
            {
                foreach (DataRow row in dsFindCondition.Tables[0].Rows)
                {
                    string id = row["ID"].ToString().ToLower();
                    object values = row["DATA"];
                    int compareType = 0;
                    if (dsFindCondition.Tables[0].Columns.Contains("CompareType"))
                    {
                        compareType = ConvertService.ConvertToInt(row["CompareType"]);
                    }
                    string v = ConvertService.ConvertToString(values);
                    string compareString = "LIKE";
                    if (compareType == 1)
                    {
                        compareString = "=";
                    }
                    else
                    {
                        v = "%" + v + "%";
                    }

                    switch (id)
                    {
                        case "__userno":
                            // SYSTEM bypasses the temporary rights table; the direct rights check
                            // is added only when CheckSuperRight is "1".
                            if (userNo.ToUpper() == "SYSTEM")
                            {
                                if (checkSuperRight)
                                {
                                    strSql.AppendLine(" AND EXISTS (SELECT 1 FROM [" + tableName + "] rw WHERE (a.Warehouse_No = rw.Warehouse_No OR rw.Warehouse_No = '全部') AND rw.UserNo = @UserNo)");
                                    db.AddInParameter(comm, "UserNo", DbType.AnsiString, values.ToString());
                                }
                            }
                            else
                            {
                                // Other users are limited to the warehouses collected in the
                                // temporary rights table built above.
                                strSql.AppendLine(" AND EXISTS(SELECT 1 FROM " + TmpTableNameUserRightWare + " SD WHERE a.Warehouse_No = SD.Warehouse_No) ");
                            }
                            break;
                        case "isagent":
                            if (values.ToString() == "1")
                            {
                                string strchannelId = Regent.Business.RightBusiness.GetChannelByUserNo(userNo);
                                if (strchannelId != "")
                                {
                                    // Filters by the temporary channel tree; ISNULL makes a null
                                    // ChannelID compare as an empty string, which matches only if
                                    // the tree holds an empty Customer_id.
                                    strSql.AppendLine(" AND  ISNULL(a.ChannelID, '') IN (SELECT Customer_ID FROM " + TmpTableNameAgentChannelID + ")");
                                }
                            }
                            break;
                        case "warehouse_no":
                            // Number, telephone and company ignore CompareType here: LIKE is used
                            // only when the value itself contains %, otherwise the match is exact.
                            if (values.ToString().Contains("%"))
                            {
                                strSql.AppendLine("  AND a.Warehouse_No LIKE @Warehouse_No ");
                            }
                            else
                            {
                                strSql.AppendLine("  AND a.Warehouse_No = @Warehouse_No ");
                            }

                            db.AddInParameter(comm, "Warehouse_No", DbType.AnsiString, values);
                            break;
                        case "warehouse_na":
                            strSql.AppendLine(string.Format("  AND a.Warehouse_Na {0} @Warehouse_Na",compareString));
                            db.AddInParameter(comm, "Warehouse_Na", DbType.AnsiString, v);
                            break;
                        case "channelid":
                            strSql.AppendLine(" AND a.ChannelID = @ChannelID");
                            db.AddInParameter(comm, "ChannelID", DbType.AnsiString, values.ToString());
                            break;
                        case "address":
                            strSql.AppendLine(string.Format("  AND a.Address {0} @Address", compareString));
                            db.AddInParameter(comm, "Address", DbType.AnsiString, v);
                            break;
                        case "region":
                            strSql.AppendLine(string.Format("  AND a.Region {0} @Region", compareString));
                            db.AddInParameter(comm, "Region", DbType.AnsiString, v);
                            break;
                        case "keyman":
                            strSql.AppendLine(string.Format("  AND a.KeyMan {0} @KeyMan", compareString));
                            db.AddInParameter(comm, "KeyMan", DbType.AnsiString, v);
                            break;
                        case "tele":
                            if (values.ToString().Contains("%"))
                            {
                                strSql.AppendLine("  AND a.Tele LIKE @Tele ");
                            }
                            else
                            {
                                strSql.AppendLine("  AND a.Tele = @Tele ");
                            }

                            db.AddInParameter(comm, "Tele", DbType.AnsiString, values);
                            break;
                        case "company_id":
                            if (values.ToString().Contains("%"))
                            {
                                strSql.AppendLine("  AND a.Company_id LIKE @Company_id ");
                            }
                            else
                            {
                                strSql.AppendLine("  AND a.Company_id = @Company_id ");
                            }
                            
                            db.AddInParameter(comm, "Company_id", DbType.AnsiString, values);
                            break;
                        case "company_abv":
                            strSql.AppendLine(" AND EXISTS (SELECT 1 FROM Company WHERE Company_ID = a.Company_ID AND Company_Abv LIKE @Company_Abv)");
                            db.AddInParameter(comm, "Company_Abv", DbType.AnsiString, v);
                            break;
                        case "shutout":
                            strSql.AppendLine(" AND a.[ShutOut] = @ShutOut");
                            // ShutOut is bound as Boolean in this builder, converted through
                            // ConvertService.ConvertToBool.
                            db.AddInParameter(comm, "ShutOut", DbType.Boolean, ConvertService.ConvertToBool(values));
                            break;
                        case "waregroup":
                            strSql.AppendLine(string.Format("  AND a.[WareGroup] {0} @WareGroup", compareString));
                            db.AddInParameter(comm, "WareGroup", DbType.AnsiString, v);
                            break;
                        case "organizationid":
                            // The organization condition is added only for a non-empty value when
                            // the user number is empty; it follows compareString and v like the
                            // other text fields.
                            if (!string.IsNullOrEmpty(values.ToString()) && string.IsNullOrEmpty(userNo))
                            {
                                strSql.AppendFormat(" AND CAST(a.OrganizationID AS VARCHAR(64)) {0} @OrganizationID ", compareString);
                                db.AddInParameter(comm, "OrganizationID", DbType.AnsiString, v);
                            }
                            break;
                        case "organization":
                            strSql.AppendLine(string.Format("  AND RO.Organization {0} @Organization ", compareString));
                            db.AddInParameter(comm, "Organization", DbType.AnsiString, v);
                            break;
                        default:
                            break;
                    }
                }
            }
            return strSql.ToString();
        }
        #endregion Find
    }
}
