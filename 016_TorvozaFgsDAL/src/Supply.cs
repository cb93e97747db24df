/*
 * Reads and writes supplier records and their address, rebate, file and permission rows in SQL
 * Server through the Enterprise Library Database API. The search methods turn a condition table of
 * ID/DATA rows into AND clauses plus named parameters. Some conditions are first uploaded as
 * server tables on the open connection and then referenced by EXISTS subqueries, so the connection
 * has to stay open until the final command runs. Writes build one multi-statement batch and run it
 * in a transaction; Save and DeleteByID also record a task inside that transaction and call
 * CentralAPI.ExecuteTask only after commit. Visibility comes from RightSupply rows for the user,
 * where a '全部' row matches every supplier, and in the Find path user SYSTEM is not restricted.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System.Linq;
using System.Text;
using Microsoft.Practices.EnterpriseLibrary.Data;
using Torvoza.Core;
using Torvoza.Common.Dal;
using Torvoza.Central;

namespace Torvoza.Fgs.DAL
{
    /// <summary>
    /// Every member is static and keeps no state between calls; each method gets its own Database
    /// from DatabaseService.NewDatabase and, where it needs one, its own connection.
    /// </summary>
    public class Supply
    {
        /// <summary>
        /// 获取虚拟供应商
        /// </summary>
        /// <returns></returns>
        public static string GetVirtualSupply()
        {
            string virtualSupply = "";

            // ISNULL(Tag, 0) makes a NULL Tag count as 0, so only rows explicitly flagged 1
            // qualify. There is no ORDER BY, so when several rows are flagged the server decides
            // which Supply_No comes back.
            string strSql = "SELECT TOP 1 Supply_No FROM Supply WHERE ISNULL(Tag, 0) = 1";

            Database db = DatabaseService.NewDatabase();
            DbCommand dbCommand = db.GetSqlStringCommand(strSql);

            object objRes = db.ExecuteScalar(dbCommand);

            // ExecuteScalar gives null when no row matches and DBNull when the column value is
            // NULL. In both cases the initial empty string is kept, so callers get "" rather than
            // null when no such supplier exists.
            if (objRes != null && objRes != DBNull.Value)
            {
                virtualSupply = objRes.ToString();
            }

            return virtualSupply;
        }

        /// <summary>
        /// 高级查找
        /// </summary>
        /// <param name="FindCondition">查询条件数据集</param>
        /// <returns></returns>
        public static DataSet FindEx(DataSet dsFindCondition)
        {
            // The connection opened below is used both to create the upload tables and to run the
            // final SELECT. The EXISTS clauses name those tables, so the query has to run while
            // this connection is still open.
            Database db = DatabaseService.NewDatabase();

            using (DbConnection conn = db.CreateConnection())
            {
                conn.Open();

                StringBuilder sbCmdText = new StringBuilder();

                sbCmdText.AppendLine(" SELECT a.Supply_No, a.Supply_Abv, a.Supply_Na");
                sbCmdText.AppendLine(" FROM Supply a");
                sbCmdText.AppendLine("      LEFT JOIN Company com ON a.Company_ID=com.Company_ID");
                // WHERE 1=1 lets every later condition be appended in the same form, starting with
                // AND, whether or not any condition comes before it.
                sbCmdText.AppendLine(" WHERE 1=1");

                string conditionString = string.Empty;

                // Conditions come from the table named Filter. If the DataSet has no such table,
                // the DataTableCollection indexer returns null, and GetFindExCondition then
                // returns no parameters and an empty string.
                ParameterList args = GetFindExCondition(db, conn, dsFindCondition.Tables["Filter"], out conditionString);
                sbCmdText.AppendLine(conditionString);

                // An optional Supply table limits the result to the supplier numbers in its first
                // column, whatever that column is named. For example, rows 'S01' and 'S02' keep at
                // most those two suppliers, and only if they also pass the Filter conditions.
                if (dsFindCondition.Tables.Contains("Supply"))
                {
                    DataTable dtCondisionValue = dsFindCondition.Tables["Supply"];
                    string tableName = DatabaseService.DataTableToSqlTmpTable(db, conn, dtCondisionValue);
                    sbCmdText.AppendFormat(" AND EXISTS (SELECT 1 FROM [{0}] sss WHERE a.Supply_No = sss.[{1}])",
                        tableName, dtCondisionValue.Columns[0].ColumnName);
                }

                DbCommand dbCommand = db.GetSqlStringCommand(sbCmdText.ToString());
                dbCommand.Connection = conn;

                // Parameters are attached after the text is complete. Their names are exactly the
                // @ placeholders that GetFindExCondition wrote into conditionString.
                for (int i = 0; i < args.Count; i++)
                {
                    db.AddInParameter(dbCommand, args[i].Name, args[i].Type, args[i].value);
                }

                return db.ExecuteDataSet(dbCommand);
            }
        }

        /// <summary>
        /// 导入新的供应商
        /// </summary>
        /// <param name="dsSupply"></param>
        public static void ImportNewSupply(DataSet dsSupply)
        {
            // Insert-only import: incoming suppliers whose numbers already exist are left
            // unchanged.
            ImportSupply(dsSupply, false);
        }

        /// <summary>
        /// 导入新的供应商更新旧的供应商
        /// </summary>
        /// <param name="dsSupply"></param>
        public static void ImportAllSupply(DataSet dsSupply)
        {
            // Also overwrites Supply_Na and Supply_Abv of suppliers that already exist, then
            // inserts the ones that are new.
            ImportSupply(dsSupply, true);
        }
        /// <summary>
        /// 导入新的供应商
        /// </summary>
        /// <param name="dsSupply"></param>
        /// <param name="isAllowUpdateSupply"></param>
        public static void ImportSupply(DataSet dsSupply, bool isAllowUpdateSupply)
        {
            // Both import entry points use this method. The incoming Supply table is uploaded, and
            // a single batch optionally updates existing suppliers and then inserts the missing
            // ones, inside one transaction on the same connection.
            StringBuilder SQLString = new StringBuilder();
            Database db = DatabaseService.NewDatabase();
            using (DbConnection conn = db.CreateConnection())
            {
                conn.Open();
                string tableName = string.Empty;
            
                // Without a table named Supply nothing is uploaded, no transaction starts and the
                // method returns silently.
                if (dsSupply.Tables.Contains("Supply"))
                {
                    // Only the Supply_no, Supply_na and Supply_abv columns of the uploaded rows
                    // are read by the batch. Any other columns in the incoming table are ignored.
                    tableName = DatabaseService.DataTableToSqlTmpTable(db, conn, dsSupply.Tables["Supply"]);

                    DbCommand dbCommand=null;
                    // The transaction starts after the upload, so it covers only the update and
                    // insert statements.
                    DbTransaction trans = conn.BeginTransaction();//开启事务
                    try
                    {
                        if (!string.IsNullOrEmpty(tableName))
                        {
                            SQLString.Clear();
                            // The UPDATE comes before the INSERT in the same batch. The INSERT's
                            // NOT EXISTS then skips every number already in Supply, so an existing
                            // supplier is updated, never inserted twice. Example: incoming A
                            // (exists) and B (new) with the flag set: A's name and abbreviation
                            // are overwritten and B is inserted; without the flag only B is
                            // inserted.
                            if (isAllowUpdateSupply)
                            {
                                 SQLString.AppendLine(" update a set a.Supply_Na=b.Supply_na,a.Supply_abv=b.Supply_abv");
                                 SQLString.AppendLine("       from Supply a");
                                 SQLString.AppendLine(" inner join " + tableName + " b on a.Supply_no=b.Supply_no");
                            }
                        }

                        // Inserts only the incoming rows whose Supply_no has no match in Supply.
                        // The NOT EXISTS compares against Supply only, not against other incoming
                        // rows.
                        SQLString.AppendLine(" insert into supply (supply_no,supply_na,supply_abv)");
                        SQLString.AppendLine(" select a.Supply_no,a.Supply_na,A.Supply_abv");
                        SQLString.AppendLine(" from " + tableName + " a");
                        SQLString.AppendLine(" where not exists (select 1 from Supply b where a.Supply_no=b.Supply_No)");


                        dbCommand = db.GetSqlStringCommand(SQLString.ToString());
                        dbCommand.Connection = conn;
                        // CommandTimeout is in seconds, so the batch may run up to 6000 seconds
                        // before the provider gives up.
                        dbCommand.CommandTimeout = 6000;
                        dbCommand.Transaction = trans;
                         
                        dbCommand.ExecuteNonQuery();
                        // trans is cleared right after Commit, so the catch block cannot try to
                        // roll back a transaction that has already committed.
                        trans.Commit();
                        trans = null;

                    }
                    catch (Exception ex)
                    {
                        // Only an uncommitted transaction is rolled back, and the exception is
                        // rethrown from inside that branch.
                        if (trans != null)
                        {
                            trans.Rollback();

                            throw ex;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Builds the advanced-search conditions. Each row's ID is lower-cased and matched to a
        /// column; most text fields become contains-matches, so DATA 'ab' for supply_na gives the
        /// parameter '%ab%'. IDs starting with m_ are multi-value lists: all rows of the filter
        /// table are uploaded under findTable and matched with EXISTS, so two m_region rows 'North'
        /// and 'South' match either region. IDs the switch does not name add nothing.
        /// </summary>
        protected static ParameterList GetFindExCondition(Database db, DbConnection conn, DataTable dtFindCondition, out string conditionString)
        {
            conditionString = string.Empty;
            ParameterList sqlParameters = new ParameterList();

            // A null condition table yields an empty condition string and an empty parameter list.
            if (dtFindCondition == null) return sqlParameters;

            ////是否存在特殊条件m_

            string findTable = DatabaseService.NewTempTableName();
            // Set by any m_ row. The filter table is uploaded only when this is true, after the
            // loop, so no extra table is created for searches without list conditions.
            bool isCheckm = false;
            // Holds every ID already handled, so an m_ clause is written only once no matter how
            // many rows share that ID. The other rows are still used, because the EXISTS reads all
            // of them from findTable.
            System.Collections.Generic.List<string> keyList = new System.Collections.Generic.List<string>();

            StringBuilder sbCmdText = new StringBuilder();
            foreach (DataRow row in dtFindCondition.Rows)
            {
                string id = row["ID"].ToString().ToLower();

                object objValue = row["DATA"];

                switch (id)
                {
                    // Keeps suppliers that RightSupply grants to this user, either by their exact
                    // number or through a row whose Supply_No is '全部', which the OR makes match
                    // every supplier.
                    case "__userno":                 

                        sbCmdText.AppendLine("     AND EXISTS (SELECT 1 FROM [RightSupply] rs WHERE (a.Supply_No = rs.Supply_No OR rs.Supply_No = '全部') AND rs.UserNo = @UserNo)");
                        sqlParameters.Add("UserNo", DbType.AnsiString, objValue);
                        break;
                    case "supply_no":
                        sbCmdText.AppendLine("        AND a.Supply_No LIKE @Supply_No");
                        sqlParameters.Add("Supply_No", DbType.AnsiString, string.Format("%{0}%", objValue));
                        break;
                    case "supply_abv":
                        sbCmdText.AppendLine("        AND a.Supply_Abv LIKE @Supply_Abv");
                        sqlParameters.Add("Supply_Abv", DbType.AnsiString, string.Format("%{0}%", objValue));
                        break;
                    case "supply_na":
                        sbCmdText.AppendLine("        AND a.Supply_Na LIKE @Supply_Na");
                        sqlParameters.Add("Supply_Na", DbType.AnsiString, string.Format("%{0}%", objValue));
                        break;
                    case "zipcode":
                        sbCmdText.AppendLine("        AND a.ZipCode LIKE @ZipCode");
                        sqlParameters.Add("ZipCode", DbType.AnsiString, string.Format("%{0}%", objValue));
                        break;
                    case "keyman":
                        sbCmdText.AppendLine("        AND a.Keyman LIKE @Keyman");
                        sqlParameters.Add("Keyman", DbType.AnsiString, string.Format("%{0}%", objValue));
                        break;
                    case "company_id":
                        sbCmdText.AppendLine("        AND a.Company_ID LIKE @Company_ID");
                        sqlParameters.Add("Company_ID", DbType.AnsiString, string.Format("%{0}%", objValue));
                        break;
                    case "company_abv":
                        sbCmdText.AppendLine("        AND com.Company_Abv LIKE @Company_Abv");
                        sqlParameters.Add("Company_Abv", DbType.AnsiString, string.Format("%{0}%", objValue));
                        break;
                    case "sort":
                        sbCmdText.AppendLine("        AND a.Sort LIKE @Sort");
                        sqlParameters.Add("Sort", DbType.AnsiString, string.Format("%{0}%", objValue));
                        break;
                    case "city":
                        sbCmdText.AppendLine("        AND a.City LIKE @City");
                        sqlParameters.Add("City", DbType.AnsiString, string.Format("%{0}%", objValue));
                        break;
                    case "region":
                        sbCmdText.AppendLine("        AND a.Region LIKE @Region");
                        sqlParameters.Add("Region", DbType.AnsiString, string.Format("%{0}%", objValue));
                        break;
                    case "group":
                        sbCmdText.AppendLine("        AND a.[Group] LIKE @Group");
                        sqlParameters.Add("Group", DbType.AnsiString, string.Format("%{0}%", objValue));
                        break;
                    case "province":
                        sbCmdText.AppendLine("        AND a.[Province] LIKE @Province");
                        sqlParameters.Add("Province", DbType.AnsiString, string.Format("%{0}%", objValue));
                        break;
                    case "address":
                        sbCmdText.AppendLine("        AND a.[Address] LIKE @Address");
                        sqlParameters.Add("Address", DbType.AnsiString, string.Format("%{0}%", objValue));
                        break;
                    case "tele1":
                        sbCmdText.AppendLine("        AND a.[Tele1] LIKE @Tele1");
                        sqlParameters.Add("Tele1", DbType.AnsiString, string.Format("%{0}%", objValue));
                        break;
                    case "tele2":
                        sbCmdText.AppendLine("        AND a.[Tele2] LIKE @Tele2");
                        sqlParameters.Add("Tele2", DbType.AnsiString, string.Format("%{0}%", objValue));
                        break;
                    case "fax":
                        sbCmdText.AppendLine("        AND a.[Fax] LIKE @Fax");
                        sqlParameters.Add("Fax", DbType.AnsiString, string.Format("%{0}%", objValue));
                        break;
                    // shutout, type and balancemode are exact comparisons, with ISNULL treating a
                    // NULL column as 0. Each value goes through ConvertService before it is bound,
                    // with the DbType shown.
                    case "shutout":
                        sbCmdText.AppendLine(" AND ISNULL(a.[ShutOut],0) = @ShutOut");
                        sqlParameters.Add("ShutOut", DbType.Boolean, ConvertService.ConvertToBool(objValue));
                        break;
                    case "type":
                        sbCmdText.AppendLine(" AND ISNULL(a.[Type],0) = @Type");
                        sqlParameters.Add("Type", DbType.Int32, ConvertService.ConvertToInt(objValue));
                        break;
                    case "balancemode":
                        sbCmdText.AppendLine(" AND ISNULL(a.[BalanceMode],0) = @BalanceMode");
                        sqlParameters.Add("BalanceMode", DbType.AnsiString, ConvertService.ConvertToString(objValue));
                        break;
                    //下面是供应商高级查询里的一些特殊定义的条件
                    case "m_region":
                        // findTable is written into the clause now, but the table itself is only
                        // created after the loop. The ID = 'm_region' test picks this list's rows
                        // out of the shared upload.
                        if (!keyList.Contains(id))
                            sbCmdText.AppendLine(" AND EXISTS(SELECT 1 FROM " + findTable + " WHERE A.Region = Data AND ID = 'm_region')");
                        isCheckm = true;
                        break;
                    case "m_group":
                        if (!keyList.Contains(id))
                            sbCmdText.AppendLine(" AND EXISTS(SELECT 1 FROM " + findTable + " WHERE A.[Group] = Data AND ID = 'm_group')");
                        isCheckm = true;
                        break;
                    case "m_company_id":
                        if (!keyList.Contains(id))
                            sbCmdText.AppendLine(" AND EXISTS(SELECT 1 FROM " + findTable + " WHERE A.[Company_ID] = Data AND ID = 'm_company_ID')");
                        isCheckm = true;
                        break;
                    case "m_type":
                        if (!keyList.Contains(id))
                            sbCmdText.AppendLine(" AND EXISTS(SELECT 1 FROM " + findTable + " WHERE A.[Type] = Data AND ID = 'm_type')");
                        isCheckm = true;
                        break;
                    case "m_balancemode":
                        if (!keyList.Contains(id))
                            sbCmdText.AppendLine(" AND EXISTS(SELECT 1 FROM " + findTable + " WHERE A.[BalanceMode] = Data AND ID = 'm_balancemode')");
                        isCheckm = true;
                        break;
                }

                // The ID is recorded after the switch, so the first row for an ID writes its
                // clause and later rows with the same ID skip it.
                if (!keyList.Contains(id))
                    keyList.Add(id);
            }

            if (isCheckm)
            {
                // The upload reuses the name already written into the clauses, on the caller's
                // connection. The final query must run on that same connection to see it.
                DatabaseService.DataTableToSqlTmpTable(findTable, db, conn, dtFindCondition);
            }

            conditionString = sbCmdText.ToString();
            return sqlParameters;
        }


        /// <summary>
        /// Builds search conditions like GetFindExCondition. It also returns headerString, a WITH
        /// SupplyData common table expression of the suppliers the user may see. A query using
        /// conditionString must put headerString in front of it whenever a restricted __userno row
        /// is present. Values are bound unchanged, so callers supply their own % wildcards for the
        /// LIKE fields.
        /// </summary>
        protected static ParameterList GetFindCondition(DataTable dtFindCondition, out string conditionString, out string headerString)
        {
            // Organization-based visibility is added to the header only when the IsRightControl
            // option is "1" and an organizationid row is also present.
            bool bHasRight = Generic.GetOptions("IsRightControl") == "1";
            conditionString = string.Empty;
            headerString = string.Empty;

            ParameterList sqlParameters = new ParameterList();

            if (dtFindCondition == null) return sqlParameters;

            string sUserNo = "";
            DataRow[] drUserno = dtFindCondition.Select("ID = '__UserNo'");
            if (drUserno.Length != 0)
            {
                sUserNo = drUserno[0]["Data"].ToString();
            }

            string OrganizationID = string.Empty;
            bool hasOrganizationID = false;
            // The organizationid value is read before the loop because the __userno case, which
            // may come earlier in the rows, needs it to build the header.
            DataRow[] drOrganizationID = dtFindCondition.Select("ID = 'organizationid'");
            if (drOrganizationID.Length != 0)
            {
                hasOrganizationID = true;
                OrganizationID = drOrganizationID[0]["Data"].ToString();
            }

            StringBuilder sbHeaderCmdText = new StringBuilder();
            StringBuilder sbCmdText = new StringBuilder();

            foreach (DataRow row in dtFindCondition.Rows)
            {
                string id = row["ID"].ToString().ToLower();

                object objValue = row["DATA"];

                switch (id)
                {
                    case "__userno":
                        // User SYSTEM, in any letter case, gets neither a header nor a restriction
                        // clause.
                        if (objValue.ToString().ToUpper() == "SYSTEM")
                        {
                            /// 系统用户所有权限
                        }
                        else
                        {
                            // The builder is reset here, so if several __userno rows exist the
                            // header reflects the last one. Each such row still appends its own
                            // EXISTS clause.
                            sbHeaderCmdText.Length = 0;

                            sbHeaderCmdText.AppendLine(" WITH SupplyData AS ( ");
                            // Organization branch: suppliers in any organization the user belongs
                            // to in [Right], plus suppliers of the requested organization, whose
                            // OrganizationID is cast to text for a string comparison.
                            if (hasOrganizationID && bHasRight)
                            {
                                sbHeaderCmdText.AppendLine("      SELECT Supply_No FROM Supply S ");
                                // The user number goes into the SQL text as a literal, with every
                                // single quote doubled, which is the T-SQL escape inside a string
                                // literal. For example, ab'c is written as 'ab''c'.
                                sbHeaderCmdText.AppendLine("      WHERE EXISTS(SELECT 1 FROM [Right] R WHERE S.OrganizationID = R.OrganizationID AND R.UserNo = '" + objValue.ToString().Replace("'", "''") + "')");
                                sbHeaderCmdText.AppendLine("      UNION  ");
                                sbHeaderCmdText.AppendLine("      SELECT Supply_No FROM Supply RS ");
                                sbHeaderCmdText.AppendLine("      WHERE CAST(RS.OrganizationID AS VARCHAR(72)) = '" + OrganizationID.Replace("'", "''") + "'");
                                sbHeaderCmdText.AppendLine("      UNION ");
                            }
                            //通过供应商直接授权的
                            sbHeaderCmdText.AppendLine("      SELECT Supply_No FROM RightSupply RS ");
                            // Direct grants: RightSupply rows naming a specific supplier for this
                            // user. The '全部' rows are excluded here because the next branch
                            // handles them.
                            sbHeaderCmdText.AppendLine("      WHERE RS.Supply_No <> '全部'");
                            sbHeaderCmdText.AppendLine("      AND RS.UserNo = '" + objValue.ToString().Replace("'", "''") + "'");
                            sbHeaderCmdText.AppendLine("      UNION  ");
                            //通过渠道编码间接授权的
                            sbHeaderCmdText.AppendLine("      SELECT S.Supply_No FROM Supply S ,RightSupply RS");
                            // Wildcard grant: a user row whose Supply_No is '全部' is joined with
                            // every row of Supply, so it yields every supplier number. UNION
                            // removes duplicates across the branches.
                            sbHeaderCmdText.AppendLine("      WHERE RS.UserNo = '" + objValue.ToString().Replace("'", "''") + "'");
                            sbHeaderCmdText.AppendLine("      AND RS.Supply_No = '全部'");

                            sbHeaderCmdText.AppendLine(" )");

                            headerString = sbHeaderCmdText.ToString();

                            // The main query keeps a row only if its supplier number appears in
                            // SupplyData, which headerString defines.
                            sbCmdText.AppendLine(" AND EXISTS(SELECT 1 FROM SupplyData SD WHERE a.Supply_No = SD.Supply_No) ");
                        }
                        break;
                    case "supply_no":
                        sbCmdText.AppendLine(" AND a.Supply_No LIKE @Supply_No");
                        sqlParameters.Add("Supply_No", DbType.AnsiString, objValue);
                        break;
                    case "supply_abv":
                        sbCmdText.AppendLine(" AND a.Supply_Abv LIKE @Supply_Abv");
                        sqlParameters.Add("Supply_Abv", DbType.AnsiString, objValue);
                        break;
                    case "supply_na":
                        // Unlike the number and abbreviation, which use LIKE, the name must match
                        // exactly.
                        sbCmdText.AppendLine(" AND a.Supply_Na = @Supply_Na");
                        sqlParameters.Add("Supply_Na", DbType.AnsiString, objValue);
                        break;
                    case "shutout":
                        sbCmdText.AppendLine(" AND ISNULL(a.[ShutOut],0) = @ShutOut");
                        sqlParameters.Add("ShutOut", DbType.AnsiString, objValue);
                        break;
                    case "type":
                        sbCmdText.AppendLine(" AND ISNULL(a.[Type],0) = @Type");
                        sqlParameters.Add("Type", DbType.AnsiString, objValue);
                        break;
                    case "zipcode":
                        sbCmdText.AppendLine(" AND ISNULL(a.[ZipCode],'') LIKE @ZipCode");
                        sqlParameters.Add("ZipCode", DbType.AnsiString, objValue);
                        break;
                    case "organizationid":
                        // An empty organizationid value adds no filter. Otherwise the
                        // OrganizationID column is cast to text so the value can be used as a LIKE
                        // pattern.
                        if (objValue.ToString() != "")
                        {
                            sbCmdText.AppendLine("  AND CAST(a.OrganizationID AS VARCHAR(64)) LIKE @OrganizationID ");
                            sqlParameters.Add("OrganizationID", DbType.AnsiString, objValue);
                        }
                        break;
                    case "organization":
                        if (objValue.ToString() != "")
                        {
                            // Refers to the alias RO, so the caller's query must join
                            // RightOrganization as RO.
                            sbCmdText.AppendLine("  AND RO.Organization LIKE @Organization ");
                            sqlParameters.Add("Organization", DbType.AnsiString, objValue);
                        }
                        break;
                }
            }
            conditionString = sbCmdText.ToString();
            return sqlParameters;
        }

        /// <summary>
        /// 根据供应商编号查询供应商资料集
        /// </summary>
        public static DataSet SelectByID(string supply_No)
        {
            // Sends four SELECT statements in one command, all filtered by the same @Supply_No:
            // the supplier row with display names, then its addresses, its rebates and its file
            // list.
            StringBuilder sbCmd = new StringBuilder();

            // The OrganizationID column, and the join that uses it, are included only when
            // Generic.ExistColumn reports that the column exists. The same code can then serve
            // databases with or without it.
            bool hasOrganizationID = Generic.ExistColumn("Supply", "OrganizationID");
            sbCmd.AppendLine(" SELECT a.*, c.Company_abv, c.Company_Na, ISNULL(DI1.Data,'') As TypeName, ISNULL(DI2.Data,'') As RebateCalculateTypeName");
            // When the column exists, the format inserts ',RO.Organization' at the start of this
            // line. That leading comma continues the select list from the previous line.
            sbCmd.AppendLine(string.Format("{0}, op.UserName AS OperatorName, mp.UserName AS Modi_OperatorName",hasOrganizationID?",RO.Organization":""));
            sbCmd.AppendLine(" FROM Supply a");
            sbCmd.AppendLine("      LEFT JOIN Company c ON a.Company_ID = c.Company_ID ");
            // DictInternalKey is joined twice with different Type values to turn the Type and
            // RebateCalculateType codes into display text. ISNULL turns a missing entry into an
            // empty string.
            sbCmd.AppendLine("      LEFT JOIN DictInternalKey DI1 ON DI1.[Type] = 'SupplyType' AND a.[Type] = DI1.ID ");
            sbCmd.AppendLine("      LEFT JOIN DictInternalKey DI2 ON DI2.[Type] = 'RebateCalculateType' AND a.RebateCalculateType = DI2.ID ");
            if (hasOrganizationID)
                sbCmd.AppendLine("LEFT JOIN RightOrganization RO ON A.OrganizationID = RO.ID");
            // Operator and Modi_Operator user numbers are turned into names through [Right]. Left
            // joins keep the supplier row even when no matching user is found.
            sbCmd.AppendLine("     LEFT JOIN [Right] op ON op.UserNo=a.Operator");
            sbCmd.AppendLine("     LEFT JOIN [Right] mp ON mp.UserNo=a.Modi_Operator");
            sbCmd.AppendLine(" WHERE a.Supply_No = @Supply_No");

            sbCmd.AppendLine(" SELECT * FROM SupplyAddress");
            sbCmd.AppendLine(" WHERE Supply_No = @Supply_No");

            sbCmd.AppendLine(" SELECT * FROM SupplyRebate");
            sbCmd.AppendLine(" WHERE Supply_No = @Supply_No");

            // FileName_Sim is the name without its last extension; REVERSE finds the last dot.
            // Example: 'report.v2.pdf' has 13 characters, CHARINDEX('.', 'fdp.2v.troper') is 4,
            // and LEFT keeps 13 - 4 = 9 characters, 'report.v2'. A name with no dot gives 0 and
            // stays whole. FileContent is not selected here; GetFileContent returns it.
            sbCmd.AppendLine(" SELECT ID, CASE WHEN FileName IS NULL THEN FileName ELSE LEFT(FileName,LEN(FileName) - CHARINDEX('.', REVERSE(FileName))) END AS FileName_Sim,FileName,UploadDate,EffectiveDate,ExpirationDate FROM SupplyFileMgt");
            sbCmd.AppendLine(" WHERE Supply_No = @Supply_No ");

            Database db = DatabaseService.NewDatabase();

            DbCommand comm = db.GetSqlStringCommand(sbCmd.ToString());
            db.AddInParameter(comm, "Supply_No", DbType.AnsiString, supply_No);

            // The result tables are named by position, so the order of the four SELECTs above must
            // match the four names assigned below.
            DataSet dsResult = DatabaseService.ExecuteDataSetWithKey(comm);

            dsResult.Tables[0].TableName = "Supply";
            dsResult.Tables[1].TableName = "SupplyAddress";
            dsResult.Tables[2].TableName = "SupplyRebate";
            dsResult.Tables[3].TableName = "SupplyFileMgt";
            return dsResult;
        }

        /// <summary>
        /// 根据供应商编号删除供应商资料
        /// </summary>
        public static void DeleteByID(string supply_No, string userNo)
        {
            Database db = DatabaseService.NewDatabase();
            StringBuilder sbCmd = new StringBuilder();
            using (DbConnection conn = db.CreateConnection())
            {
                conn.Open();

                DbTransaction trans = conn.BeginTransaction();//开启事务
                try
                {
                    sbCmd.Length = 0;
                    // The four deletes run as one batch in one transaction, so the supplier and
                    // its addresses, rebates and file rows are removed together or not at all.
                    sbCmd.AppendLine("DELETE FROM Supply");
                    sbCmd.AppendLine("WHERE Supply_No = @Supply_No");

                    sbCmd.AppendLine("DELETE FROM SupplyAddress");
                    sbCmd.AppendLine("WHERE Supply_No = @Supply_No");

                    sbCmd.AppendLine("DELETE FROM SupplyRebate");
                    sbCmd.AppendLine("WHERE Supply_No = @Supply_No");

                    sbCmd.AppendLine("DELETE FROM SupplyFileMgt");
                    sbCmd.AppendLine("WHERE Supply_No = @Supply_No");

                    DbCommand dbc = db.GetSqlStringCommand(sbCmd.ToString());
                    dbc.Connection = conn;
                    dbc.Transaction = trans;
                    db.AddInParameter(dbc, "Supply_No", DbType.AnsiString, supply_No);

                    dbc.ExecuteNonQuery();

                    // The task is recorded on the same connection and transaction, so it commits
                    // or rolls back with the deletes. CentralAPI.ExecuteTask is reached only after
                    // Commit succeeds.
                    int taskId = Task.AddTask(db, conn, trans, "supplier", supply_No, Task.TaskType.Delete);

                    trans.Commit();
                    // Clearing trans means an exception thrown by ExecuteTask after the commit
                    // skips the rollback but is still rethrown.
                    trans = null;

                    CentralAPI.ExecuteTask(taskId);
                }
                catch (Exception ex)
                {
                    if(trans != null) trans.Rollback();
                    throw ex;
                }
            }
        }

        /// <summary>
        /// 保存供应商资料
        /// </summary>
        public static string Save(DataSet ds, bool isModify, string supply_No, string userNo)
        {
            // Saves one supplier from the DataSet tables Supply, SupplyAddress, SupplyRebate and
            // SupplyFileMgt. All four are uploaded before the transaction opens. One batch then
            // updates or inserts the Supply row, replaces the addresses and rebates, and
            // synchronises the files. Child deletes are scoped by the supply_No argument, so it
            // has to equal the Supply_No in the uploaded rows.
            Database db = DatabaseService.NewDatabase();
            bool hasOrganizationID = Generic.ExistColumn("Supply", "OrganizationID");
            using (DbConnection conn = db.CreateConnection())
            {
                conn.Open();
                DataTable dtSupply = ds.Tables["Supply"];
                DataTable dtSupplayAddress = ds.Tables["SupplyAddress"];
                DataTable dtSupplayRebate = ds.Tables["SupplyRebate"];
                DataTable dtSupplayFileMgt = ds.Tables["SupplyFileMgt"];
                string SupplyTable = DatabaseService.DataTableToSqlTmpTable(db, conn, dtSupply);
                string SupplyAddressTable = DatabaseService.DataTableToSqlTmpTable(db, conn, dtSupplayAddress);
                string SupplyRebateTable = DatabaseService.DataTableToSqlTmpTable(db, conn, dtSupplayRebate);
                string SupplyFileMgtTable = DatabaseService.DataTableToSqlTmpTable(db, conn, dtSupplayFileMgt);

                DbTransaction trans = conn.BeginTransaction();//开启事务
                try
                {
                    StringBuilder sbCmdText = new StringBuilder();
                    
                    // The update joins on Supply_No and also requires a.Supply_No = @Supply_No, so
                    // only that supplier changes even if the uploaded table holds other rows.
                    // ShutOut and Tag become 0 when the uploaded value is NULL.
                    if (isModify)
                    {
                        sbCmdText.Length = 0;
                        sbCmdText.AppendLine("UPDATE a ");
                        sbCmdText.AppendLine(@"SET Supply_No=b.Supply_No,Supply_Na=b.Supply_Na,Supply_Abv=b.Supply_Abv,Address=b.Address,
                                    Tele1=b.Tele1,Tele2=b.Tele2,Zipcode=b.Zipcode,Fax=b.Fax,Keyman=b.Keyman,E_mail=b.E_mail,Accounts=b.Accounts,Bank=b.Bank,
                                    AccountsName=b.AccountsName,WebAddress=b.WebAddress,Status=b.Status,Remark=b.Remark,
                                    Recipients=b.Recipients,ShutOut=ISNULL(b.ShutOut,0),Region=b.Region,[Group]=b.[Group],Province=b.Province,City=b.City,Sort=b.Sort,TaxRate=b.TaxRate,
                                    Company_ID=b.Company_ID,Xingzhi=b.Xingzhi,Tag=ISNULL(b.Tag,0),ProcessUser=b.ProcessUser,
                                    [Type] = b.[Type], RebateCalculateType = b.RebateCalculateType, Rebate = b.Rebate, BalanceMode = b.BalanceMode");
                        // Adds ',OrganizationID = b.OrganizationID' to the SET list only when the
                        // column exists. The leading comma joins it to the previous assignment.
                        sbCmdText.AppendFormat("{0} ", hasOrganizationID?",OrganizationID = b.OrganizationID ":"");
                        // Modifier and modification time come from @UserNo and the server clock,
                        // never from the uploaded row.
                        sbCmdText.Append(",Modi_Operator = @UserNo, Modi_OperatorTime = GETDATE()");
                        sbCmdText.AppendFormat(", Definition1 = b.Definition1, Definition2 = b.Definition2, Definition3 = b.Definition3, Definition4 = b.Definition4, Definition5 = b.Definition5, Definition6 = b.Definition6, Definition7 = b.Definition7, Definition8 = b.Definition8, Definition9 = b.Definition9, Definition10 = b.Definition10 \n");
                        sbCmdText.AppendFormat(", Definition11 = b.Definition11, Definition12 = b.Definition12, Definition13 = b.Definition13, Definition14 = b.Definition14, Definition15 = b.Definition15, Definition16 = b.Definition16, Definition17 = b.Definition17, Definition18 = b.Definition18, Definition19 = b.Definition19, Definition20 = b.Definition20 \n");
                        sbCmdText.AppendLine("FROM Supply a");
                        sbCmdText.AppendFormat("INNER JOIN [{0}] b ON a.Supply_No=b.Supply_No\n", SupplyTable);
                        sbCmdText.AppendLine("WHERE a.Supply_No=@Supply_No");
                    }
                    else
                    {
                        sbCmdText.Length = 0;
                        // Inserts every row of the uploaded Supply table. Operator and
                        // Modi_Operator both get @UserNo, and both times get GETDATE(). INSERT ...
                        // SELECT maps columns by position, so the column list here and the SELECT
                        // list below must stay in the same order, including the optional
                        // OrganizationID.
                        sbCmdText.AppendFormat(@"INSERT INTO Supply(Supply_No,Supply_Na,Supply_Abv,Address,
                                    Tele1,Tele2,Zipcode,Fax,Keyman,E_mail,Accounts,Bank,Operator,InPut_Date,Modi_Operator,Modi_OperatorTime,
                                    AccountsName,WebAddress,Status,Remark,Recipients,
                                    ShutOut,Region,[Group],Province,City,Sort,TaxRate,Company_ID,Xingzhi,Tag,ProcessUser,
                                    [Type], RebateCalculateType, Rebate, BalanceMode {0}
                                    , Definition1, Definition2, Definition3, Definition4, Definition5, Definition6, Definition7, Definition8, Definition9, Definition10
                                    , Definition11, Definition12, Definition13, Definition14, Definition15, Definition16, Definition17, Definition18, Definition19, Definition20
                                    )", hasOrganizationID ? ",OrganizationID" : "");
                        sbCmdText.AppendFormat(@"SELECT Supply_No,Supply_Na,Supply_Abv,Address,
                                    Tele1,Tele2,Zipcode,Fax,Keyman,E_mail,Accounts,Bank,@UserNo,GETDATE(),@UserNo,GETDATE(),
                                    AccountsName,WebAddress,Status,Remark,Recipients,
                                    ISNULL(ShutOut,0),Region,[Group],Province,City,Sort,TaxRate,Company_ID,Xingzhi,ISNULL(Tag,0),ProcessUser,
                                    [Type], RebateCalculateType, Rebate, BalanceMode {0} ", hasOrganizationID ? ",OrganizationID " : "");
                        sbCmdText.AppendFormat(", Definition1, Definition2, Definition3, Definition4, Definition5, Definition6, Definition7, Definition8, Definition9, Definition10 \n");
                        sbCmdText.AppendFormat(", Definition11, Definition12, Definition13, Definition14, Definition15, Definition16, Definition17, Definition18, Definition19, Definition20 \n");
                        sbCmdText.AppendFormat("FROM [{0}]\n", SupplyTable);
                    }

                    // Addresses are replaced wholesale: all rows for @Supply_No are deleted, then
                    // every uploaded row is inserted. Rebates follow the same pattern just below.
                    sbCmdText.AppendLine("DELETE FROM SupplyAddress WHERE Supply_No=@Supply_No");
                    sbCmdText.AppendFormat("INSERT INTO SupplyAddress (Supply_No,AddressID,[Address]) SELECT Supply_No,AddressID,[Address] FROM [{0}]\n", SupplyAddressTable);

                    sbCmdText.AppendLine("DELETE FROM SupplyRebate WHERE Supply_No=@Supply_No");
                    sbCmdText.AppendFormat("INSERT INTO SupplyRebate (Supply_No,RebateType,[Rebate]) SELECT Supply_No,RebateType,[Rebate] FROM [{0}]\n", SupplyRebateTable);

                    // File rows are synchronised only when the uploaded file table has a
                    // FileContent column and Generic.ExistsTable finds SupplyFileMgt. Rows with ID
                    // > 0 stand for stored files, and rows with ID <= 0 for new uploads.
                    if (dtSupplayFileMgt.Columns.Contains("FileContent") && Generic.ExistsTable("SupplyFileMgt")) 
                    {
                        /////删除
                        sbCmdText.AppendFormat("DELETE FROM SupplyFileMgt WHERE NOT EXISTS(SELECT 1 FROM {0} A WHERE [SupplyFileMgt].ID = A.ID AND A.ID > 0) AND [SupplyFileMgt].Supply_No = @Supply_No\n", SupplyFileMgtTable);
                        // The preceding DELETE removed this supplier's stored files whose ID is
                        // not among the positive uploaded IDs. This UPDATE renames and re-dates
                        // the files that were kept. The name is FileName_Sim plus the original
                        // extension: for FileName 'a.pdf', CHARINDEX finds the dot at 4 in
                        // 'fdp.a', RIGHT gives '.pdf', so 'contract' becomes 'contract.pdf'.
                        // Stored content is replaced only by non-empty uploaded bytes.
                        sbCmdText.AppendLine(@"UPDATE A SET A.FileName = B.FileName_Sim + RIGHT(RTRIM(B.FileName), CHARINDEX('.',REVERSE(RTRIM(B.FileName))))
                                        ,A.EffectiveDate = B.EffectiveDate
                                        ,A.ExpirationDate = B.ExpirationDate
                                        ,A.FileContent = CASE WHEN DATALENGTH(B.FileContent) > 0 THEN  B.FileContent ELSE  A.FileContent END 
                                        FROM SupplyFileMgt A ");
                        sbCmdText.AppendFormat("INNER JOIN {0} B ON A.ID = B.ID AND B.ID > 0\n", SupplyFileMgtTable);
                        // New rows, those with ID <= 0, are inserted for @Supply_No, and their
                        // file names are rebuilt the same way. Rows with neither FileName_Sim nor
                        // FileName are skipped.
                        sbCmdText.AppendFormat(@"INSERT INTO SupplyFileMgt (Supply_No,FileName,UploadDate,EffectiveDate,ExpirationDate,FileContent)
                                        SELECT @Supply_No,FileName_Sim + RIGHT(RTRIM(FileName), CHARINDEX('.',REVERSE(RTRIM(FileName)))),UploadDate,EffectiveDate,ExpirationDate,FileContent FROM {0} A ", SupplyFileMgtTable); 
                        sbCmdText.AppendLine("WHERE A.ID <= 0 AND (A.FileName_Sim IS NOT NULL OR A.FileName IS NOT NULL)\n");
                    }

                    // Every statement in the batch shares these two parameters.
                    DbCommand comm = db.GetSqlStringCommand(sbCmdText.ToString());
                    db.AddInParameter(comm, "Supply_No", DbType.AnsiString, supply_No);
                    db.AddInParameter(comm, "UserNo", DbType.AnsiString, userNo);

                    comm.Connection = conn;
                    comm.Transaction = trans;

                    comm.ExecuteNonQuery();

                    // The task type follows isModify. As in DeleteByID, the task is recorded
                    // inside the transaction and executed only after commit.
                    int taskId = Task.AddTask(db, conn, trans, "supplier", supply_No, isModify ? Task.TaskType.Update : Task.TaskType.Insert);

                    trans.Commit();
                    trans = null;

                    CentralAPI.ExecuteTask(taskId);
                    
                    // Returns the supply_No argument as given, not a value read back from the
                    // database.
                    return supply_No;
                }
                catch (Exception ex)
                {
                    if(trans != null) trans.Rollback();
                    throw ex;
                }
            }
        }

        /// <summary>
        /// Lists matching suppliers by number, abbreviation and name, ordered by Supply_No. The
        /// conditions come from the first table of dsCondition, through GetSearchCondition.
        /// </summary>
        public static DataSet SearchData(DataSet dsCondition)
        {
            DataSet dsResult = null;
            StringBuilder sbCmdText = new StringBuilder();
            Database db = DatabaseService.NewDatabase();
            using (DbConnection conn = db.CreateConnection())
            {
                conn.Open();

                string conditionString = string.Empty;

                // The first condition table is uploaded before the conditions are built, and its
                // name is bracketed, so the m_ clauses can refer to it. It is uploaded even when
                // no m_ rows are present.
                string findTable = string.Format("[{0}]", DatabaseService.DataTableToSqlTmpTable(db, conn, dsCondition.Tables[0]) );

                ParameterList args = GetSearchCondition(dsCondition, findTable, out conditionString);

                sbCmdText.Length = 0;
                sbCmdText.AppendLine(" SELECT A.Supply_No, A.Supply_Abv, A.Supply_Na");
                sbCmdText.AppendLine(" FROM Supply A ");
                sbCmdText.AppendLine(" WHERE 1 = 1 " + conditionString);
                sbCmdText.AppendLine(" ORDER BY A.Supply_No");

                DbCommand dbCommand = db.GetSqlStringCommand(sbCmdText.ToString());

                dbCommand.Connection = conn;
                for (int i = 0; i < args.Count; i++)
                {
                    db.AddInParameter(dbCommand, args[i].Name, args[i].Type, args[i].value);
                }

                // The list is no longer needed once its values are copied into the command's
                // parameters.
                args.Clear();
                args = null;

                dsResult = db.ExecuteDataSet(dbCommand);
            }

            return dsResult;
        }
        /// <summary>
        /// Works like GetFindExCondition but covers more text columns. It wraps each text column in
        /// ISNULL(...,''), so rows with a NULL column still match when the search value is empty,
        /// since '%%' matches ''. It uses the findTable name the caller has already uploaded
        /// instead of creating one, so it never uploads anything itself.
        /// </summary>
        private static ParameterList GetSearchCondition(DataSet dsFindCondition, string findTable, out string conditionString)
        {
            conditionString = string.Empty;
            ParameterList sqlParameters = new ParameterList();

            if (dsFindCondition == null) return sqlParameters;
            if (dsFindCondition.Tables.Count == 0) return sqlParameters;

            StringBuilder sbCmdText = new StringBuilder();

            if (dsFindCondition != null)
            {
                System.Collections.Generic.List<string> keyList = new System.Collections.Generic.List<string>();

                DataTable dtFindCondition = dsFindCondition.Tables[0];

                // Column positions are looked up once by name. The table must have ID and DATA
                // columns, because IndexOf returns -1 for a missing column and indexing a row with
                // -1 throws.
                int indexid = dtFindCondition.Columns.IndexOf("ID");
                int indexdata = dtFindCondition.Columns.IndexOf("DATA");

                for (int i = 0; i < dtFindCondition.Rows.Count; i++)
                {
                    //全部小写
                    string id = dtFindCondition.Rows[i][indexid].ToString().ToLower();
                    object objValue = dtFindCondition.Rows[i][indexdata];
                    switch (id)
                    {
                        case "__userno":
                            string tableName = "RightSupply";
                            // An empty user number adds no restriction. If
                            // Generic.ExistsAllRightForSupply returns true, no clause is added.
                            // Otherwise the clause checks the table whose name that call returns
                            // through its out argument, with RightSupply as the starting value.
                            if (!string.IsNullOrEmpty((string)objValue))
                            {
                                if (!Generic.ExistsAllRightForSupply(objValue.ToString(), true, out tableName))
                                {
                                    sbCmdText.AppendFormat(" AND EXISTS (SELECT 1 FROM [{0}] WHERE Supply_No = A.Supply_No  AND UserNo = @UserNo)", tableName);
                                    sqlParameters.Add("UserNo", DbType.AnsiString, ConvertService.ConvertToString(objValue));
                                }
                            }
                            break;
                        case "shutout":
                            sbCmdText.AppendLine(" AND ISNULL(A.ShutOut,0) = @ShutOut");
                            sqlParameters.Add("ShutOut", DbType.Int32, ConvertService.ConvertToInt(objValue));
                            break;
                        case "balancemode":
                            sbCmdText.AppendLine(" AND A.BalanceMode = @BalanceMode");
                            sqlParameters.Add("BalanceMode", DbType.AnsiString, ConvertService.ConvertToInt(objValue));
                            break;
                        // Multi-value lists work as in GetFindExCondition, but there is no flag
                        // here because the caller has already uploaded the whole condition table.
                        case "m_region":
                            if (!keyList.Contains(id))
                                sbCmdText.AppendLine(" AND EXISTS(SELECT 1 FROM " + findTable + " WHERE A.Region = Data AND ID = 'm_region')");
                            break;
                        case "m_group":
                            if (!keyList.Contains(id))
                                sbCmdText.AppendLine(" AND EXISTS(SELECT 1 FROM " + findTable + " WHERE A.[Group] = Data AND ID = 'm_group')");
                            break;
                        case "m_company_id":
                            if (!keyList.Contains(id))
                                sbCmdText.AppendLine(" AND EXISTS(SELECT 1 FROM " + findTable + " WHERE A.[Company_ID] = Data AND ID = 'm_company_ID')");
                            break;
                        case "m_type":
                            if (!keyList.Contains(id))
                                sbCmdText.AppendLine(" AND EXISTS(SELECT 1 FROM " + findTable + " WHERE A.[Type] = Data AND ID = 'm_type')");
                            break;
                        case "m_balancemode":
                            if (!keyList.Contains(id))
                                sbCmdText.AppendLine(" AND EXISTS(SELECT 1 FROM " + findTable + " WHERE A.[BalanceMode] = Data AND ID = 'm_balancemode')");
                            break;
                        case "supply_no":
                            // Text fields are contains-matches: DATA '12' for supply_no becomes
                            // '%12%' and matches S120 or A012.
                            sbCmdText.AppendLine(" AND ISNULL(A.Supply_No,'') LIKE @Supply_No ");
                            sqlParameters.Add("Supply_No", DbType.AnsiString, string.Format("%{0}%", objValue.ToString()));
                            break;
                        case "supply_na":
                            sbCmdText.AppendLine(" AND ISNULL(A.Supply_Na,'') LIKE @Supply_Na ");
                            sqlParameters.Add("Supply_Na", DbType.AnsiString, string.Format("%{0}%", objValue.ToString()));
                            break;
                        case "supply_abv":
                            sbCmdText.AppendLine(" AND ISNULL(A.[Supply_Abv],'') LIKE @Supply_Abv ");
                            sqlParameters.Add("Supply_Abv", DbType.AnsiString, string.Format("%{0}%", objValue.ToString()));
                            break;
                        case "address":
                            sbCmdText.AppendLine(" AND ISNULL(A.[Address],'') LIKE @Address ");
                            sqlParameters.Add("Address", DbType.AnsiString, string.Format("%{0}%", objValue.ToString()));
                            break;
                        case "tele1":
                            sbCmdText.AppendLine(" AND ISNULL(A.[Tele1],'') LIKE @Tele1 ");
                            sqlParameters.Add("Tele1", DbType.AnsiString, string.Format("%{0}%", objValue.ToString()));
                            break;
                        case "tele2":
                            sbCmdText.AppendLine(" AND ISNULL(A.[Tele2],'') LIKE @Tele2 ");
                            sqlParameters.Add("Tele2", DbType.AnsiString, string.Format("%{0}%", objValue.ToString()));
                            break;
                        case "zipcode":
                            sbCmdText.AppendLine(" AND ISNULL(A.[Zipcode],'') LIKE @Zipcode ");
                            sqlParameters.Add("Zipcode", DbType.AnsiString, string.Format("%{0}%", objValue.ToString()));
                            break;
                        case "fax":
                            sbCmdText.AppendLine(" AND ISNULL(A.Fax,'') LIKE @Fax ");
                            sqlParameters.Add("Fax", DbType.AnsiString, string.Format("%{0}%", objValue.ToString()));
                            break;
                        case "keyman":
                            sbCmdText.AppendLine(" AND ISNULL(A.[Keyman],'') LIKE @Keyman ");
                            sqlParameters.Add("Keyman", DbType.AnsiString, string.Format("%{0}%", objValue.ToString()));
                            break;
                        case "e_mail":
                            sbCmdText.AppendLine(" AND ISNULL(A.E_mail,'') LIKE @E_mail ");
                            sqlParameters.Add("E_mail", DbType.AnsiString, string.Format("%{0}%", objValue.ToString()));
                            break;
                        case "accounts":
                            sbCmdText.AppendLine(" AND ISNULL(A.[Accounts],'') LIKE @Accounts ");
                            sqlParameters.Add("Accounts", DbType.AnsiString, string.Format("%{0}%", objValue.ToString()));
                            break;
                        case "bank":
                            sbCmdText.AppendLine(" AND ISNULL(A.[Bank],'') LIKE @Bank ");
                            sqlParameters.Add("Bank", DbType.AnsiString, string.Format("%{0}%", objValue.ToString()));
                            break;
                        case "accountsname":
                            sbCmdText.AppendLine(" AND ISNULL(A.AccountsName,'') LIKE @AccountsName ");
                            sqlParameters.Add("AccountsName", DbType.AnsiString, string.Format("%{0}%", objValue.ToString()));
                            break;
                        case "webaddress":
                            sbCmdText.AppendLine(" AND ISNULL(A.WebAddress,'') LIKE @WebAddress ");
                            sqlParameters.Add("WebAddress", DbType.AnsiString, string.Format("%{0}%", objValue.ToString()));
                            break;
                        case "status":
                            sbCmdText.AppendLine(" AND ISNULL(A.[Status],'') LIKE @Status ");
                            sqlParameters.Add("Status", DbType.AnsiString, string.Format("%{0}%", objValue.ToString()));
                            break;
                        case "remark":
                            sbCmdText.AppendLine(" AND ISNULL(A.Remark,'') LIKE @Remark ");
                            sqlParameters.Add("Remark", DbType.AnsiString, string.Format("%{0}%", objValue.ToString()));
                            break;
                        case "region":
                            sbCmdText.AppendLine(" AND ISNULL(A.Region,'') LIKE @Region ");
                            sqlParameters.Add("Region", DbType.AnsiString, string.Format("%{0}%", objValue.ToString()));
                            break;
                        case "group":
                            sbCmdText.AppendLine(" AND ISNULL(A.[Group],'') LIKE @Group ");
                            sqlParameters.Add("Group", DbType.AnsiString, string.Format("%{0}%", objValue.ToString()));
                            break;
                        case "province":
                            sbCmdText.AppendLine(" AND ISNULL(A.[Province],'') LIKE @Province ");
                            sqlParameters.Add("Province", DbType.AnsiString, string.Format("%{0}%", objValue.ToString()));
                            break;
                        case "city":
                            sbCmdText.AppendLine(" AND ISNULL(A.[City],'') LIKE @City ");
                            sqlParameters.Add("City", DbType.AnsiString, string.Format("%{0}%", objValue.ToString()));
                            break;
                        case "sort":
                            sbCmdText.AppendLine(" AND ISNULL(A.[Sort],'') LIKE @Sort ");
                            sqlParameters.Add("Sort", DbType.AnsiString, string.Format("%{0}%", objValue.ToString()));
                            break;
                        case "company_id":
                            sbCmdText.AppendLine(" AND ISNULL(A.Company_ID,'') LIKE @Company_ID ");
                            sqlParameters.Add("Company_ID", DbType.AnsiString, string.Format("%{0}%", objValue.ToString()));
                            break;
                        case "xingzhi":
                            sbCmdText.AppendLine(" AND ISNULL(A.Xingzhi,'') LIKE @Xingzhi ");
                            sqlParameters.Add("Xingzhi", DbType.AnsiString, string.Format("%{0}%", objValue.ToString()));
                            break;
                        case "type":
                            // type is the only exact integer comparison in this switch besides
                            // shutout; its value is converted with DataConvert.ToInt, and a NULL
                            // column counts as 0.
                            sbCmdText.AppendLine(" AND ISNULL(A.Type,0) = @Type ");
                            sqlParameters.Add("Type", DbType.Int32, DataConvert.ToInt(objValue));
                            break;
                        case "processuser":
                            sbCmdText.AppendLine(" AND ISNULL(A.[ProcessUser],'') LIKE @ProcessUser ");
                            sqlParameters.Add("ProcessUser", DbType.AnsiString, string.Format("%{0}%", objValue.ToString()));
                            break;
                    }

                    // The ID is recorded after the switch, so each m_ list writes its EXISTS
                    // clause only for its first row.
                    if (!keyList.Contains(id))
                        keyList.Add(id);
                }
            }

            conditionString = sbCmdText.ToString();
            sbCmdText.Length = 0;

            return sqlParameters;
        }

        public static DataSet NewDataForOffline(long timestamp, string @where)
        {
            string sqlText = string.Format(@"SELECT *,CAST(UpdateTimeStamp AS INT) _UpdateTimeStamp FROM Supply
                WHERE 1=1 {0} AND CAST(UpdateTimeStamp AS INT)>@UpdateTimeStamp
                ORDER BY UpdateTimeStamp
                SELECT * FROM SupplyRebate a
                WHERE Supply_No IN(SELECT Supply_No FROM Supply
                        WHERE 1=1 {0} AND CAST(UpdateTimeStamp AS INT)>@UpdateTimeStamp
                    )
            ",@where);

            Database db = DatabaseService.NewDatabase();

            DbCommand dbCommand = db.GetSqlStringCommand(sqlText);
            db.AddInParameter(dbCommand, "UpdateTimeStamp", DbType.Int32, timestamp);

            DataSet ds = db.ExecuteDataSet(dbCommand);
            ds.Tables[0].TableName = "Supply";
            ds.Tables[1].TableName = "SupplyRebate";

            return ds;
        }

        /// <summary>
        /// 保存供应商数据权限资料
        /// </summary>
        public static bool SaveSupplyRight(string supply_no, DataSet dsData)
        {
            // Grants a supplier to channel groups and users. Tables[0] supplies GroupID values and
            // Tables[1] supplies UserNo values. Pairs that already exist are skipped by NOT
            // EXISTS, so repeating a call adds nothing new. The users who hold those groups in
            // RightChannelGroup are then gathered into a new table, whose name is passed to
            // pn_UpdateRightFromChannelGroup.
            bool saved = false;
            StringBuilder sbCmd = new StringBuilder();
            DbTransaction trans = null;
            Database db = DatabaseService.NewDatabase();
            using (DbConnection conn = db.CreateConnection())
            {
                conn.Open();
                try
                {
                    // Both uploads happen before the transaction begins. A failure here reaches
                    // the catch with trans still null, so nothing is rolled back.
                    string channelGroupTable = DatabaseService.DataTableToSqlTmpTable(db, conn, dsData.Tables[0]);//渠道编码
                    string userNoTable = DatabaseService.DataTableToSqlTmpTable(db, conn, dsData.Tables[1]);//用户编号表

                    sbCmd.Length = 0;
                    sbCmd.AppendLine(" INSERT INTO ChannelGroupSupply(GroupID,Supply_No)");
                    sbCmd.AppendLine(" SELECT GroupID,@Supply_No ");
                    sbCmd.AppendLine(" FROM " + channelGroupTable + " A ");
                    sbCmd.AppendLine(" WHERE NOT EXISTS(SELECT 1 FROM ChannelGroupSupply B WHERE A.GroupID = B.GroupID AND B.Supply_No = @Supply_No)");

                    sbCmd.AppendLine();
                    sbCmd.AppendLine(" INSERT INTO RightSupply(UserNo,Supply_No)");
                    sbCmd.AppendLine(" SELECT A.userNo,@Supply_No");
                    sbCmd.AppendLine(" FROM " + userNoTable + " A ");
                    sbCmd.AppendLine(" WHERE NOT EXISTS(SELECT 1 FROM RightSupply B WHERE A.UserNo = B.UserNo AND B.Supply_No = @Supply_No)");


                    //更新渠道编码授权的资料
                    string rightTempUserTable = Generic.GetTempTableName();

                    sbCmd.AppendLine();
                    // SELECT DISTINCT ... INTO creates the table named by
                    // Generic.GetTempTableName, so that name must not already exist. The procedure
                    // receives the name as a quoted string literal, not as a parameter.
                    sbCmd.AppendLine("SELECT DISTINCT UserNo");
                    sbCmd.AppendLine("INTO " + rightTempUserTable);
                    sbCmd.AppendLine("FROM RightChannelGroup A  ");
                    sbCmd.AppendLine(" INNER JOIN " + channelGroupTable + " B ON A.GroupID=B.GroupID ");
                    sbCmd.AppendFormat("EXEC pn_UpdateRightFromChannelGroup @UserTable = '{0}' \n", rightTempUserTable);
                    // The transaction starts only now and covers the whole batch: both inserts,
                    // the SELECT INTO and the procedure call.
                    trans = conn.BeginTransaction();

                    DbCommand dbc = db.GetSqlStringCommand(sbCmd.ToString());
                    db.AddInParameter(dbc, "Supply_No", DbType.AnsiString, supply_no);
                    dbc.Connection = conn;
                    dbc.Transaction = trans;

                    dbc.ExecuteNonQuery();

                    trans.Commit();
                    trans = null;

                    saved = true;
                }
                catch (Exception ex)
                {
                    if (trans != null) trans.Rollback();

                    trans = null;

                    throw ex;
                }

                // Every failure is rethrown, so whenever this method returns, the value is true.
                return saved;
            }
        }
        /// <summary>
        /// 搜索
        /// </summary>
        /// <param name="FindCondition">查询条件数据集</param>
        public static DataSet Find(DataSet dsFindCondition)
        {
            // A pageIndex of 0 makes FindByPageIndex return all matches without paging.
            return FindByPageIndex(dsFindCondition, 0, 0);
        }

        /// <summary>
        /// 查询记录条数
        /// </summary>
        /// <param name="dsFindCondition"></param>
        /// <returns></returns>
        public static int FindCount(DataSet dsFindCondition)
        {
            // Counts the rows of the unpaged find query by wrapping it as a derived table.
            // GetFindSQL creates the command and its parameters through the ref argument, so only
            // CommandText is replaced here.
            int outStr = 0;
            Database db = DatabaseService.NewDatabase();
            DbCommand dbCommand=null;
            StringBuilder sbCmdText=new StringBuilder();
            using (DbConnection conn = db.CreateConnection())
            {
                conn.Open();
                string strSql = "SELECT COUNT(1) FROM (" + GetFindSQL(dsFindCondition, db, conn, ref dbCommand, false) + ") A";
                dbCommand.CommandText = strSql;
                dbCommand.Connection = conn;

                // COUNT returns INT in SQL Server, which the (int) unboxing cast expects.
                outStr = (int)dbCommand.ExecuteScalar();
            }
            return outStr;
        }

        /// <summary>
        /// 搜索
        /// </summary>
        /// <param name="FindCondition">查询条件数据集</param>
        public static DataSet FindByPageIndex(DataSet dsFindCondition, int pageIndex, int pageSize)
        {
            // Pages are 1-based. The paged query keeps rows with RowNumber >
            // pageSize*(pageIndex-1) and <= pageSize*pageIndex, so page 3 with a size of 20 gives
            // rows 41 to 60 in Supply_No order.
            DataSet dsResult = null;
            string dataTableName = string.Empty;
            StringBuilder sbCmdText = new StringBuilder();
            Database db = DatabaseService.NewDatabase();
            DbCommand dbComm=null;
            string sqlText = "";
            using (DbConnection conn = db.CreateConnection())
            {
                conn.Open();

                // With pageIndex 0 the query has no RowNumber column and no @PageBegin or @PageEnd
                // placeholders. The two parameters below are still added to the command.
                if (pageIndex == 0)
                    sqlText = GetFindSQL(dsFindCondition, db, conn, ref dbComm);
                else
                {
                    StringBuilder sqlParam = new StringBuilder();
                    sqlParam.Length = 0;
                    sqlParam.AppendLine("SELECT *");
                    sqlParam.AppendLine("FROM (");
                    sqlParam.AppendLine("      " + GetFindSQL(dsFindCondition, db, conn, ref dbComm,true));
                    sqlParam.AppendLine("     ) A");
                    sqlParam.AppendLine("WHERE RowNumber > @PageBegin AND RowNumber <= @PageEnd");
                    sqlText = sqlParam.ToString();
                }
                // GetFindSQL already attached the condition parameters to dbComm. Replacing the
                // text keeps them, so the paged wrapper can reuse them.
                dbComm.CommandText = sqlText;
                dbComm.Connection = conn;

                db.AddInParameter(dbComm, "PageBegin", DbType.Int32, pageSize * (pageIndex - 1));
                db.AddInParameter(dbComm, "PageEnd", DbType.Int32, pageSize * pageIndex);
                dsResult = db.ExecuteDataSet(dbComm);
                dsResult.Tables[0].TableName = "Supply";
            }
            // RowNumber exists only for paging and is removed, so both paths return the same three
            // columns.
            if (dsResult.Tables[0].Columns.Contains("RowNumber"))
                dsResult.Tables[0].Columns.Remove("RowNumber");
            return dsResult;
        }

        /// <summary>
        /// Builds the find query and the command that carries its parameters. For any user other
        /// than SYSTEM it first runs a statement that stores the visible supplier numbers in
        /// sSupplyDataTable, so it executes SQL on conn before returning. The returned text depends
        /// on that table. comm is reassigned twice: first for that statement, then for the main
        /// query, which collects the condition parameters.
        /// </summary>
        private static string GetFindSQL(DataSet dsFindCondition, Database db, DbConnection conn, ref DbCommand comm,bool isPage=false)
        {
            string sUserNo = "";
            string supplyTable = string.Empty;
            // The conditions come from the first table of the DataSet, so it needs at least one
            // table, with ID and Data columns.
            DataTable dtFindCondition = dsFindCondition.Tables[0];
            string conditionString = string.Empty;

            StringBuilder sbCmdText = new StringBuilder();
            StringBuilder sbHeaderCmdText = new StringBuilder();
            StringBuilder sqlWhere = new StringBuilder();

            bool hasOrganizationID = false;
            string OrganizationID = "";

            string sSupplyDataTable = DatabaseService.NewTempTableName();

            // An optional Supply table limits the result to its Supply_No values through the
            // EXISTS added further down.
            if (dsFindCondition.Tables.Contains("Supply"))
            {
                supplyTable = DatabaseService.DataTableToSqlTmpTable(db, conn, dsFindCondition.Tables["Supply"]);
            }

            DataRow[] drSUserno = dsFindCondition.Tables[0].Select("ID = '__UserNo'");
            if (drSUserno.Length != 0)
            {
                sUserNo = drSUserno[0]["Data"].ToString();
            }

            DataRow[] drOrganizationID = dsFindCondition.Tables[0].Select("ID = 'organizationid'");
            if (drOrganizationID.Length != 0)
            {
                hasOrganizationID = true;
                OrganizationID = drOrganizationID[0]["Data"].ToString();
            }

            // With no __UserNo row, sUserNo stays empty, which is not SYSTEM, so the visibility
            // table is still built, with an empty user number.
            if (!sUserNo.Equals("SYSTEM", StringComparison.OrdinalIgnoreCase))
            {
                bool bHasRight = Generic.GetOptions("IsRightControl") == "1";
                sbHeaderCmdText.Length = 0;

                // The leading semicolon ends any preceding statement, which T-SQL requires before
                // WITH. The branches follow the same rules as the header in GetFindCondition.
                sbHeaderCmdText.AppendLine(";WITH SupplyData AS ( ");
                if (hasOrganizationID && bHasRight)
                {
                    sbHeaderCmdText.AppendLine("SELECT Supply_No FROM Supply S ");
                    sbHeaderCmdText.AppendLine("WHERE EXISTS(SELECT 1 FROM [Right] R WHERE S.OrganizationID = R.OrganizationID AND R.UserNo = '" + sUserNo.Replace("'", "''") + "')");
                    sbHeaderCmdText.AppendLine("UNION  ");
                    sbHeaderCmdText.AppendLine("SELECT Supply_No FROM Supply RS ");
                    sbHeaderCmdText.AppendLine("WHERE CAST(RS.OrganizationID AS VARCHAR(72)) = '" + OrganizationID.Replace("'", "''") + "'");
                    // These branches use UNION ALL; duplicates across them are removed by the
                    // SELECT DISTINCT that fills the table below.
                    sbHeaderCmdText.AppendLine("UNION ALL ");
                }
                //通过供应商直接授权的
                sbHeaderCmdText.AppendLine("SELECT Supply_No FROM RightSupply RS ");
                sbHeaderCmdText.AppendLine("WHERE RS.Supply_No <> '全部'");
                sbHeaderCmdText.AppendLine("AND RS.UserNo = '" + sUserNo.Replace("'", "''") + "'");
                sbHeaderCmdText.AppendLine("UNION ALL ");
                //通过渠道编码间接授权的
                sbHeaderCmdText.AppendLine("SELECT S.Supply_No FROM Supply S ,RightSupply RS");
                sbHeaderCmdText.AppendLine("WHERE RS.UserNo = '" + sUserNo.Replace("'", "''") + "'");
                sbHeaderCmdText.AppendLine("AND RS.Supply_No = '全部'");

                sbHeaderCmdText.AppendLine(" )");
                // SELECT ... INTO creates sSupplyDataTable with the DISTINCT supplier numbers. Its
                // name comes from DatabaseService.NewTempTableName.
                sbHeaderCmdText.AppendFormat("SELECT DISTINCT * INTO {0} FROM SupplyData ", sSupplyDataTable);

                // Runs at once on conn, outside any transaction, so the table exists before the
                // main query that refers to it is run.
                comm = db.GetSqlStringCommand(sbHeaderCmdText.ToString());
                comm.Connection = conn;
                comm.ExecuteNonQuery();
            }

            sbCmdText.Clear();
            sbCmdText.AppendLine("SELECT a.Supply_No, a.Supply_Abv, a.Supply_Na ");
            if (isPage)
                sbCmdText.AppendLine("       , ROW_NUMBER() OVER (ORDER BY Supply_No) AS RowNumber ");
            sbCmdText.AppendLine(" FROM Supply a");
            // RightOrganization is always joined as RO so that the organization condition can use
            // RO.Organization.
            sbCmdText.AppendLine(" LEFT JOIN RightOrganization RO ON RO.ID = a.OrganizationID ");
            sbCmdText.AppendLine("      LEFT JOIN Company com ON a.Company_ID=com.Company_ID");
            sbCmdText.AppendLine(" WHERE 1=1");

            if (!string.IsNullOrEmpty(supplyTable)) sbCmdText.AppendLine(" AND EXISTS(SELECT 1 FROM " + supplyTable + " S WHERE A.Supply_No = S.Supply_No)");

            // The command is created from the base text before the conditions are appended. The
            // loop adds parameters to this object, and the finished text is copied into it at the
            // end.
            comm = db.GetSqlStringCommand(sbCmdText.ToString());

            if (dtFindCondition != null)
            {
                bool isCheckm = false;
                System.Collections.Generic.List<string> keyList = new System.Collections.Generic.List<string>();
                string findTable = DatabaseService.NewTempTableName();
                foreach (DataRow row in dtFindCondition.Rows)
                {
                    string id = ConvertService.ConvertToString(row["ID"]).ToLower();

                    object objValue = row["Data"];
                    switch (id)
                    {
                        case "balancemode":
                            sbCmdText.AppendLine(" AND BalanceMode = @BalanceMode");
                            db.AddInParameter(comm, "BalanceMode", DbType.AnsiString, objValue.ToString());
                            break;
                        case "__userno":
                            if (objValue.ToString().ToUpper() == "SYSTEM")
                            {
                                /// 系统用户所有权限
                            }
                            else
                            {
                                // Refers to the table filled above. Because every condition is
                                // joined with AND, the position of this row among the others does
                                // not matter.
                                sbCmdText.AppendLine(" AND EXISTS(SELECT 1 FROM " + sSupplyDataTable + " SD WHERE a.Supply_No = SD.Supply_No) ");
                            }
                            break;
                        case "supply_no":
                            // supply_no uses LIKE only when the value already contains %, and
                            // exact equality otherwise. So 'S0%' matches S01 and S02, while 'S01'
                            // matches only S01.
                            if (objValue.ToString().Contains("%"))
                            {
                                sbCmdText.AppendLine(" AND a.Supply_No LIKE @Supply_No");
                                db.AddInParameter(comm, "Supply_No", DbType.AnsiString, objValue);
                            }
                            else
                            {
                                sbCmdText.AppendLine(" AND a.Supply_No = @Supply_No");
                                db.AddInParameter(comm, "Supply_No", DbType.AnsiString, objValue);
                            }
                            break;
                        case "supply_abv":
                            sbCmdText.AppendLine(" AND a.Supply_Abv LIKE @Supply_Abv");
                            db.AddInParameter(comm, "Supply_Abv", DbType.AnsiString, objValue);
                            break;
                        case "supply_na":
                            sbCmdText.AppendLine(" AND a.Supply_Na = @Supply_Na");
                            db.AddInParameter(comm, "Supply_Na", DbType.AnsiString, objValue);
                            break;
                        case "shutout":
                            sbCmdText.AppendLine(" AND ISNULL(a.[ShutOut],0) = @ShutOut");
                            // shutout and type are bound as Int16 after conversion and compared
                            // exactly, with NULL columns treated as 0.
                            db.AddInParameter(comm, "ShutOut", DbType.Int16, ConvertService.ConvertToInt(objValue));
                            break;
                        case "type":
                            sbCmdText.AppendLine(" AND ISNULL(a.[Type],0) = @Type");
                            db.AddInParameter(comm, "Type", DbType.Int16, ConvertService.ConvertToInt(objValue));
                            break;
                        case "zipcode":
                            sbCmdText.AppendLine(" AND ISNULL(a.[ZipCode],'') LIKE @ZipCode");
                            db.AddInParameter(comm, "ZipCode", DbType.AnsiString, objValue);
                            break;
                        case "organizationid":
                            if (objValue.ToString() != "")
                            {
                                sbCmdText.AppendLine("  AND CAST(a.OrganizationID AS VARCHAR(64)) LIKE @OrganizationID ");
                                db.AddInParameter(comm, "OrganizationID", DbType.AnsiString, objValue);
                            }
                            break;
                        case "organization":
                            if (objValue.ToString() != "")
                            {
                                sbCmdText.AppendLine("  AND RO.Organization LIKE @Organization ");
                                db.AddInParameter(comm, "Organization", DbType.AnsiString, objValue);
                            }
                            break;
                        case "address":
                            sbCmdText.AppendLine("        AND a.[Address] LIKE @Address");
                            db.AddInParameter(comm, "Address", DbType.AnsiString, string.Format("%{0}%", objValue));
                            break;
                        case "company_id":
                            sbCmdText.AppendLine("        AND a.Company_ID LIKE @Company_ID");
                            db.AddInParameter(comm, "Company_ID", DbType.AnsiString, string.Format("%{0}%", objValue));
                            break;
                        case "company_abv":
                            sbCmdText.AppendLine("        AND com.Company_Abv LIKE @Company_Abv");
                            db.AddInParameter(comm, "Company_Abv", DbType.AnsiString, string.Format("%{0}%", objValue));
                            break;
                        case "keyman":
                            sbCmdText.AppendLine("        AND a.Keyman LIKE @Keyman");
                            db.AddInParameter(comm, "Keyman", DbType.AnsiString, string.Format("%{0}%", objValue));
                            break;
                        case "tele1":
                            sbCmdText.AppendLine("        AND a.[Tele1] LIKE @Tele1");
                            db.AddInParameter(comm, "Tele1", DbType.AnsiString, string.Format("%{0}%", objValue));
                            break;
                        case "city":
                            sbCmdText.AppendLine("        AND a.City LIKE @City");
                            db.AddInParameter(comm, "City", DbType.AnsiString, string.Format("%{0}%", objValue));
                            break;
                        case "group":
                            sbCmdText.AppendLine("        AND a.[Group] LIKE @Group");
                            db.AddInParameter(comm, "Group", DbType.AnsiString, string.Format("%{0}%", objValue));
                            break;
                        case "province":
                            sbCmdText.AppendLine("        AND a.[Province] LIKE @Province");
                            db.AddInParameter(comm, "Province", DbType.AnsiString, string.Format("%{0}%", objValue));
                            break;
                        case "region":
                            sbCmdText.AppendLine("        AND a.Region LIKE @Region");
                            db.AddInParameter(comm, "Region", DbType.AnsiString, string.Format("%{0}%", objValue));
                            break;
                        case "sort":
                            sbCmdText.AppendLine("        AND a.Sort LIKE @Sort");
                            db.AddInParameter(comm, "Sort", DbType.AnsiString, string.Format("%{0}%", objValue));
                            break;
                        case "m_region":
                            if (!keyList.Contains(id))
                           sbCmdText.AppendLine(" AND EXISTS(SELECT 1 FROM " + findTable + " WHERE A.Region = Data AND ID = 'm_region')");
                            isCheckm = true;
                            break;
                        case "m_group":
                            if (!keyList.Contains(id))
                            sbCmdText.AppendLine(" AND EXISTS(SELECT 1 FROM " + findTable + " WHERE A.[Group] = Data AND ID = 'm_group')");
                            isCheckm = true;
                            break;
                        case "m_company_id":
                            if (!keyList.Contains(id))
                            sbCmdText.AppendLine(" AND EXISTS(SELECT 1 FROM " + findTable + " WHERE A.[Company_ID] = Data AND ID = 'm_company_ID')");
                            isCheckm = true;
                            break;
                        case "m_type":
                            if (!keyList.Contains(id))
                            sbCmdText.AppendLine(" AND EXISTS(SELECT 1 FROM " + findTable + " WHERE A.[Type] = Data AND ID = 'm_type')");
                            isCheckm = true;
                            break;
                        case "m_balancemode":
                            if (!keyList.Contains(id))
                            sbCmdText.AppendLine(" AND EXISTS(SELECT 1 FROM " + findTable + " WHERE A.[BalanceMode] = Data AND ID = 'm_balancemode')");
                            isCheckm = true;
                            break;
                    }
                    if (!keyList.Contains(id))
                        keyList.Add(id);
                }
                // The m_ rows are uploaded under the name the clauses already use, on the same
                // connection as the final query.
                if (isCheckm)
                {
                    DatabaseService.DataTableToSqlTmpTable(findTable, db, conn, dtFindCondition);
                }
            }

            // The finished text is set on comm and also returned, so callers can either run comm
            // as it is or wrap the string, as FindCount and FindByPageIndex do.
            comm.CommandText = sbCmdText.ToString();

            return sbCmdText.ToString();
        }

        /// <summary>
        /// 获取供应商文件流
        /// </summary>
        /// <param name="id"></param>
        public static DataSet GetFileContent(int id)
        {
            // Loads one stored file, with its name and bytes, by ID. The single result table is
            // named FileContent, and an unknown ID gives an empty table.
            string strSql = "SELECT ID,FileName,FileContent FROM SupplyFileMgt WHERE ID = @id";

             Database db = DatabaseService.NewDatabase();
             DbCommand dbCommand = db.GetSqlStringCommand(strSql);
             db.AddInParameter(dbCommand, "id", DbType.Int32, id);
             DataSet result = db.ExecuteDataSet(dbCommand);
            result.Tables[0].TableName = "FileContent";
           

        return result;
        }
        /// <summary>
        /// Returns false for a null or empty table and true otherwise.
        /// </summary>
        private static bool IsHasRow(DataTable dt)
        {
            if (dt == null)
            {
                return false;
            }
            else if (dt.Rows.Count == 0)
            {
                return false;
            }
            else
                return true;
        }

        /// <summary>
        /// 导入新的供应商
        /// </summary>
        /// <param name="dsImport"></param>
        public static void ImportBatchSupply(DataSet dsImport, string userNo)
        {
            // A null DataSet, one without tables, or an empty first table ends the import before
            // any connection is opened.
            if (!(dsImport != null && dsImport.Tables.Count > 0) || !IsHasRow(dsImport.Tables[0]))
                return;
            DataTable dtImportDt = dsImport.Tables[0];
            string columnList = "";
            // The column list comes from the import table's own column names. Each name is trimmed
            // and bracketed, with ']' doubled as T-SQL requires inside brackets, so a column 'a]b'
            // becomes [a]]b]. These names must exist in Supply, because the same list is used on
            // both sides of INSERT ... SELECT.
            foreach (DataColumn item in dtImportDt.Columns)
            {
                columnList += "[" + item.ColumnName.Trim().Replace("]", "]]") + "]" + ",";
            }
            // Removes the trailing comma left by the loop.
            columnList = columnList.TrimEnd(new char[] { ',' });


            StringBuilder ImportSQLString = new StringBuilder();
            DbTransaction trans = null;
            Database db = DatabaseService.NewDatabase();
            using (DbConnection conn = db.CreateConnection())
            {
                conn.Open();

                DbTransaction rightTrans = conn.BeginTransaction();//开启事务
                try
                {
                    // This overload takes the transaction, so the upload runs inside rightTrans
                    // together with the delete and insert.
                    string tableName = DatabaseService.DataTableToSqlTmpTable(db, conn, rightTrans,dtImportDt);

                    // Works as a replace: every Supply row whose number appears in the upload is
                    // deleted and then inserted again from the upload. Supply columns missing from
                    // the import table get their defaults or NULL on the new rows.
                    ImportSQLString.AppendLine(string.Format("DELETE A FROM Supply A WHERE EXISTS(SELECT 1 FROM {0} WHERE A.Supply_No = Supply_No)", tableName));

                    ImportSQLString.AppendLine(string.Format("INSERT INTO Supply({0}) SELECT {0} FROM {1}", columnList, tableName));

                    DbCommand dbc = db.GetSqlStringCommand(ImportSQLString.ToString());
                    dbc.Connection = conn;
                    dbc.Transaction = rightTrans;

                    dbc.ExecuteNonQuery();

                    // The delete, the insert and the upload are committed together.
                    rightTrans.Commit();

                 }
                catch (Exception ex)
                {
                    if (trans != null) trans.Rollback();

                    trans = null;

                    throw ex;
                }
            }
        }

        /// <summary>
        /// 获取供应商权限B库数据
        /// </summary>
        /// <param name="userNo"></param>
        /// <returns></returns>
        public static DataSet GetSuppyData(string userNo)
        {
            // Returns every supplier if the user has a RightSupply row whose Supply_No is '全部'.
            // Otherwise it returns only the suppliers that have a RightSupply row for this user.
            Database db = DatabaseService.NewDatabase();
            StringBuilder sbCmd = new StringBuilder();
            sbCmd.Length = 0;
            sbCmd.Append(" select * from RightSupply where 1=1 and UserNo=@UserNo and Supply_No='全部'");
            DbCommand rightSupplynoDbCommand = db.GetSqlStringCommand(sbCmd.ToString());
            db.AddInParameter(rightSupplynoDbCommand, "UserNo", DbType.AnsiString, userNo);
            DataTable rightSupplynoDtNew = db.ExecuteDataSet(rightSupplynoDbCommand).Tables[0];
            // Any matching row is enough; the contents of the returned table are not read further.
            if (rightSupplynoDtNew.Rows.Count > 0)
            {
                sbCmd.Length = 0;
                sbCmd.AppendLine("SELECT Supply_No, Supply_Abv,Supply_Na FROM Supply ");
                DbCommand dbc = db.GetSqlStringCommand(sbCmd.ToString());
                return db.ExecuteDataSet(dbc);
            }
            else
            {
                sbCmd.Length = 0;
                sbCmd.AppendLine("SELECT Supply_No, Supply_Abv, Supply_Na FROM Supply A");
                // The user number is bound as a parameter here, unlike the quoted literals used in
                // the permission headers above.
                sbCmd.Append("WHERE 1 = 1  AND EXISTS (SELECT 1 FROM RightSupply WHERE Supply_No = A.Supply_No and UserNo=@UserNo)");
                DbCommand dbc = db.GetSqlStringCommand(sbCmd.ToString());
                db.AddInParameter(dbc, "UserNo", DbType.AnsiString, userNo);
                return db.ExecuteDataSet(dbc);
            }
        }
    }
}
