/*
 * Reads and writes Company rows through the Enterprise Library Database, building SQL text at run
 * time. Each select checks whether Company has BankID and OrganizationID columns and adds the
 * matching joins and columns only when they exist. The write methods open their own connection and
 * run under a DbTransaction that is committed on success and rolled back and rethrown on failure.
 * Searches go Find → FindByPageIndex → GetFindSQL, or FindCount → GetFindSQL. GetFindSQL may first
 * run a SELECT INTO for permitted companies on the caller's open connection, then returns a
 * filtered SELECT whose DbCommand, with its parameters, the caller runs on that same connection.
 */
namespace Torvoza.Fgs.DAL
{
    using Microsoft.Practices.EnterpriseLibrary.Data;
    using Torvoza.Core;
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Data.Common;
    using System.Data.SqlClient;
    using System.Text;

    /// <summary>
    /// Static-only data access class with no instance state, so every call builds its own Database
    /// and connection.
    /// </summary>
    public class Company
    {
        /// <summary>
        /// Lists every company with its default warehouse name, plus bank-account and organization
        /// columns when those Company columns exist; the result table is renamed "Company" so
        /// callers can find it by name.
        /// </summary>
        public static DataSet SelectAll()
        {
            StringBuilder sb = new StringBuilder();
            // The same flag guards both the select-list columns and the join, so the query never
            // names a DA or RO alias that was not joined.
            bool existsOrgField = Generic.ExistColumn("Company", "OrganizationID");
            bool existsBankField =Generic.ExistColumn("Company", "BankID");

            sb.Length = 0;
            sb.AppendLine(" SELECT A.* , W.Warehouse_Na");
            if (existsBankField)
                sb.AppendLine(" , DA.Bank AS DictAccounts_Bank , DA.Accounts As DictAccounts_Accounts , DA.AccountsName As DictAccounts_AccountsName");
            if (existsOrgField)
                sb.AppendLine(" ,RO.Organization");
            sb.AppendLine(" FROM Company A ");
            sb.AppendLine("      LEFT JOIN Warehouse W ON A.DefaultWarehouse = W.Warehouse_No");
            if (existsBankField)
                sb.AppendLine(" LEFT JOIN DictAccounts DA ON A.BankID = DA.ID");
            if(existsOrgField)
                sb.AppendLine(" LEFT JOIN RightOrganization RO ON A.OrganizationID = RO.ID");

            Database db = DatabaseService.NewDatabase();
            DataSet dsData = db.ExecuteDataSet(CommandType.Text, sb.ToString());
            // Whatever name the adapter gave the first table is replaced, because callers look the
            // table up as "Company".
            dsData.Tables[0].TableName = "Company";

            return dsData;
        }

        /// <summary>
        /// Same query as SelectAll, but limited to the companies userNo may see unless that user
        /// has rights to all companies.
        /// </summary>
        public static DataSet SelectAllByRight(string userNo)
        {
            StringBuilder sb = new StringBuilder();
            string existsAllCompanyTable = string.Empty;
            bool existsOrgField = Generic.ExistColumn("Company", "OrganizationID");
            bool existsBankField = Generic.ExistColumn("Company", "BankID");
            bool isRightControl = Generic.GetOptions("IsRightControl") == "1";
            
            sb.Length = 0;
            sb.AppendLine(" SELECT A.* , W.Warehouse_Na");
            if (existsBankField)
                sb.AppendLine(" , DA.Bank AS DictAccounts_Bank , DA.Accounts As DictAccounts_Accounts , DA.AccountsName As DictAccounts_AccountsName");
            if (existsOrgField)
                sb.AppendLine(" ,RO.Organization");
            sb.AppendLine(" FROM Company A ");
            sb.AppendLine("      LEFT JOIN Warehouse W ON A.DefaultWarehouse = W.Warehouse_No");
            if (existsBankField)
                sb.AppendLine(" LEFT JOIN DictAccounts DA ON A.BankID = DA.ID");
            if (existsOrgField)
                sb.AppendLine(" LEFT JOIN RightOrganization RO ON A.OrganizationID = RO.ID");
            // The always-true clause lets any later condition start with AND.
            sb.AppendLine(" WHERE 1 = 1 ");
            
            // When ExistsAllRightForCompany returns false, its out argument names the table that
            // lists allowed (Company_ID, UserNo) pairs, and only companies with a row for this
            // user are kept; when it returns true no filter is added and every company is
            // returned.
            if (!Generic.ExistsAllRightForCompany(userNo, out existsAllCompanyTable))
            {
                sb.AppendFormat(" AND EXISTS( SELECT * FROM {0} WHERE Company_ID=a.Company_ID AND UserNo=@UserNo )", existsAllCompanyTable);
            }
                     
            Database db = DatabaseService.NewDatabase();
            DbCommand dbCommand = db.GetSqlStringCommand(sb.ToString());
            // The parameter is added in both cases; the SQL only refers to @UserNo when the EXISTS
            // filter was appended.
            db.AddInParameter(dbCommand, "UserNo", DbType.AnsiString, userNo);            
            DataSet dsData = db.ExecuteDataSet(dbCommand);
            dsData.Tables[0].TableName = "Company";

            return dsData;
        }

        /// <summary>
        /// Returns the single company with this ID, adding the creator and last editor names looked
        /// up in [Right] through the Operator and Modi_Operator columns; an unknown ID yields an
        /// empty "Company" table.
        /// </summary>
        public static DataSet SelectByID(string company_ID)
        {
            StringBuilder sb = new StringBuilder();
            string existsAllCompanyTable = string.Empty;
            bool existsBankField = Generic.ExistColumn("Company", "BankID"); 
            bool existsOrgField = Generic.ExistColumn("Company", "OrganizationID");

            sb.Length = 0;
            sb.AppendLine(" SELECT A.* , W.Warehouse_Na");            
            sb.AppendLine(" ,op.UserName AS OperatorName, mp.UserName AS Modi_OperatorName");
            if (existsBankField)
                sb.AppendLine(" , DA.Bank AS DictAccounts_Bank , DA.Accounts As DictAccounts_Accounts , DA.AccountsName As DictAccounts_AccountsName");
            if (existsOrgField)
                sb.AppendLine(" ,RO.Organization");
            sb.AppendLine(" FROM Company A ");
            sb.AppendLine("      LEFT JOIN Warehouse W ON A.DefaultWarehouse = W.Warehouse_No");
            if (existsBankField)
                sb.AppendLine(" LEFT JOIN DictAccounts DA ON A.BankID = DA.ID");
            if (existsOrgField)
                sb.AppendLine(" LEFT JOIN RightOrganization RO ON A.OrganizationID = RO.ID");
            sb.AppendLine("     LEFT JOIN [Right] op ON op.UserNo=a.Operator");
            sb.AppendLine("     LEFT JOIN [Right] mp ON mp.UserNo=a.Modi_Operator");
            sb.AppendLine(" WHERE A.Company_ID = @Company_ID ");

            Database db = DatabaseService.NewDatabase();
            DbCommand dbCommand = db.GetSqlStringCommand(sb.ToString());
            db.AddInParameter(dbCommand, "Company_ID", DbType.AnsiString, company_ID);
            // Runs through DatabaseService.ExecuteDataSetWithKey rather than the plain
            // ExecuteDataSet used by the list queries.
            DataSet dsData = DatabaseService.ExecuteDataSetWithKey(dbCommand);
            dsData.Tables[0].TableName = "Company";

            return dsData;
        }

        /// <summary>
        /// Counts rows with this ID; 0 gives false and any count above 0, including duplicates,
        /// gives true.
        /// </summary>
        public static bool ExistsByID(string company_ID)
        {
            string sql = " SELECT COUNT(Company_ID) FROM Company WHERE Company_ID = @Company_ID ";

            Database db = DatabaseService.NewDatabase(); ;
            DbCommand comm = db.GetSqlStringCommand(sql);
            db.AddInParameter(comm, "Company_ID", DbType.AnsiString, company_ID);
            object retObj = db.ExecuteScalar(comm);
            return (Convert.ToInt32(retObj) != 0);
        }

        /// <summary>
        /// Deletes the company row inside its own transaction and returns the affected row count: 0
        /// when no row has that ID, 1 for a single match.
        /// </summary>
        public static int DeleteByID(string company_ID, string userNo)
        {
            int retValue = 0;
            DbTransaction dt = null;
            string deleteCompanyOrganizationRight = @"DELETE FROM Company WHERE Company_ID = @Company_ID";
            Database db = DatabaseService.NewDatabase();
            using (DbConnection conn = db.CreateConnection())
            {
                conn.Open();
                dt = conn.BeginTransaction();
                try
                {
                    DbCommand dbCommand = db.GetSqlStringCommand(deleteCompanyOrganizationRight);
                    db.AddInParameter(dbCommand, "Company_ID", DbType.AnsiString, company_ID);                    
                    dbCommand.Connection = conn;
                    dbCommand.Transaction = dt;
                    retValue = dbCommand.ExecuteNonQuery();
                    // Commit runs only after the delete succeeds; any exception lands in the
                    // catch, which rolls back and rethrows to the caller.
                    dt.Commit();
                }
                catch(Exception ex)
                {
                    if (dt != null)
                        dt.Rollback();
                    throw ex;
                }
            }

            return retValue;
        }

        /// <summary>
        /// Writes the "Company" table of ds into Company by first copying it to a SQL temp table,
        /// then running one UPDATE or INSERT … SELECT from that table under a transaction; it
        /// returns the company_ID argument unchanged.
        /// </summary>
        public static string Save(DataSet ds, bool isModify, string company_ID,  string userNo)
        {
            DbTransaction dt = null;           
            Database db = DatabaseService.NewDatabase();         
            // No Open call appears here; the connection is handed to DataTableToSqlTmpTable first
            // and must be open by the time BeginTransaction runs.
            using (DbConnection conn = db.CreateConnection())
            {                
                try
                {
                    // AcceptChanges sets every row to Unchanged and removes rows marked Deleted,
                    // so only the rows still present in the DataSet reach the temp table.
                    ds.AcceptChanges();
                    string tableName = DatabaseService.DataTableToSqlTmpTable(db, conn, ds.Tables["Company"]);
                    // The transaction begins after the temp table is filled, so only the UPDATE or
                    // INSERT is covered by commit and rollback.
                    dt = conn.BeginTransaction();
                   
                    StringBuilder sb = new StringBuilder();
                    DbCommand dbCommand;
                    if (isModify)
                    {
                        // GetUpdateSQLText supplies the UPDATE text pairing Company columns with
                        // the temp table's; the WHERE added next limits it to the row whose key is
                        // the company_ID argument.
                        string fieldNameString = Generic.GetUpdateSQLText("Company", tableName, "Company_ID", conn);
                        sb.Length =0;
                        sb.AppendLine(fieldNameString);
                        sb.AppendLine(" WHERE  [Company].Company_ID = @Company_ID");
                    }
                    else
                    {
                        // GetSameFieldNameString gives the column list the two tables share;
                        // Substring(1) below drops its first character, e.g.
                        // ",[Company_ID],[Company_Na]" becomes "[Company_ID],[Company_Na]".
                        string fieldNameString = Generic.GetSameFieldNameString("Company", tableName, conn);
                        string fieldValueString = fieldNameString;
                        // Replacing the key column with the parameter makes every inserted row
                        // take the company_ID argument, whatever Company_ID the DataTable held.
                        fieldValueString =fieldValueString.Replace("[Company_ID]", "@Company_ID");
                        sb.Length = 0;
                        // INSERT … SELECT adds one Company row for each row of the temp table.
                        sb.AppendFormat(" INSERT  INTO Company ( {0} )", fieldNameString.Substring(1));
                        sb.AppendFormat(" SELECT {0} FROM [{1}]", fieldValueString.Substring(1), tableName);
                    }
                    dbCommand = db.GetSqlStringCommand(sb.ToString());
                    db.AddInParameter(dbCommand, "Company_ID", DbType.AnsiString, company_ID);                    
                    dbCommand.Connection = conn;
                    dbCommand.Transaction = dt;
                    dbCommand.ExecuteNonQuery();
                    dt.Commit();
                }
                catch (Exception ex)
                {
                    if (dt != null)
                        dt.Rollback();

                    throw ex;
                }
            }

            return company_ID;
        }

        /// <summary>
        /// Turns a find-condition table of (ID, Data) rows into a list of AND clauses and a
        /// ParameterList; when a user filter applies it also returns a CTE in headerString that
        /// must be placed before the SELECT, since the condition refers to CompanyData.
        /// </summary>
        protected static ParameterList GetFindCondition(Database db, DbConnection conn, DataTable dtFindCondition, 
            out string conditionString, out string headerString)
        {
            bool isRightControl = Generic.GetOptions("IsRightControl") == "1";
            StringBuilder sb = new StringBuilder();
            headerString = string.Empty;
            conditionString = string.Empty;
            ParameterList paraList = new ParameterList();
            // A null table gives an empty parameter list and empty condition and header strings.
            if (dtFindCondition == null)
                return paraList;

            string organizationid = string.Empty;
            bool existsOrgFilter = false;
            // The organization row is read before the loop because the __userno case needs its
            // value whatever order the rows come in.
            DataRow[] rows = dtFindCondition.Select("ID = 'organizationid'");
            if (rows.Length > 0)
            {
                existsOrgFilter = true;
                organizationid = rows[0]["Data"].ToString();
            }
           
            StringBuilder sbCondition = new StringBuilder();
            foreach (DataRow row in dtFindCondition.Rows)
            {
                // IDs are lower-cased so the case labels match whatever casing the caller used;
                // IDs with no case label are ignored because the switch has no default.
                string conditionId = row["ID"].ToString().ToLower();
                object value = row["DATA"];

                switch (conditionId)
                {
                    case "__userno":
                        string existsAllCompanyTable = string.Empty;

                        // The cast requires Data to hold a string or null; any other type, DBNull
                        // included, throws InvalidCastException.
                        if (!string.IsNullOrEmpty((string)value))
                        {
                            if (!Generic.ExistsAllRightForCompany(value.ToString(), out existsAllCompanyTable))
                            {
                                // The check follows ToUpper, so "system" in any casing skips the
                                // user filter; continue goes straight to the next row.
                                if (value.ToString().ToUpper() == "SYSTEM")
                                    continue;

                                sb.Length = 0;
                                sb.AppendLine(" WITH CompanyData AS ( ");
                                paraList.Add("RightUserNo", DbType.AnsiString, value.ToString());

                                // Both flags are bools, so & gives the same result as &&; this
                                // branch adds companies in the user's own organization and
                                // companies whose OrganizationID text equals the organizationid
                                // condition.
                                if (existsOrgFilter & isRightControl)
                                {
                                    sb.AppendLine("      SELECT Company_ID FROM Company S ");
                                    sb.AppendLine("      WHERE EXISTS(SELECT 1 FROM [Right] R WHERE S.OrganizationID = R.OrganizationID AND R.UserNo = @RightUserNo)");
                                    sb.AppendLine("      UNION  ");
                                    sb.AppendLine("      SELECT Company_ID FROM Company RS ");
                                    sb.AppendLine("      WHERE CAST(RS.OrganizationID AS VARCHAR(72)) = @RightOrganizationID");
                                    sb.AppendLine("      UNION  ");
                                    paraList.Add("RightOrganizationID", DbType.AnsiString, organizationid);
                                }
                                
                                // The first half takes companies listed for the user in
                                // RightCompany, leaving out the special marker value; the second
                                // half cross-joins Company with the user's marker row, so a user
                                // holding that marker gets every company.
                                sb.AppendLine("      SELECT Company_ID FROM RightCompany RS ");
                                sb.AppendLine("      WHERE RS.Company_ID <> '全部'");
                                sb.AppendLine("      AND RS.UserNo = @RightUserNo");
                                sb.AppendLine("      UNION  ");
                                sb.AppendLine("      SELECT S.Company_ID FROM Company S ,RightCompany RS");
                                sb.AppendLine("      WHERE RS.UserNo = @RightUserNo");
                                sb.AppendLine("      AND RS.Company_ID = '全部'");
                                sb.AppendLine(" )");
                                headerString = sb.ToString();

                                // The condition only makes sense together with headerString, which
                                // defines CompanyData.
                                sbCondition.AppendLine(" AND EXISTS(SELECT 1 FROM CompanyData SD WHERE a.Company_ID = SD.Company_ID) ");
                            }
                        }
                        break;
                    case "company_id":
                        // A value containing % is matched with LIKE, otherwise with equality: "C%"
                        // finds every ID starting with C, while "C01" finds only C01.
                        if (value.ToString().Contains("%"))
                        {
                            sbCondition.AppendLine(" AND a.Company_ID LIKE @Company_ID");
                            paraList.Add("Company_ID", DbType.AnsiString, value);
                        }
                        else
                        {
                            sbCondition.AppendLine(" AND a.Company_ID = @Company_ID");
                            paraList.Add("Company_ID", DbType.AnsiString, value);
                        }
                        break;
                    // The value is used as the LIKE pattern exactly as given, so a caller wanting
                    // a partial match must supply the % signs.
                    case "company_abv":
                        sbCondition.AppendLine(" AND a.Company_abv LIKE @Company_abv");
                        paraList.Add("Company_abv", DbType.AnsiString, value);
                        break;
                    case "company_na":
                        sbCondition.AppendLine(" AND a.Company_Na LIKE @Company_Na");
                        paraList.Add("Company_Na", DbType.AnsiString, value);
                        break;
                   case "address":
                        sbCondition.AppendLine(" AND a.[Address] LIKE @Address");
                        paraList.Add("Address", DbType.AnsiString, value);
                        break;
                    case "tel":
                        if (value.ToString().Contains("%"))
                        {
                            sbCondition.AppendLine(" AND a.Tel LIKE @Tel");
                            paraList.Add("Tel", DbType.AnsiString, value);
                        }
                        else
                        {
                            sbCondition.AppendLine(" AND a.Tel = @Tel");
                            paraList.Add("Tel", DbType.AnsiString, value);
                        }
                        break;
                    case "fax":
                        sbCondition.AppendLine(" AND a.Fax LIKE @Fax");
                        paraList.Add("Fax", DbType.AnsiString, value);
                        break;
                    case "keyman":
                        sbCondition.AppendLine(" AND a.KeyMan LIKE @KeyMan");
                        paraList.Add("KeyMan", DbType.AnsiString, value);
                        break;
                    case "accountsname":
                        sbCondition.AppendLine(" AND a.AccountsName LIKE @AccountsName");
                        paraList.Add("AccountsName", DbType.AnsiString, value);
                        break;
                    case "bank":
                        sbCondition.AppendLine(" AND a.Bank LIKE @Bank");
                        paraList.Add("Bank", DbType.AnsiString, value);
                        break;
                    case "defaultwarehouse":
                        if (value.ToString().Contains("%"))
                        {
                            sbCondition.AppendLine(" AND a.DefaultWarehouse LIKE @DefaultWarehouse");
                            paraList.Add("DefaultWarehouse", DbType.AnsiString, value);
                        }
                        else
                        {
                            sbCondition.AppendLine(" AND a.DefaultWarehouse = @DefaultWarehouse");
                            paraList.Add("DefaultWarehouse", DbType.AnsiString, value);
                        }
                        break;
                    case "defaultwarehouse_na":
                        sbCondition.AppendLine(" AND W.Warehouse_Na LIKE @DefaultWarehouse_Na");
                        paraList.Add("DefaultWarehouse_Na", DbType.AnsiString, value);
                        break;
                    case "accounts":
                        sbCondition.AppendLine(" AND a.Accounts LIKE @Accounts");
                        paraList.Add("Accounts", DbType.AnsiString, value);
                        break;
                    case "dictaccounts_bank":
                        sbCondition.AppendLine(" AND DA.Bank LIKE @DictAccounts_Bank");
                        paraList.Add("DictAccounts_Bank", DbType.AnsiString, value);
                        break;
                    case "dictaccounts_accounts":
                        sbCondition.AppendLine(" AND DA.Accounts LIKE @DictAccounts_Accounts");
                        paraList.Add("DictAccounts_Accounts", DbType.AnsiString, value);
                        break;
                    case "dictaccounts_accountsname":
                        sbCondition.AppendLine(" AND DA.AccountsName LIKE @DictAccounts_AccountsName");
                        paraList.Add("DictAccounts_AccountsName", DbType.AnsiString, value);
                        break;
                    case "bankid":
                        sbCondition.AppendLine(" AND a.BankID LIKE @BankID");
                        paraList.Add("BankID", DbType.AnsiString, value);
                        break;
                    // Already read before the loop; it feeds the __userno branch instead of
                    // becoming a clause of its own.
                    case "organizationid":
                        break;                     
                    case "organization":
                        sbCondition.AppendLine("  AND RO.Organization LIKE @Organization ");
                        paraList.Add("Organization", DbType.AnsiString, value);
                        break;
                }
            }
            conditionString = sbCondition.ToString();

            return paraList;
        }

        /// <summary>
        /// Grants a company to the channel groups in Tables[0] and the users in Tables[1], then
        /// collects the users of those groups and hands them to pn_UpdateRightFromChannelGroup, all
        /// as one batch in one transaction.
        /// </summary>
        public static bool SaveCompanyRight(string company_id, DataSet dsData)
        {
            bool retValue = false;
            StringBuilder sb = new StringBuilder();
            DbTransaction dt = null;
            Database db = DatabaseService.NewDatabase();
            using (DbConnection conn = db.CreateConnection())
            {
                conn.Open();
                try
                {
                    string tableName;
                    string util;
                    
                    // Both tables are copied to SQL temp tables before the transaction, so only
                    // the batch below can be rolled back.
                    tableName = DatabaseService.DataTableToSqlTmpTable(db, conn, dsData.Tables[0]);
                    util = DatabaseService.DataTableToSqlTmpTable(db, conn, dsData.Tables[1]);

                    sb.Length = 0;
                    sb.AppendLine(" INSERT INTO ChannelGroupCompany(GroupID,Company_ID)");
                    sb.AppendLine(" SELECT GroupID,@Company_id ");
                    sb.AppendLine(" FROM " + tableName + " A ");
                    // NOT EXISTS skips pairs already linked, so running the grant again for the
                    // same company adds no duplicate rows.
                    sb.AppendLine(" WHERE NOT EXISTS(SELECT 1 FROM ChannelGroupCompany B WHERE A.GroupID = B.GroupID AND B.Company_ID = @Company_ID)");

                    sb.AppendLine();

                    sb.AppendLine(" INSERT INTO RightCompany(UserNo,Company_ID)");
                    sb.AppendLine(" SELECT A.userNo,@Company_id");
                    sb.AppendLine(" FROM " + util + " A ");
                    sb.AppendLine(" WHERE NOT EXISTS(SELECT 1 FROM RightCompany B WHERE A.UserNo = B.UserNo AND B.Company_ID = @Company_ID)");

                    // This table, created by the SELECT INTO below, holds each UserNo belonging to
                    // the granted groups once, thanks to DISTINCT.
                    string userTable = Generic.GetTempTableName();
                    
                    sb.AppendLine();
                    sb.AppendLine("SELECT DISTINCT UserNo");
                    sb.AppendLine("INTO "+ userTable);
                    sb.AppendLine("FROM RightChannelGroup A  ");
                    sb.AppendLine(" INNER JOIN " + tableName + " B ON A.GroupID=B.GroupID ");
                        
                    // The stored procedure receives the user table's name as a string literal
                    // rather than its rows, so it must read that table by name on this connection.
                    sb.AppendFormat("EXEC pn_UpdateRightFromChannelGroup @UserTable = '{0}' \n", userTable);
                    
                    dt = conn.BeginTransaction();
                    DbCommand dbCommand = db.GetSqlStringCommand(sb.ToString());
                    db.AddInParameter(dbCommand, "Company_id", DbType.AnsiString, company_id);
                    dbCommand.Connection = conn;
                    dbCommand.Transaction = dt;
                    dbCommand.ExecuteNonQuery();
                    dt.Commit();
                    // Clearing dt after commit keeps the catch block from rolling back a
                    // transaction that has already been committed.
                    dt = null;
                    retValue = true;
                }
                catch (Exception ex)
                {
                    if (dt != null)
                        dt.Rollback();
                    dt = null;
                    throw ex;
                }
                // retValue is only set to true on success and every failure rethrows, so callers
                // get true or an exception, never false.
                return retValue;
            }
        }

        /// <summary>
        /// Page index 0 means unpaged, and an empty column list selects the default ID,
        /// abbreviation and name columns.
        /// </summary>
        public static DataSet Find(DataSet dsFindCondition)
        {
            return FindByPageIndex(dsFindCondition, 0, 0, string.Empty);
        }

        /// <summary>
        /// columns is inserted verbatim after SELECT, so it must be valid select-list SQL using the
        /// A, W, DA and RO aliases.
        /// </summary>
        public static DataSet Find(DataSet dsFindCondition, string columns)
        {
            return FindByPageIndex(dsFindCondition, 0, 0, columns);
        }

        /// <summary>
        /// Counts the rows a search would return by wrapping the unpaged find SQL in a derived
        /// table.
        /// </summary>
        public static int FindCount(DataSet dsFindCondition)
        {            
            int retValue = 0;
            Database db = DatabaseService.NewDatabase();
            DbCommand comm = null;
            StringBuilder sb = new StringBuilder();
            using (DbConnection conn = db.CreateConnection())
            {
                conn.Open();
                
                string columns = string.Empty;
                // GetFindSQL fills comm with the filter parameters; only its CommandText is
                // replaced with the COUNT wrapper, so those parameters still apply.
                string queryString = "SELECT COUNT(1) FROM (" + GetFindSQL(dsFindCondition, db, conn, ref comm, columns) + ") A ";
                comm.CommandText = queryString;
                comm.Connection = conn;
                // COUNT(1) returns an int on SQL Server, which is what the direct (int) cast
                // expects.
                retValue = (int)comm.ExecuteScalar();
            }

            return retValue;
        }

        /// <summary>
        /// Returns all matches when pageIndex is 0; otherwise it numbers rows by Company_ID and
        /// returns one page, e.g. pageIndex 3 and pageSize 20 give PageBegin 40 and PageEnd 60,
        /// i.e. rows 41 to 60.
        /// </summary>
        public static DataSet FindByPageIndex(DataSet dsFindCondition, int pageIndex, int pageSize, string columns)
        {
            StringBuilder sb = new StringBuilder();
            Database db = DatabaseService.NewDatabase();
            DbCommand comm = null;
            DataSet dsData = null;

            string queryString = "";
            using (DbConnection conn = db.CreateConnection())
            {
                conn.Open();
                
                // The permission table that GetFindSQL may create sits on this open connection, so
                // the query runs inside the same using block.
                if (pageIndex == 0)
                    queryString = GetFindSQL(dsFindCondition, db, conn, ref comm, columns);
                else
                {
                    StringBuilder sbFindSQL = new StringBuilder();

                    sbFindSQL.Length = 0;
                    sbFindSQL.AppendLine("SELECT *");
                    sbFindSQL.AppendLine("FROM (");
                    sbFindSQL.AppendLine("      " + GetFindSQL(dsFindCondition, db, conn, ref comm, columns, true));
                    sbFindSQL.AppendLine("     ) A");
                    sbFindSQL.AppendLine("WHERE RowNumber > @PageBegin AND RowNumber <= @PageEnd");
                    queryString = sbFindSQL.ToString();
                }
                comm.CommandText = queryString;
                comm.Connection = conn;
                // Both page parameters are added in every case; the unpaged SQL never refers to
                // them.
                db.AddInParameter(comm, "PageBegin", DbType.Int32, pageSize * (pageIndex - 1));
                db.AddInParameter(comm, "PageEnd", DbType.Int32, pageSize * pageIndex);
                dsData = db.ExecuteDataSet(comm);
            } 
            dsData.Tables[0].TableName = "Company";
            // The helper RowNumber column is removed so paged and unpaged results have the same
            // columns.
            if (dsData.Tables[0].Columns.Contains("RowNumber"))
                dsData.Tables[0].Columns.Remove("RowNumber");

            return dsData;
        }

        /// <summary>
        /// Builds the search SELECT and leaves comm holding it with all filter parameters, bound to
        /// conn; when a user is given it first runs a SELECT INTO of that user's permitted
        /// companies, which the filter then reads.
        /// </summary>
        private static string GetFindSQL(DataSet dsFindCondition, Database db, DbConnection conn, ref DbCommand comm, string columns, bool isPage = false)
        {
            string rightTable = "";
            bool existsOrgFilter = Generic.ExistColumn("Company", "OrganizationID");
            string userNo = "";
            string organizationid = "";
            
            DataTable  dtFindCondition = null;
            if(dsFindCondition != null)
                dtFindCondition = dsFindCondition.Tables[0];
            string whereString;

            StringBuilder sb = new StringBuilder();
            StringBuilder sbCondition = new StringBuilder();
            StringBuilder sbRight = new StringBuilder();
            string tmpColumns = columns;
            // Without an explicit column list only the ID, abbreviation and name columns are
            // returned.
            if (string.IsNullOrEmpty(columns))
                tmpColumns = " A.Company_ID , A.Company_abv, A.Company_Na";

            //以下为得到组织权限
            if(dsFindCondition != null)
            {
                // DataTable.Select compares strings case-insensitively unless CaseSensitive is
                // set, so an ID of "__userno" is also matched; only the first matching row is
                // used.
                DataRow[] rows1 = dsFindCondition.Tables[0].Select("ID = '__UserNo'");
                if (rows1.Length > 0)
                {
                    userNo = rows1[0]["Data"].ToString();
                }
            }
            
            if (dsFindCondition != null)
            {
                DataRow[] rows2 = dsFindCondition.Tables[0].Select("ID = 'organizationid'");
                if (rows2.Length > 0)
                {
                    organizationid = rows2[0]["Data"].ToString();
                }
            }

            // The CTE starts from the organizations assigned to the user in [Right] and
            // recursively adds every child organization through ParentID.
            if (!string.IsNullOrEmpty(userNo))
            {
                bool isRightControl = Generic.GetOptions("IsRightControl") == "1";
                rightTable = DatabaseService.NewTempTableName();
                sbRight.Length = 0;
                sbRight.AppendFormat(";WITH cteData ", new object[0]);
                sbRight.AppendFormat("AS (", new object[0]);
                sbRight.AppendFormat("    SELECT A.ID AS OrganizationID  FROM RightOrganization A ", new object[0]);
                sbRight.AppendFormat("    INNER JOIN [Right] B ON A.ID = B.OrganizationID ", new object[0]);
                sbRight.AppendFormat("    WHERE B.UserNo = @RightUserNo", new object[0]);
                sbRight.AppendFormat("    UNION ALL ", new object[0]);
                sbRight.AppendFormat("    SELECT A.ID AS OrganizationID FROM RightOrganization A ", new object[0]);
                sbRight.AppendFormat("    INNER JOIN cteData B ON A.ParentID = B.OrganizationID ", new object[0]);
                sbRight.AppendFormat(")", new object[0]);
                sbRight.AppendFormat("SELECT * INTO {0} FROM (", rightTable);
                // With right control on, the permitted set is companies in those organizations,
                // plus companies of the requested organizationid when one is given.
                if (isRightControl)
                {
                    sbRight.AppendLine("SELECT Company_ID FROM Company S ");
                    sbRight.AppendLine("WHERE EXISTS(SELECT 1 FROM cteData R WHERE S.OrganizationID = R.OrganizationID )");
                    sbRight.AppendLine("UNION  ");
                    if (!string.IsNullOrEmpty(organizationid))
                    {
                        sbRight.AppendLine("SELECT Company_ID FROM Company RS ");
                        sbRight.AppendLine("WHERE CAST(RS.OrganizationID AS VARCHAR(72)) = @RightOrganizationID");
                        sbRight.AppendLine("UNION  ");
                    }
                }
                // This last UNION member closes the list: TOP 0 adds nothing when right control is
                // on, while TOP 100 PERCENT puts every company in the table when it is off, so the
                // filter then hides nothing.
                sbRight.AppendFormat(" SELECT {0} Company_ID FROM Company ", (isRightControl ? " TOP 0 " : " TOP 100 Percent "));
                sbRight.AppendLine(" ) Z ");                
                comm = db.GetSqlStringCommand(sbRight.ToString());
                db.AddInParameter(comm, "RightUserNo", DbType.AnsiString, userNo);
                // The organization parameter is added even when the SQL does not refer to it.
                db.AddInParameter(comm, "RightOrganizationID", DbType.AnsiString, organizationid);
                comm.Connection = conn;
                // Runs at once on the caller's connection so the permission table exists before
                // the main query is executed; comm is replaced right after.
                comm.ExecuteNonQuery();
            }
            //以上为得到组织权限

            sb.Length = 0;
            sb.AppendLine(" SELECT " + tmpColumns);
            
            // RowNumber is added only for paged queries; FindByPageIndex filters on it and then
            // drops it.
            if(isPage)
                sb.AppendLine("       , ROW_NUMBER() OVER (ORDER BY A.Company_ID) AS RowNumber");

            sb.AppendLine(" FROM Company A ");
            sb.AppendLine("      LEFT JOIN Warehouse W ON A.DefaultWarehouse = W.Warehouse_No");
            if (Generic.ExistColumn("Company", "BankID"))
                sb.AppendLine("  LEFT JOIN DictAccounts DA ON A.BankID = DA.ID");
            if (existsOrgFilter)
                sb.AppendLine("  LEFT JOIN RightOrganization RO ON A.OrganizationID = RO.ID");
            sb.AppendLine(" WHERE 1 = 1");

            // A fresh command replaces the permission command, and the filter parameters below are
            // added to this one.
            comm = db.GetSqlStringCommand(sb.ToString());
            comm.Connection = conn;
            if (dtFindCondition != null)
            {
                // The whole condition table is copied to SQL so the m_c_company_id filter can
                // match against all of its rows in one EXISTS.
                string findConditionTable = DatabaseService.DataTableToSqlTmpTable(db, conn, dtFindCondition);
                // Records the IDs already handled, so the m_c_company_id clause is appended only
                // once even when several rows carry that ID.
                List<string> dealField = new List<string>();
                foreach (DataRow dr in dtFindCondition.Rows)
                {
                    string ID = Core.ConvertService.ConvertToString (dr["ID"]).ToLower().Trim();
                    object DATA = dr["Data"];
                    if (string.IsNullOrEmpty(ID))
                        continue;
                    switch (ID)
                    {
                        case "__userno":
                            string existsAllCompanyTable = string.Empty;
                            // The cast requires Data to be a string or null; DBNull or another
                            // type throws InvalidCastException.
                            if (!string.IsNullOrEmpty((string)DATA))
                            {
                                if (!Generic.ExistsAllRightForCompany(DATA.ToString().Trim(), out existsAllCompanyTable))
                                {
                                    // Unlike GetFindCondition this check is case-sensitive and
                                    // reads the first __UserNo row, so only exactly "SYSTEM" skips
                                    // the filter.
                                    if (userNo.Trim() == "SYSTEM")
                                        break;
                                    // rightTable is only set when a user number was found, so
                                    // without one no permission filter is added.
                                    if (!string.IsNullOrEmpty(rightTable))
                                    {
                                        sb.AppendFormat(" AND EXISTS(SELECT 1 FROM {0} SD WHERE a.Company_ID = SD.Company_ID) ", rightTable);
                                    }
                                }
                                
                            }
                            break;
                        case "company_id":
                                // Each text filter wraps the trimmed value in %, making it a
                                // contains-match: "C01" becomes "%C01%" and also matches "XC012".
                                sb.AppendLine(" AND a.Company_ID LIKE @Company_ID");
                                db.AddInParameter(comm, "Company_ID", DbType.AnsiString, "%" + DATA.ToString().Trim() + "%");
                            break;
                        case "company_abv":
                            sb.AppendLine(" AND a.Company_abv LIKE @Company_abv");
                            db.AddInParameter(comm, "Company_abv", DbType.AnsiString, "%" + DATA.ToString().Trim() + "%");
                            break;
                        case "company_na":
                            sb.AppendLine(" AND a.Company_Na LIKE @Company_Na");
                            db.AddInParameter(comm, "Company_Na", DbType.AnsiString, "%" + DATA.ToString().Trim() + "%");
                            break;
                        case "address":
                            sb.AppendLine(" AND a.[Address] LIKE @Address");
                            db.AddInParameter(comm, "Address", DbType.AnsiString, "%" + DATA.ToString().Trim() + "%");
                            break;
                        case "tel":
                            sb.AppendLine(" AND a.Tel LIKE @Tel");
                            db.AddInParameter(comm, "Tel", DbType.AnsiString, "%" + DATA.ToString().Trim() + "%");                    
                            break;
                        case "fax":
                            sb.AppendLine(" AND a.Fax LIKE @Fax");
                            db.AddInParameter(comm, "Fax", DbType.AnsiString, "%" + DATA.ToString().Trim() + "%");                    
                            break;
                        case "keyman":
                            sb.AppendLine(" AND a.KeyMan LIKE @KeyMan");
                            db.AddInParameter(comm, "KeyMan", DbType.AnsiString, "%" + DATA.ToString().Trim() + "%");                    
                            break;
                        case "accountsname":
                            sb.AppendLine(" AND a.AccountsName LIKE @AccountsName");
                            db.AddInParameter(comm, "AccountsName", DbType.AnsiString, "%" + DATA.ToString().Trim() + "%");                    
                            break;
                        case "bank":
                            sb.AppendLine(" AND a.Bank LIKE @Bank");
                            db.AddInParameter(comm, "Bank", DbType.AnsiString, "%" + DATA.ToString().Trim() + "%");                    
                            break;
                        case "defaultwarehouse":
                            sb.AppendLine(" AND a.DefaultWarehouse LIKE @DefaultWarehouse");
                            db.AddInParameter(comm, "DefaultWarehouse", DbType.AnsiString, "%" + DATA.ToString().Trim() + "%");                    
                            break;
                        case "defaultwarehouse_na":
                            sb.AppendLine(" AND W.Warehouse_Na LIKE @DefaultWarehouse_Na");
                            db.AddInParameter(comm, "DefaultWarehouse_Na", DbType.AnsiString, "%" + DATA.ToString().Trim() + "%");                    
                            break;
                        case "accounts":
                            sb.AppendLine(" AND a.Accounts LIKE @Accounts");
                            db.AddInParameter(comm, "Accounts", DbType.AnsiString, "%" + DATA.ToString().Trim() + "%");                    
                            break;
                        case "dictaccounts_bank":
                            sb.AppendLine(" AND DA.Bank LIKE @DictAccounts_Bank");
                            db.AddInParameter(comm, "DictAccounts_Bank", DbType.AnsiString, "%" + DATA.ToString().Trim() + "%");                    
                            break;
                        case "dictaccounts_accounts":
                            sb.AppendLine(" AND DA.Accounts LIKE @DictAccounts_Accounts");
                            // This filter alone passes Data unwrapped and untrimmed, so the
                            // caller's value is used as the exact LIKE pattern.
                            db.AddInParameter(comm, "DictAccounts_Accounts", DbType.AnsiString, DATA);                    
                            break;
                        case "dictaccounts_accountsname":
                            sb.AppendLine(" AND DA.AccountsName LIKE @DictAccounts_AccountsName");
                            db.AddInParameter(comm, "DictAccounts_AccountsName", DbType.AnsiString, "%" + DATA.ToString().Trim() + "%");                    
                            break;
                        case "bankid":
                            sb.AppendLine(" AND a.BankID LIKE @BankID");
                            db.AddInParameter(comm, "BankID", DbType.AnsiString, "%" + DATA.ToString().Trim() + "%");                    
                            break;  
                        case "organizationid":
                            break;
                        case "organization":
                            sb.AppendLine("  AND RO.Organization LIKE @Organization ");
                            db.AddInParameter(comm, "Organization", DbType.AnsiString, "%" + DATA.ToString().Trim() + "%");
                            break;                                
                        case "m_c_company_id":
                            if (!dealField.Contains(ID))
                            {
                                // Every condition row with this ID becomes an allowed value, so
                                // several M_C_Company_ID rows act as an OR list of company IDs.
                                sb.AppendLine(" AND EXISTS( SELECT 1 FROM [" + findConditionTable + "] WHERE ID = 'M_C_Company_ID' AND DATA = a.Company_ID)");
                            }
                            break; 
                        default:
                            // Unknown IDs skip the dealField bookkeeping and add no clause.
                            continue;
                    }

                    if(!dealField.Contains(ID))
                        dealField.Add(ID);                    
                }
            }
            // comm leaves here bound to conn with the filter SQL as its text; callers may swap the
            // text for a wrapper but keep its parameters.
            comm.Connection = conn;
            comm.CommandText = sb.ToString();
            return sb.ToString();
        }
    }
}
