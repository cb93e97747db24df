/*
 * Loads one customer together with any requested child tables in a single batched query. It also
 * reads, saves and deletes the customer module's display schemes, where each scheme is an ordered
 * list of field IDs. Separately, it turns a search-condition table into an SQL predicate fragment
 * plus parameters. Each public method gets its own database through DatabaseService.NewDatabase.
 * Multi-statement writes run as one batch inside a transaction on a single connection and roll
 * back on failure. Bulk saves first copy the incoming DataTables through DataTableToSqlTmpTable on
 * that same connection, then delete the matching rows and reinsert from the returned table names.
 */
#region Using directives
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using System.Data.SqlClient;
using System.Web;
using System.Data.Common;

using Microsoft.Practices.EnterpriseLibrary.Data;
using Torvoza.Core;
#endregion

namespace Torvoza.Fgs.DAL
{
    public partial class Customer
    {
        /// <summary>
        /// Builds one SELECT per recognised name in the comma-separated tableList and sends them
        /// all as one batch. The result tables come back in statement order and are renamed from
        /// matchedTables. For example, "Customer,CustomerAddress" appends two SELECTs, so Tables[0]
        /// becomes "Customer" and Tables[1] becomes "CustomerAddress". Names are compared after
        /// ToLower, so case does not matter. Split does not trim, so " CustomerAddress" with a
        /// leading space matches nothing and adds no table.
        /// </summary>
        public static DataSet SelectByID(string customerID, string tableList)
        {
            Database db = Torvoza.Core.DatabaseService.NewDatabase();
            DataSet ds = new DataSet("Customer");
            StringBuilder sqlBuilder = new StringBuilder();
            StringBuilder sbSQL = new StringBuilder();
            using (DbConnection conn = db.CreateConnection())
            {
                try
                {
                    conn.Open();
                    // An empty list falls back to the main Customer row only; a null list would
                    // throw at Split.
                    if (tableList == "") tableList = "Customer";
                    string[] a_Table = tableList.Split(',');
                    List<string> matchedTables = new List<string>();
                    foreach (string strTable in a_Table)
                    {
                        // The length before this entry's checks lets the test at the loop's end
                        // tell whether the entry appended a SELECT. Only names that did are
                        // recorded, which keeps result indexes aligned with matchedTables.
                        int sqlLength = sbSQL.Length;
                        // Every join here is LEFT, so the customer row is still returned when the
                        // organisation, account customer, parent channel, company or operator
                        // lookups find no match; those name columns then come back null.
                        if (strTable.ToLower() == "customer")
                        {
                            sbSQL.AppendLine("");
                            sbSQL.AppendLine("SELECT A.*, RO.Organization,op.UserName AS OperatorName, mp.UserName AS Modi_OperatorName");
                            sbSQL.AppendLine("      ,ac.Abbrev AccountCustomerAbbrev");
                            sbSQL.AppendLine("      ,b.Abbrev AS ParentAbbrev, c.Company_Abv");
                            sbSQL.AppendLine("FROM Customer A ");
                            sbSQL.AppendLine("LEFT JOIN RightOrganization RO ON a.OrganizationID = RO.ID");
                            sbSQL.AppendLine("LEFT JOIN Customer ac ON a.AccountCustomer_ID=ac.Customer_ID");
                            sbSQL.AppendLine("LEFT JOIN Customer b ON A.ParentChannelID = b.Customer_ID");
                            sbSQL.AppendLine("LEFT JOIN Company c ON A.Company_ID = c.Company_ID");
                            sbSQL.AppendLine("     LEFT JOIN [Right] op ON op.UserNo=a.Operator");
                            sbSQL.AppendLine("     LEFT JOIN [Right] mp ON mp.UserNo=a.Modi_Operator");
                            sbSQL.AppendLine("WHERE A.Customer_ID = @Customer_ID");
                        }
                        if (strTable.ToLower() == "customertaobaopartner")
                        {
                            sbSQL.AppendLine("");
                            sbSQL.AppendLine("SELECT A.* ");
                            sbSQL.AppendLine("FROM CustomerTaobaoPartner A ");
                            sbSQL.AppendLine("WHERE A.Customer_ID = @Customer_ID");
                        }
                        #region 微信帐号关联
                        if (strTable.ToLower() == "customerweixinpartner")
                        {
                            sbSQL.AppendLine("");
                            sbSQL.AppendLine("SELECT A.* ");
                            sbSQL.AppendLine("FROM CustomerWeiXinPartner A ");
                            sbSQL.AppendLine("WHERE A.Customer_ID = @Customer_ID");
                        }
                        #endregion
                        if (strTable.ToLower() == "customeraddress")
                        {
                            sbSQL.AppendLine("");
                            sbSQL.AppendLine("SELECT A.* ");
                            sbSQL.AppendLine("FROM CustomerAddress A ");
                            sbSQL.AppendLine("WHERE A.Customer_ID = @Customer_ID");
                        }
                        if (strTable.ToLower() == "customermachine")
                        {
                            sbSQL.AppendLine("");
                            sbSQL.AppendLine("SELECT A.* ");
                            sbSQL.AppendLine("FROM CustomerMachine A ");
                            sbSQL.AppendLine("WHERE A.Customer_ID = @Customer_ID");
                        }
                        if (strTable.ToLower() == "customerbranddiscount")
                        {
                            sbSQL.AppendLine("");
                            sbSQL.AppendLine("SELECT A.* ");
                            sbSQL.AppendLine("FROM CustomerBrandDiscount A ");
                            sbSQL.AppendLine("WHERE A.Customer_ID = @Customer_ID");
                        }
                        if (strTable.ToLower() == "rgadjustbyband")
                        {
                            sbSQL.AppendLine("");
                            sbSQL.AppendLine("SELECT A.* ");
                            sbSQL.AppendLine("FROM RGAdjustByBand A ");
                            sbSQL.AppendLine("WHERE A.Customer_ID = @Customer_ID");
                        }
                        if (strTable.ToLower() == "customerbrandmarketplacediscount")
                        {
                            sbSQL.AppendLine("");
                            sbSQL.AppendLine("SELECT A.* ");
                            sbSQL.AppendLine("FROM CustomerBrandMarketPlaceDiscount A ");
                            sbSQL.AppendLine("WHERE A.Customer_ID = @Customer_ID");
                        }
                        if (strTable.ToLower() == "customerfreightcorp")
                        {
                            sbSQL.AppendLine("");
                            sbSQL.AppendLine("SELECT A.* ");
                            sbSQL.AppendLine("FROM CustomerFreightCorp A ");
                            sbSQL.AppendLine("WHERE A.Customer_ID = @Customer_ID");
                        }
                        if (strTable.ToLower() == "custbrand")
                        {
                            sbSQL.AppendLine("");
                            sbSQL.AppendLine("SELECT A.* ");
                            sbSQL.AppendLine("FROM CustBrand A ");
                            sbSQL.AppendLine("WHERE A.Customer_ID = @Customer_ID");
                        }
                        if (strTable.ToLower() == "offSeasonsetting")
                        {
                            sbSQL.AppendLine("");
                            sbSQL.AppendLine("SELECT A.* ");
                            sbSQL.AppendLine("FROM OffSeasonSetting A ");
                            sbSQL.AppendLine("WHERE A.Customer_ID = @Customer_ID");
                        }
                        if (strTable.ToLower() == "customermovingsetting")
                        {
                            sbSQL.AppendLine("");
                            sbSQL.AppendLine("SELECT A.* ");
                            sbSQL.AppendLine("FROM CustomerMovingSetting A ");
                            sbSQL.AppendLine("WHERE A.Customer_ID = @Customer_ID");
                        }
                        if (strTable.ToLower() == "offseasonsetting")
                        {
                            sbSQL.AppendLine("");
                            sbSQL.AppendLine("SELECT A.* ");
                            sbSQL.AppendLine("FROM offseasonsetting A ");
                            sbSQL.AppendLine("WHERE A.Customer_ID = @Customer_ID");
                        }
                        if (strTable.ToLower() == "customeraccounts")
                        {
                            sbSQL.AppendLine("");
                            sbSQL.AppendLine("SELECT A.* ");
                            sbSQL.AppendLine("FROM customeraccounts A ");
                            sbSQL.AppendLine("WHERE A.Customer_ID = @Customer_ID");
                        }
                        #region 客户分组
                        if (strTable.ToLower() == "customergroup")
                        {
                            sbSQL.AppendLine("");
                            sbSQL.AppendLine("SELECT A.* ");
                            sbSQL.AppendLine("FROM customergroup A ");
                            sbSQL.AppendLine("WHERE A.Customer_ID = @Customer_ID");
                        }
                        #endregion
                        #region 客户模拟量方方折扣设置
                        if (strTable.ToLower() == "customersharpolicy")
                        {
                            sbSQL.AppendLine("");
                            sbSQL.AppendLine("SELECT A.* ");
                            sbSQL.AppendLine("FROM CustomerSharPolicy A ");
                            sbSQL.AppendLine("WHERE A.Customer_ID = @Customer_ID");
                        }
                        #endregion
                        // Unrecognised names add no statement and are not recorded. Listing the
                        // same recognised name twice adds two SELECTs and two entries, and
                        // renaming the second table to a name the DataSet already holds raises a
                        // duplicate-name exception.
                        if (sbSQL.Length != sqlLength) matchedTables.Add(strTable);
                    }
                    // All SELECTs share the single @Customer_ID parameter, so one value filters
                    // every returned table.
                    DbCommand cmd = db.GetSqlStringCommand(sbSQL.ToString().ToString());
                    db.AddInParameter(cmd, "@Customer_ID", DbType.AnsiString, customerID);
                    cmd.Connection = conn;
                    ds = DatabaseService.ExecuteDataSetWithKey(cmd);

                    int TableIndex = 0;
                    foreach (string strTable in matchedTables)
                    {
                        // The table at position TableIndex comes from the TableIndex-th appended
                        // SELECT, because both follow the order of tableList.
                        ds.Tables[TableIndex].TableName = strTable;
                        // Only the table named Customer, compared without regard to case, keeps
                        // the constraints it was returned with; every other table has them
                        // cleared.
                        if (!strTable.Equals("Customer", StringComparison.OrdinalIgnoreCase)) ds.Tables[TableIndex].Constraints.Clear();
                        TableIndex++;
                    }
                    ds.DataSetName = "Customer";
                }
                catch (Exception ex)
                {
                    throw ex;
                }
            }
            return ds;
        }

        /// <summary>
        /// 获得客户显示方案的内容
        /// </summary>
        /// <returns></returns>
        public static DataSet GetShowScheme()
        {
            StringBuilder sbSQL = new StringBuilder();
            Database db = Torvoza.Core.DatabaseService.NewDatabase();
            sbSQL.Clear();
            // Returns only scheme header rows for ModuleID 'Customer', sorted by OrderIndex,
            // without their field lists.
            sbSQL.AppendLine("SELECT SchemeID,SchemeName,ModuleID,OrderIndex,IsSystem");
            sbSQL.AppendLine("FROM ModuleShowScheme ");
            sbSQL.AppendLine("WHERE ModuleID = 'Customer'");
            sbSQL.AppendLine("ORDER BY OrderIndex ASC ");
            DbCommand cmd = db.GetSqlStringCommand(sbSQL.ToString());
            return db.ExecuteDataSet(cmd);
        }

        /// <summary>
        /// 获得客户方案列表
        /// </summary>
        /// <returns></returns>
        public static DataSet GetShowSchemeList()
        {
            StringBuilder sbSQL = new StringBuilder();
            Database db = Torvoza.Core.DatabaseService.NewDatabase();
            sbSQL.Clear();
            // For each SchemeID, the inner subquery concatenates field names in the scheme's
            // OrderIndex order, each followed by a comma, using FOR XML PATH(''). LEFT(...,LEN-1)
            // then drops the final comma. For example, fields Abbrev then Mobile give
            // "Abbrev,Mobile," and then "Abbrev,Mobile".
            sbSQL.AppendLine("WITH CteData ");
            sbSQL.AppendLine("AS (");
            sbSQL.AppendLine("    SELECT B.SchemeID,LEFT(FieldList,LEN(FieldList)-1) AS Fields");
            sbSQL.AppendLine("    FROM (SELECT SchemeID,(SELECT C.FieldName+',' FROM ModuleShowSchemeFields B");
            sbSQL.AppendLine("          INNER JOIN ModuleShowFields C ON B.FieldID = C.FieldID");
            sbSQL.AppendLine("          WHERE B.SchemeID=A.SchemeID");
            sbSQL.AppendLine("          ORDER BY B.OrderIndex ASC");
            sbSQL.AppendLine("          FOR XML PATH('')) AS FieldList");
            sbSQL.AppendLine("    FROM ModuleShowSchemeFields A ");
            sbSQL.AppendLine("    GROUP BY SchemeID");
            sbSQL.AppendLine("    ) B ");
            sbSQL.AppendLine(")");
            sbSQL.AppendLine("SELECT A.SchemeID,A.SchemeName,A.ModuleID,A.OrderIndex, B.Fields, A.IsSystem");
            sbSQL.AppendLine("FROM ModuleShowScheme A ");
            // The LEFT JOIN keeps schemes that have no field rows; their Fields value is null.
            sbSQL.AppendLine("LEFT JOIN CteData B ON A.SchemeID = B.SchemeID ");
            sbSQL.AppendLine("WHERE A.ModuleID = 'Customer'");
            sbSQL.AppendLine("ORDER BY A.OrderIndex ASC ");
            DbCommand cmd = db.GetSqlStringCommand(sbSQL.ToString());
            return db.ExecuteDataSet(cmd);
        }

        /// <summary>
        /// 获得模块显示字段
        /// </summary>
        /// <returns></returns>
        public static DataSet GetModuleShowFields()
        {
            Database db = Torvoza.Core.DatabaseService.NewDatabase();
            StringBuilder sbSQL = new StringBuilder();
            sbSQL.Clear();
            // Returns every column of the customer module's selectable fields in OrderIndex order,
            // with no scheme filter.
            sbSQL.AppendLine("SELECT * ");
            sbSQL.AppendLine("FROM ModuleShowFields");
            sbSQL.AppendLine("WHERE ModuleID = 'Customer'");
            sbSQL.AppendLine("ORDER BY OrderIndex ASC ");
            DbCommand cmd = db.GetSqlStringCommand(sbSQL.ToString());
            return db.ExecuteDataSet(cmd);
        }

        /// <summary>
        /// 根据方案ID查询方案的显示列
        /// </summary>
        /// <param name="SchemeID"></param>
        /// <returns></returns>
        public static DataSet SelectSchemeByID(Guid SchemeID)
        {
            StringBuilder sqlBuilder = new StringBuilder();
            sqlBuilder.Clear();
            // The INNER JOIN drops scheme field rows whose FieldID has no matching
            // ModuleShowFields row or belongs to another module. Rows come back in the scheme's
            // own OrderIndex order.
            sqlBuilder.AppendLine("SELECT A.*, B.FieldName ");
            sqlBuilder.AppendLine("FROM ModuleShowSchemeFields A ");
            sqlBuilder.AppendLine("INNER JOIN ModuleShowFields B ON A.FieldID = B.FieldID");
            sqlBuilder.AppendLine("WHERE B.ModuleID = 'Customer'");
            sqlBuilder.AppendLine("AND A.SchemeID = @SchemeID");
            sqlBuilder.AppendLine("ORDER BY A.OrderIndex ASC ");
            Database db = Torvoza.Core.DatabaseService.NewDatabase();
            DbCommand cmd = db.GetSqlStringCommand(sqlBuilder.ToString());
            db.AddInParameter(cmd, "SchemeID", DbType.Guid, SchemeID);
            return db.ExecuteDataSet(cmd);
        }

        /// <summary>
        /// 保存客户显示方案
        /// </summary>
        /// <param name="dsData"></param>
        /// <returns></returns>
        public static void SaveShowSchemeData(DataSet dsData)
        {
            StringBuilder sbSQL = new StringBuilder();
            DbTransaction trans = null;
            Database db = Torvoza.Core.DatabaseService.NewDatabase();
            using (DbConnection conn = db.CreateConnection())
            {
                conn.Open();
                try
                {
                    // Tables[0] must hold scheme headers and Tables[1] the scheme field rows, each
                    // with at least the columns the INSERTs below read. Both copies are made on
                    // conn, so the batch below can join the returned table names.
                    string tmpTableScheme = Torvoza.Core.DatabaseService.DataTableToSqlTmpTable(db, conn, dsData.Tables[0]);
                    string tmpTableSchemeFields = Torvoza.Core.DatabaseService.DataTableToSqlTmpTable(db, conn, dsData.Tables[1]);
                    sbSQL.Clear();
                    // Deleting by SchemeID and then inserting acts as a replace for each scheme in
                    // Tables[0]. Schemes absent from the incoming data are left untouched.
                    sbSQL.AppendLine("DELETE FROM A");
                    sbSQL.AppendLine("FROM ModuleShowScheme A ");
                    sbSQL.AppendLine("INNER JOIN " + tmpTableScheme + " B ON A.SchemeID = B.SchemeID");
                    sbSQL.AppendLine("");
                    sbSQL.AppendLine("INSERT INTO ModuleShowScheme(SchemeID,ModuleID,SchemeName,OrderIndex,IsSystem)");
                    sbSQL.AppendLine("SELECT SchemeID,ModuleID,SchemeName,OrderIndex,IsSystem");
                    sbSQL.AppendLine("FROM " + tmpTableScheme);
                    sbSQL.AppendLine("");
                    // Field rows are replaced only for SchemeIDs that appear in Tables[1]. A
                    // scheme sent with no field rows therefore keeps its old field list.
                    sbSQL.AppendLine("DELETE FROM A ");
                    sbSQL.AppendLine("FROM ModuleShowSchemeFields A ");
                    sbSQL.AppendLine("INNER JOIN " + tmpTableSchemeFields + " B ON A.SchemeID = B.SchemeID");
                    sbSQL.AppendLine("");
                    sbSQL.AppendLine("INSERT INTO ModuleShowSchemeFields(SchemeID,FieldID,OrderIndex)");
                    sbSQL.AppendLine("SELECT SchemeID,FieldID,OrderIndex ");
                    sbSQL.AppendLine("FROM " + tmpTableSchemeFields);
                    // The transaction starts after the copies are made, so it covers only the four
                    // statements of this batch.
                    trans = conn.BeginTransaction();
                    DbCommand cmd = db.GetSqlStringCommand(sbSQL.ToString());
                    cmd.Connection = conn;
                    cmd.Transaction = trans;
                    cmd.ExecuteNonQuery();
                    trans.Commit();
                    // Clearing trans after Commit stops the catch block from rolling back a
                    // transaction that has already been committed.
                    trans = null;
                }
                catch (Exception ex)
                {
                    // trans is still null if the failure came before BeginTransaction, for example
                    // while copying the tables, so no rollback is attempted then.
                    if (trans != null) trans.Rollback();
                    trans = null;
                    throw ex;
                }
            }
        }

        /// <summary>
        /// 根据SchemeID删除显示方案
        /// </summary>
        /// <param name="SchemeID"></param>
        /// <returns></returns>
        public static int DeleteByIdForScheme(Guid SchemeID)
        {
            int result = 0;
            StringBuilder sbSQL = new StringBuilder();
            DbTransaction trans = null;
            Database db = Torvoza.Core.DatabaseService.NewDatabase();
            using (DbConnection conn = db.CreateConnection())
            {
                conn.Open();
                trans = conn.BeginTransaction();
                try
                {
                    // Both deletes run in one transaction, so the header and its field rows are
                    // either both removed or both kept.
                    sbSQL.Length = 0;
                    sbSQL.AppendLine("DELETE FROM ModuleShowScheme WHERE SchemeID = @SchemeID ");
                    sbSQL.AppendLine("DELETE FROM ModuleShowSchemeFields WHERE SchemeID = @SchemeID ");
                    DbCommand cmd = db.GetSqlStringCommand(sbSQL.ToString());
                    db.AddInParameter(cmd, "SchemeID", DbType.Guid, SchemeID);
                    cmd.Connection = conn;
                    cmd.Transaction = trans;
                    // The result is the affected-row count that SQL Server reports for the whole
                    // batch. For example, one scheme header with three field rows usually gives 4,
                    // and an unknown SchemeID gives 0.
                    result = cmd.ExecuteNonQuery();
                    trans.Commit();
                    trans = null;
                }
                catch (Exception ex)
                {
                    if (trans != null) trans.Rollback();
                    trans = null;
                    throw ex;
                }
            }
            return result;
        }

        /// <summary>
        /// Maps each ID/DATA row of dtFindCondition to an " and ..." predicate on alias a, adds any
        /// parameter values to the returned list, and returns the joined text through
        /// conditionString. IDs are matched after ToLower. A null table yields an empty string and
        /// an empty list. Some conditions run SQL on conn while the fragment is built, so the final
        /// query must execute on that same open connection.
        /// </summary>
        protected static ParameterList GetFindCondition(Database db, DbConnection conn, DataTable dtFindCondition, out string conditionString)
        {
            ParameterList pstParams = new ParameterList();
            conditionString = string.Empty;
            if (dtFindCondition == null) return pstParams;
            bool isCustAll = false;
            string userNo = string.Empty;
            //是否全客户关系
            DataView dvTemp = new DataView(dtFindCondition, "ID='__UserNo'", "", DataViewRowState.CurrentRows);
            if (dvTemp.Count >= 1)
            {
                userNo = ConvertService.ConvertToString(dvTemp[0]["DATA"]);
                isCustAll = IsRightCustAll(userNo);
            }
            StringBuilder sbSql = new StringBuilder();
            string customerOrderIDFilterTmpTable = DatabaseService.NewTempTableName();
            bool isCreateCustsSelect = false;
            List<string> findedList = new List<string>();
            bool notCheckRight = false;
            // A NotCheckRight row whose Data is exactly "1" turns off the RightCust restriction
            // that the __userno case would otherwise add.
            DataRow[] rows = dtFindCondition.Select("ID = 'NotCheckRight'");
            if (rows.Length > 0)
            {
                notCheckRight = rows[0]["Data"].ToString() == "1";
            }
            foreach (DataRow item in dtFindCondition.Rows)
            {
                string paraDesc = item["ID"].ToString().ToLower();
                object paraValue = item["DATA"];
                switch(paraDesc)
                {
                    case "__userno":
                        if (!notCheckRight)
                        {
                            // The user is restricted to customers listed for them in RightCust.
                            // The restriction is skipped when the user holds the all-customers
                            // entry checked by IsRightCustAll, or when no user number was given.
                            if (!isCustAll && !string.IsNullOrWhiteSpace(userNo))
                            {
                                sbSql.AppendLine("and exists(select 1 from RightCust where UserNo = @UserNo and Customer_ID=a.Customer_ID)");
                                pstParams.Add("UserNo", DbType.AnsiString, userNo);
                            }
                        }
                        break;
                    //客户编码 模糊匹配
                    case "customer_id":
                        // Text filters wrap the value in % for a contains match; for example,
                        // "C01" becomes "%C01%". Any % or _ typed by the user also acts as a LIKE
                        // wildcard.
                        sbSql.AppendLine(" and a.Customer_ID like @Customer_ID");
                        pstParams.Add("Customer_ID", DbType.AnsiString, "%" + paraValue.ToString() + "%");
                        break;
                    //客户英文名 模糊匹配
                    case "abbrev":
                        sbSql.AppendLine(" and a.Abbrev like @Abbrev");
                        pstParams.Add("Abbrev", DbType.AnsiString, "%" + paraValue.ToString() + "%");
                        break;
                    //电话 模糊匹配
                    case "mobile":
                        sbSql.AppendLine(" and a.Mobile like @Mobile");
                        pstParams.Add("Mobile", DbType.AnsiString, "%" + paraValue.ToString() + "%");
                        break;
                    //联系人 模糊匹配
                    case "keyman":
                        sbSql.AppendLine(" and a.KeyMan like @KeyMan");
                        pstParams.Add("KeyMan", DbType.AnsiString, "%" + paraValue.ToString() + "%");
                        break;
                    //备注 模糊匹配
                    case "remark":
                        sbSql.AppendLine(" and a.Remark like @Remark");
                        pstParams.Add("Remark", DbType.AnsiString, "%" + paraValue.ToString() + "%");
                        break;
                    //客户状态 编码
                    case "shutout":
                        sbSql.AppendLine(" and a.ShutOut = @ShutOut");
                        pstParams.Add("ShutOut", DbType.Int16, paraValue);
                        break;
                    //录入日期 起始
                    case "inputdatebegin":
                        // Begin dates keep only the date part and compare with >=, so the range
                        // starts at midnight of the given day.
                        sbSql.AppendLine(" and a.Input_Date >= @InputDateBegin");
                        pstParams.Add("InputDateBegin", DbType.Date, DataConvert.ToDateTime(paraValue).Date);
                        break;
                    //录入日期 截止
                    case "inputdateend":
                        // End dates move to midnight of the next day and compare with <. For
                        // example, an end value at 15:30 on some day becomes midnight of the
                        // following day, so rows at any time on the end day still match.
                        sbSql.AppendLine(" and a.Input_Date < @InputDateEnd");
                        pstParams.Add("InputDateEnd", DbType.Date, DataConvert.ToDateTime(paraValue).AddDays(1).Date);
                        break;
                    //成交日期 起始
                    case "practisedatebegin":
                        sbSql.AppendLine(" and a.PractiseDate >= @PractiseDateBegin");
                        pstParams.Add("PractiseDateBegin", DbType.Date, DataConvert.ToDateTime(paraValue).Date);
                        break;
                    //成交日期 截止
                    case "practisedateend":
                        sbSql.AppendLine(" and a.PractiseDate < @PractiseDateEnd");
                        pstParams.Add("PractiseDateEnd", DbType.Date, DataConvert.ToDateTime(paraValue).AddDays(1).Date);
                        break;
                    //停单日期 起始
                    case "shutoutdatebegin":
                        sbSql.AppendLine(" and a.ShutOutDate >= @ShutOutDateBegin");
                        pstParams.Add("ShutOutDateBegin", DbType.Date, DataConvert.ToDateTime(paraValue).Date);
                        break;
                    //停单日期 截止
                    case "shutoutdateend":
                        sbSql.AppendLine(" and a.ShutOutDate < @ShutOutDateEnd");
                        pstParams.Add("ShutOutDateEnd", DbType.Date, DataConvert.ToDateTime(paraValue).AddDays(1).Date);
                        break;
                    case "district":
                        sbSql.AppendLine(" and a.District LIKE @District");
                        pstParams.Add("District", DbType.AnsiString, "%" + paraValue.ToString() + "%");
                        break;
                    case "company_id":
                        sbSql.AppendLine(" and a.Company_ID LIKE @Company_ID");
                        pstParams.Add("Company_ID", DbType.AnsiString, "%" + paraValue.ToString() + "%");
                        break;
                    case "company_abv":
                        sbSql.AppendLine(" and exists(select 1 from company CC where a.company_id = CC.company_id and CC.Company_Abv LIKE @Company_Abv)");
                        pstParams.Add("Company_Abv", DbType.AnsiString, "%" + paraValue.ToString() + "%");
                        break;
                    case "company_na":
                        sbSql.AppendLine(" and exists(select 1 from company CC where a.company_id = CC.company_id and CC.Company_Na LIKE @Company_Na)");
                        pstParams.Add("Company_Na", DbType.AnsiString, "%" + paraValue.ToString() + "%");
                        break;
                    case "isaccountcustomer":
                        // Only the value 1 adds a filter. It keeps customers flagged as account
                        // customers or having no AccountCustomer_ID; any other value adds nothing.
                        if (ConvertService.ConvertToInt(paraValue) == 1)
                        {
                            sbSql.AppendLine(" AND (ISNULL(A.AccountCustomerFlag,0) = 1 OR ISNULL(A.AccountCustomer_ID,'')  = '')");
                        }
                        break;
                    case "isagent":
                        if (paraValue.ToString() == "1")
                        {
                            // The channel is looked up from userNo, which is empty when no
                            // __UserNo row was supplied. When no channel is found, no agent filter
                            // is added.
                            string channelID = Regent.Business.RightBusiness.GetChannelByUserNo(userNo);
                            if (!string.IsNullOrEmpty(channelID))
                            {
                                string tmpTable = DatabaseService.NewTempTableName();
                                StringBuilder sb = new StringBuilder();
                                sb.Length = 0;
                                // The recursive CTE starts at the channel customer and repeatedly
                                // adds customers whose ParentChannelID is already in the set. It
                                // collects the channel and all of its descendants, for example
                                // channel X, its child Y and Y's child Z, into tmpTable.
                                sb.AppendLine("WITH RootNodeCTE(Customer_id, ParentChannelID) ");
                                sb.AppendLine("As ");
                                sb.AppendLine(" ( ");
                                sb.AppendLine("    SELECT Customer_id, ParentChannelID FROM Customer WHERE Customer_id = @ChannelID");
                                sb.AppendLine("    UNION ALL");
                                sb.AppendLine("    SELECT ct.Customer_id, ct.ParentChannelID FROM RootNodeCTE");
                                sb.AppendLine("           INNER JOIN Customer ct  ON RootNodeCTE.Customer_id = ct.ParentChannelID");
                                sb.AppendLine("  ) ");
                                sb.AppendLine("SELECT Customer_ID INTO [" + tmpTable + "] FROM RootNodeCTE");
                                using (DbCommand cmd = db.GetSqlStringCommand(sb.ToString()))
                                {
                                    db.AddInParameter(cmd, "@ChannelID", DbType.AnsiString, channelID);
                                    cmd.Connection = conn;
                                    // The statement runs immediately on conn, so tmpTable exists
                                    // on that connection before the returned fragment refers to
                                    // it.
                                    cmd.ExecuteNonQuery();
                                }

                                sbSql.AppendLine(" AND ISNULL(a.Customer_ID,'') IN (SELECT Customer_ID FROM [" + tmpTable + "])");
                            }
                        }
                        break;
                    #region 组合查询多个客户ID
                    // Each multi-value key adds its EXISTS clause only on first occurrence,
                    // tracked in findedList. Further rows with the same ID just supply more values
                    // for the copied filter table to match.
                    case "m_c_orderid":
                        if (!findedList.Contains(paraDesc))
                        {
                            isCreateCustsSelect = true;
                            sbSql.AppendLine(" and exists( select 1 from [" + customerOrderIDFilterTmpTable + "] where ID = 'M_C_OrderID' and DATA = a.OrderID)");
                        }
                        break;
                    case "m_c_customer_id":
                    case "m_customer_id":
                        if (!findedList.Contains(paraDesc))
                        {
                            isCreateCustsSelect = true;
                            sbSql.AppendLine(" and exists( select 1 from [" + customerOrderIDFilterTmpTable + "] where ID = 'M_C_Customer_ID' and DATA = a.Customer_ID)");
                        }
                        break;
                    case "m_m_mathod":
                    case "m_mathod":
                        if (!findedList.Contains(paraDesc))
                        {
                            isCreateCustsSelect = true;
                            sbSql.AppendLine(" and exists( select 1 from [" + customerOrderIDFilterTmpTable + "] where ID = 'M_M_Mathod' and DATA = a.Mathod)");
                        }
                        break;
                    case "m_r_region":
                    case "m_region":
                        if (!findedList.Contains(paraDesc))
                        {
                            isCreateCustsSelect = true;
                            sbSql.AppendLine(" and exists( select 1 from [" + customerOrderIDFilterTmpTable + "] where ID = 'M_R_Region' and DATA = a.Region)");
                        }
                        break;
                    case "m_g_group":
                    case "m_group":
                        if (!findedList.Contains(paraDesc))
                        {
                            isCreateCustsSelect = true;
                            sbSql.AppendLine(" and exists( select 1 from [" + customerOrderIDFilterTmpTable + "] where ID = 'M_G_Group' and DATA = a.[Group])");
                        }
                        break;
                    case "m_c_company_id":
                        if (!findedList.Contains(paraDesc))
                        {
                            isCreateCustsSelect = true;
                            sbSql.AppendLine(" AND EXISTS( SELECT 1 FROM [" + customerOrderIDFilterTmpTable + "] WHERE ID = 'M_C_Company_ID' AND DATA = a.Company_ID)");
                        }
                        break;
                    case "m_company_id":
                        if (!findedList.Contains(paraDesc))
                        {
                            isCreateCustsSelect = true;
                            sbSql.AppendLine(" AND EXISTS( SELECT 1 FROM [" + customerOrderIDFilterTmpTable + "] WHERE ID = 'M_C_Company_ID' AND DATA = a.Company_ID)");
                        }
                        break;
                    #endregion
                }
                // A key is recorded after its case runs, so the first row for a multi-value key
                // still emits its clause. Keys outside the multi-value group are recorded too, but
                // their cases do not check the list.
                if (!findedList.Contains(paraDesc)) findedList.Add(paraDesc);
            }
            // The filter table's name was reserved before the loop and already written into the
            // fragment. It is created only when at least one multi-value key appeared, by copying
            // the whole condition table onto conn.
            if (isCreateCustsSelect)
            {
                DatabaseService.DataTableToSqlTmpTable(customerOrderIDFilterTmpTable, db, conn, dtFindCondition);
            }
            conditionString = sbSql.ToString();
            return pstParams;
        }

        /// <summary>
        /// 是否全客户关系
        /// </summary>
        /// <param name="userNo"></param>
        /// <returns></returns>
        public static bool IsRightCustAll(string userNo)
        {
            Database db = DatabaseService.NewDatabase();
            // One or more RightCust rows for this user with the literal marker '全部' as Customer_ID
            // means the user is not limited to specific customers.
            string sql = "select count(1) from RightCust where UserNo=@UserNo and Customer_ID='全部'";
            DbCommand cmd = db.GetSqlStringCommand(sql);
            db.AddInParameter(cmd, "UserNo", DbType.AnsiString, userNo);
            return ConvertService.ConvertToInt(db.ExecuteScalar(cmd)) >= 1;
        }

        /// <summary>
        /// 客户分类
        /// </summary>
        /// <param name="customer_ID"></param>
        /// <returns></returns>
        public static string GetBusinessManGroupByID(string customer_ID)
        {
            Database db = DatabaseService.NewDatabase();
            StringBuilder sbSql = new StringBuilder();
            sbSql.AppendLine("SELECT BusinessManGroup");
            sbSql.AppendLine("FROM Customer");
            sbSql.AppendLine("WHERE Customer_ID = @Customer_ID");
            DbCommand cmd = db.GetSqlStringCommand(sbSql.ToString());
            db.AddInParameter(cmd, "Customer_ID", DbType.AnsiString, customer_ID);
            // ExecuteScalar gives null when no customer matches. A database null column converts
            // to an empty string through Convert.ToString, so both cases return "".
            object obj = db.ExecuteScalar(cmd);
            if (obj == null)
                return "";
            else
                return  System.Convert.ToString(obj);
        }

        /// <summary>
        /// 导入客户分用方方折扣设置
        /// </summary>
        public static void SaveImportSharPolicy(DataSet dsCustomer)
        {
            // AcceptChanges removes rows marked Deleted and sets the rest to Unchanged before the
            // table is copied.
            dsCustomer.AcceptChanges();
            StringBuilder sbSql = new StringBuilder();
            Database db = DatabaseService.NewDatabase();
            string tmpCustomerOrder = string.Empty;
            using (DbConnection conn = db.CreateConnection())
            {
                conn.Open();

                // The copy is made on conn before the transaction begins, so only the delete and
                // insert below are rolled back on failure.
                tmpCustomerOrder = Torvoza.Core.DatabaseService.DataTableToSqlTmpTable(db, conn, dsCustomer.Tables[0]);
                DbTransaction trans = conn.BeginTransaction();
                try
                {
                    sbSql.Length = 0;
                    // Existing policy rows are replaced when they match an incoming row on
                    // Customer_ID, PlatformID, DiscountMin and DiscountMax together.
                    sbSql.AppendLine("DELETE A FROM CustomerSharPolicy A INNER JOIN [" + tmpCustomerOrder + "] B");
                    sbSql.AppendLine("ON A.Customer_ID  = B.Customer_ID AND A.DiscountMax = B.DiscountMax AND A.DiscountMin = B.DiscountMin AND A.PlatformID = B.PlatformID");
                    sbSql.AppendLine("");
                    sbSql.AppendLine("INSERT INTO [CustomerSharPolicy](PlatformID, Customer_ID, DiscountMax, DiscountMin, ShipperSharPercent, VIPAttributorSharPercent)");
                    sbSql.AppendLine("SELECT A.PlatformID, A.Customer_ID, A.DiscountMax, A.DiscountMin, A.ShipperSharPercent, A.VIPAttributorSharPercent ");
                    sbSql.AppendFormat(" FROM [{0}] A", tmpCustomerOrder);
                    // The INNER JOIN to Customer inserts only rows whose Customer_ID exists in
                    // Customer; incoming rows for unknown customers are skipped.
                    sbSql.AppendFormat(" INNER JOIN Customer B ON A.Customer_ID = B.Customer_ID", tmpCustomerOrder);
                    using (DbCommand cmd = db.GetSqlStringCommand(sbSql.ToString()))
                    {
                        cmd.CommandText = sbSql.ToString();
                        cmd.Connection = conn;
                        cmd.Transaction = trans;
                        cmd.ExecuteNonQuery();
                    }
                    trans.Commit();
                    trans = null;                    
                }
                catch (Exception ex)
                {
                    if (trans != null) trans.Rollback();
                    throw ex;
                }
            }
        }

        public static DataSet Find(DataSet dsFindCondition, Guid schemeID)
        {
            // Passes zero for both paging arguments of FindByPageIndex.
            return FindByPageIndex(dsFindCondition, 0, 0, schemeID);
        }
        public static int FindCount(DataSet dsFindCondition, Guid schemeID)
        {
            int count = 0;
            Database db = DatabaseService.NewDatabase();
            DbCommand cmd = null;
            using (DbConnection conn = db.CreateConnection())
            {
                conn.Open();
                // The search query from GetFindSQL is wrapped in SELECT COUNT(1). The open conn is
                // passed so any tables created while building conditions live on it. cmd starts
                // null and its CommandText is set on the next line, so this relies on the call
                // assigning cmd through ref.
                string sql = "SELECT COUNT(1) FROM (" + GetFindSQL(dsFindCondition, db, conn, ref cmd, schemeID, false) + ") A ";
                cmd.CommandText = sql;
                // COUNT(1) returns an SQL int, which is why the direct (int) cast holds.
                count = (int)db.ExecuteScalar(cmd);
            }
            return count;
        }
    }
}
