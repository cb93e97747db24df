/*
 * Reads, checks, deletes, saves and searches rows of the RepOffice table, and grants channel
 * groups and operators rights to one office. The class has no fields, and each method builds its
 * own database objects, so calls share no state and may come in any order. The single-row and list
 * readers rename their first result table to RepOffice, which is the table name Save reads, so a
 * DataSet fetched here can be edited and passed back. Save and SaveRepOfficeRight first upload
 * DataTables as server temp tables, then run INSERT or UPDATE statements that select from those
 * tables inside a DbTransaction. Every write rolls back and rethrows on failure.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Data;
using Regent.DB;
using Microsoft.Practices.EnterpriseLibrary.Data;
using System.Data.Common;
using Torvoza.Core;

namespace Torvoza.Fgs.DAL
{
    public class RepOffice
    {
        #region SelectAll() 查询 销售平台 所有
        /// <summary>
        /// 查询 销售平台 所有
        /// </summary>
        /// <returns></returns>
        public static DataSet SelectAll()
        {
            // When the RepOffice table has an OrganizationID column, the query also selects
            // RO.Organization and LEFT JOINs RightOrganization. Otherwise both spots add only
            // blank text, so the same SQL still runs without that column.
            bool existColumn = Generic.ExistColumn("RepOffice", "OrganizationID");
            StringBuilder strSql = new StringBuilder();
            strSql.Length = 0;
            strSql.AppendLine(" SELECT A.* , C.Company_abv, C.Company_Na");
            // The comma sits inside the conditional text, so when the column is absent the select
            // list still ends cleanly at C.Company_Na.
            strSql.AppendLine(String.Format(" {0}", existColumn ? ",RO.Organization" : ""));
            strSql.AppendLine(" FROM RepOffice A ");
            strSql.AppendLine("      LEFT JOIN Company C ON A.Company_ID = C.Company_ID");
            strSql.AppendLine(String.Format("{0}", existColumn ? "LEFT JOIN RightOrganization RO ON A.OrganizationID = RO.ID" : ""));

            Database db = DatabaseService.NewDatabase();
            DbCommand dbCommand = db.GetSqlStringCommand(strSql.ToString());
            DataSet dsSelectResult = db.ExecuteDataSet(dbCommand);
            // Callers and Save find the table by the name RepOffice, not by its position.
            dsSelectResult.Tables[0].TableName = "RepOffice";

            return dsSelectResult;
        }
        #endregion

        #region SelectAllByRight 查询 销售平台 所有 根据权限
        /// <summary>
        /// 查询 销售平台 所有 根据权限
        /// </summary>
        /// <param name="userNo"></param>
        /// <returns></returns>
        public static DataSet SelectAllByRight(string userNo)
        {
            StringBuilder strSql = new StringBuilder();
            string tableName = string.Empty;
            strSql.Length = 0;
            strSql.AppendLine(" SELECT A.* , C.Company_abv, C.Company_Na");
            strSql.AppendLine(" FROM RepOffice A ");
            strSql.AppendLine("      LEFT JOIN Company C ON A.Company_ID = C.Company_ID");
            // "1 = 1" lets the optional rights filter below start with AND without checking
            // whether a WHERE clause already exists.
            strSql.AppendLine(" WHERE 1 = 1 ");
            // If Generic.ExistsAllRightForRepOffice returns true, no filter is added and every
            // office comes back. Otherwise only offices with a row in the table named by tableName
            // for this RepOffice_ID and UserNo are kept.
            if (!Generic.ExistsAllRightForRepOffice(userNo, out tableName))
            {
                strSql.AppendFormat(" AND EXISTS(SELECT * FROM {0} WHERE RepOffice_ID=a.RepOffice_ID AND UserNo=@UserNo)", tableName);
            }
            Database db = DatabaseService.NewDatabase();
            DbCommand dbCommand = db.GetSqlStringCommand(strSql.ToString());
            
            // @UserNo is attached in both branches. The SQL references it only when the EXISTS
            // filter was appended.
            db.AddInParameter(dbCommand, "UserNo", DbType.AnsiString, userNo);

            DataSet dsSelectResult = db.ExecuteDataSet(dbCommand);
            dsSelectResult.Tables[0].TableName = "RepOffice";

            return dsSelectResult;
        }
        #endregion

        /// <summary>
        /// 根据 Key RepOffice_ID 查询 销售平台
        /// </summary>
        /// <param name="repOffice_ID">RepOffice_ID</param>
        /// <returns></returns>
        public static DataSet SelectByID(string repOffice_ID)
        {
            bool existColumn = Generic.ExistColumn("RepOffice", "OrganizationID");
            StringBuilder strSql = new StringBuilder();
            string tableName = string.Empty;
            strSql.Length = 0;
            strSql.AppendLine(" SELECT A.* , C.Company_abv, C.Company_Na, W.Warehouse_Na AS DefaultWarehouse_Na");
            strSql.AppendLine(String.Format(" {0}", existColumn ? ",RO.Organization" : ""));
            strSql.AppendLine(" FROM RepOffice A ");
            strSql.AppendLine("      LEFT JOIN Company C ON A.Company_ID = C.Company_ID");
            // A.DefaultWarehouse is matched against Warehouse_No to add the warehouse name as
            // DefaultWarehouse_Na. The LEFT JOIN keeps the office row even when no warehouse
            // matches.
            strSql.AppendLine("      LEFT JOIN Warehouse W ON A.DefaultWarehouse = W.Warehouse_No");
            strSql.AppendLine(String.Format("{0}", existColumn ? "      LEFT JOIN RightOrganization RO ON A.OrganizationID = RO.ID" : ""));
            strSql.AppendLine(" WHERE A.RepOffice_ID = @RepOffice_ID ");

            Database db = DatabaseService.NewDatabase();
            DbCommand dbCommand = db.GetSqlStringCommand(strSql.ToString());
            db.AddInParameter(dbCommand, "RepOffice_ID", DbType.AnsiString, repOffice_ID);

            // Unlike the other readers, this one runs through
            // DatabaseService.ExecuteDataSetWithKey rather than db.ExecuteDataSet.
            DataSet dsSelectResult = DatabaseService.ExecuteDataSetWithKey(dbCommand);
            dsSelectResult.Tables[0].TableName = "RepOffice";

            return dsSelectResult;
        }

        /// <summary>
        /// 按 Key 检查 销售平台 是否存在
        /// </summary>
        /// <param name="repOffice_ID">RepOffice_ID</param>
        /// <returns></returns>
        public static bool ExistsByID(string repOffice_ID)
        {
            string strSql = " SELECT COUNT(RepOffice_ID) FROM RepOffice WHERE RepOffice_ID = @RepOffice_ID ";

            Database db = DatabaseService.NewDatabase();
            DbCommand dbCommand = db.GetSqlStringCommand(strSql);
            db.AddInParameter(dbCommand, "RepOffice_ID", DbType.AnsiString, repOffice_ID);

            // COUNT returns a number even when nothing matches, so objCount is 0 rather than null
            // for an unknown ID.
            object objCount = db.ExecuteScalar(dbCommand);
            // Any count other than 0 gives true. For example, 1 gives true and 0 gives false.
            return Convert.ToInt32(objCount) == 0 ? false : true;
        }

        /// <summary>
        /// 根据 Key RepOffice_ID 删除 销售平台
        /// </summary>
        /// <param name="repOffice_ID">RepOffice_ID</param>
        /// <param name="userNo">删除人员编号</param>
        /// <returns></returns>
        public static int DeleteByID(string repOffice_ID, string userNo)
        {
            int affectRows = 0;
            DbTransaction tran = null;

            string SQL = "DELETE FROM RepOffice WHERE RepOffice_ID = @RepOffice_ID";

            Database db = DatabaseService.NewDatabase();
            using (DbConnection conn = db.CreateConnection())
            {
                // If opening the connection fails, the exception escapes before any transaction
                // exists.
                conn.Open();
                tran = conn.BeginTransaction();
                try
                {
                    DbCommand dbCommand = db.GetSqlStringCommand(SQL);
                    db.AddInParameter(dbCommand, "RepOffice_ID", DbType.AnsiString, repOffice_ID);
                    dbCommand.Connection = conn;
                    dbCommand.Transaction = tran;
                    // affectRows is 0 when no row has this RepOffice_ID, so the caller can tell
                    // that nothing was deleted.
                    affectRows = dbCommand.ExecuteNonQuery();
                    tran.Commit();
                }
                catch (Exception ex)
                {
                    // The transaction is rolled back before rethrowing, so a failed delete leaves
                    // the table unchanged.
                    if (tran != null) tran.Rollback();
                    throw ex;
                }
            }

            return affectRows;
        }

        /// <summary>
        /// 保存 销售平台 数据 
        /// </summary>
        /// <param name="ds">需要保存的数据包</param>
        /// <param name="isModify">true: 修改 false: 增加</param>
        /// <param name="repOffice_ID">主键 RepOffice_ID</param>
        /// <param name="userNo">操作人员编号</param>
        /// <returns></returns>
        public static string Save(DataSet ds, bool isModify, string repOffice_ID, string userNo)
        {
            DbTransaction tran = null;

            Database db = DatabaseService.NewDatabase();
            using (DbConnection conn = db.CreateConnection())
            {
                try
                {
                    conn.Open();

                    // AcceptChanges removes rows marked Deleted and sets the rest to Unchanged
                    // before upload. Rows the caller deleted in the DataSet are therefore not sent
                    // to the server.
                    ds.AcceptChanges();

                    // 上传数据包到服务器
                    string strTmpTableNameData = DatabaseService.DataTableToSqlTmpTable(db, conn, ds.Tables["RepOffice"]);

                    // The temp-table upload happens before the transaction starts, so only the
                    // UPDATE or INSERT below runs inside it.
                    tran = conn.BeginTransaction();

                    // 更新 销售平台
                    StringBuilder strSql = new StringBuilder();
                    DbCommand dbCommand;
                    if (isModify)
                    {
                        // The update text comes from Generic.GetUpdateSQLText. The WHERE clause
                        // appended next limits it to the row whose key is repOffice_ID.
                        string strUpdateSQL = Generic.GetUpdateSQLText("RepOffice", strTmpTableNameData, "RepOffice_ID", conn);
                        strSql.Length = 0;
                        strSql.AppendLine(strUpdateSQL);
                        strSql.AppendLine(" WHERE  [RepOffice].RepOffice_ID = @RepOffice_ID");
                    }
                    else
                    {
                        // The insert columns are the field names that
                        // Generic.GetSameFieldNameString returns for both RepOffice and the temp
                        // table. The same list is reused as the SELECT list.
                        string strColList = Generic.GetSameFieldNameString("RepOffice", strTmpTableNameData, conn);
                        string strValList = strColList;
                        // The key column in the value list is replaced by the parameter, so the
                        // new row takes repOffice_ID instead of the uploaded key value. This works
                        // only if the list spells the column exactly as [RepOffice_ID].
                        strValList = strValList.Replace("[RepOffice_ID]", "@RepOffice_ID");

                        strSql.Length = 0;
                        // Substring(1) drops the first character of each list. A list such as
                        // ",[RepOffice_ID],[Address]" becomes "[RepOffice_ID],[Address]" for the
                        // columns and "@RepOffice_ID,[Address]" for the values.
                        strSql.AppendFormat(" INSERT  INTO RepOffice ( {0} )", strColList.Substring(1));
                        strSql.AppendFormat(" SELECT {0} FROM [{1}]", strValList.Substring(1), strTmpTableNameData);
                    }

                    dbCommand = db.GetSqlStringCommand(strSql.ToString());
                    // Both branches reference @RepOffice_ID: the update uses it in its WHERE
                    // clause and the insert uses it in its value list.
                    db.AddInParameter(dbCommand, "RepOffice_ID", DbType.AnsiString, repOffice_ID);

                    dbCommand.Connection = conn;
                    dbCommand.Transaction = tran;
                    dbCommand.ExecuteNonQuery();

                    tran.Commit();
                }
                catch (Exception ex)
                {
                    if (tran != null) tran.Rollback();
                    throw ex;
                }
            }

            // The key passed in is returned unchanged. Nothing is read back from the database.
            return repOffice_ID;
        }

        /// <summary>
        /// 查询满足条件的 销售平台
        /// </summary>
        /// <param name="dsFindCondition">查询条件</param>
        /// <returns></returns>
        public static DataSet Find(DataSet dsFindCondition)
        {
            // An empty columns string makes the search return only a.RepOffice_ID and
            // a.RepOffice_Abv.
            return Find(dsFindCondition, string.Empty);
        }

        /// <summary>
        /// 查询满足条件的 销售平台
        /// </summary>
        /// <param name="dsFindCondition">查询条件</param>
        /// <param name="columns">指定要返回的数据集的列</param>
        /// <returns></returns>
        public static DataSet Find(DataSet dsFindCondition, string columns)
        {
            bool existColumn = Generic.ExistColumn("RepOffice", "OrganizationID");

            StringBuilder strSelectSQL = new StringBuilder();
            StringBuilder strSubSQL = new StringBuilder();
            StringBuilder strWhereSQL = new StringBuilder();

            strSelectSQL.Length = 0;
            strSelectSQL.AppendLine(" SELECT DISTINCT  ");

            // columns is placed into the SQL as written. It must be a valid select list using the
            // aliases a, C and RO, and must not end in a comma, because the organization columns
            // may be appended with a leading comma.
            if (string.IsNullOrEmpty(columns))
                strSelectSQL.AppendLine("      a.RepOffice_ID, a.RepOffice_Abv ");
            else
                strSelectSQL.AppendLine(columns);

            if (existColumn)
                strSelectSQL.AppendLine(",a.OrganizationID, RO.Organization");

            strSelectSQL.AppendLine(" FROM RepOffice a ");
            // Company is joined even when no company column is selected, because the company_abv
            // and company_na filters refer to alias C.
            strSelectSQL.AppendLine("      LEFT JOIN Company C ON A.Company_ID = C.Company_ID");
            if (existColumn)
                strSelectSQL.AppendLine("  LEFT JOIN RightOrganization RO ON A.OrganizationID = RO.ID");

            // arrParameter collects every parameter the conditions below add. It is attached to
            // the final command as a single array.
            List<IDataParameter> arrParameter = new List<IDataParameter>();
            DataAccess dataAccess = new DataAccess();

            // With a null condition set, no WHERE clause is built and every office is returned.
            if (dsFindCondition != null)
            {
                DataTable dt = dsFindCondition.Tables[0];
                string organizationID = string.Empty;
                bool isSelectByOrganization = false;
                // The organizationid row is read before the loop, so the __userno case knows the
                // organization ID whatever order the rows come in. This is also why the
                // organizationid case in the switch does nothing.
                DataRow[] selectRows = dt.Select("ID = 'organizationid'");
                if (selectRows.Length > 0)
                {
                    isSelectByOrganization = true;
                    organizationID = selectRows[0]["Data"].ToString();
                }
                // "WHERE 1=1" lets each condition below start with AND.
                strWhereSQL.AppendLine("WHERE 1=1");
                foreach (DataRow dr in dt.Rows)
                {
                    // Each condition row holds a field name in ID and its value in DATA. The name
                    // is lower-cased, so "RepOffice_ID" and "repoffice_id" select the same case.
                    // Names with no case are ignored.
                    switch (dr["ID"].ToString().ToLower())
                    {
                        case "__userno":
                            {
                                string userNo = dr["DATA"].ToString();
                                // The comparison ignores case, so "system" or "System" skips the
                                // rights filter too. continue moves on to the next condition row,
                                // so that operator sees every office.
                                if (userNo.ToUpper() == "SYSTEM")
                                {
                                    continue;
                                }
                                // Clearing the builder means a second __userno row replaces the
                                // CTE instead of adding a second WITH.
                                strSubSQL.Length = 0;
                                strSubSQL.AppendLine(" WITH RepOfficeData AS ( ");
                                // With an organization ID, the CTE also includes offices in
                                // organizations the operator holds a Right row for. It also
                                // includes offices whose OrganizationID, cast to text, equals the
                                // given ID.
                                if (isSelectByOrganization)
                                {
                                    strSubSQL.AppendLine("      SELECT RepOffice_ID FROM RepOffice S ");
                                    strSubSQL.AppendLine("      WHERE EXISTS(SELECT 1 FROM [Right] R WHERE S.OrganizationID = R.OrganizationID AND R.UserNo = @__UserNo)");
                                    strSubSQL.AppendLine("      UNION ");
                                    strSubSQL.AppendLine("      SELECT RepOffice_ID FROM RepOffice RS ");
                                    strSubSQL.AppendLine("      WHERE CAST(RS.OrganizationID AS VARCHAR(72)) = @__OrganizationID");
                                    strSubSQL.AppendLine("      UNION ");
                                    // The Exists check keeps @__OrganizationID from being added
                                    // twice when more than one __userno row appears.
                                    if (!arrParameter.Exists(x => x.ParameterName == "@__OrganizationID"))
                                    {
                                        IDataParameter sOrganizationID = dataAccess.AddParameter("@__OrganizationID", DataAccess.DataType.String);
                                        sOrganizationID.Value = organizationID;
                                        arrParameter.Add(sOrganizationID);
                                    }
                                }

                                //该操作员的所属的个人的销售平台
                                strSubSQL.AppendLine("      SELECT RepOffice_ID FROM RightRepOffice RS ");
                                // This branch adds offices granted to the operator one by one.
                                // Rows whose RepOffice_ID is the literal '全部' are excluded here
                                // and handled by the next branch.
                                strSubSQL.AppendLine("      WHERE RS.RepOffice_ID <> '全部'");
                                strSubSQL.AppendLine("      AND RS.UserNo = @__UserNo");
                                strSubSQL.AppendLine("      UNION ");
                                // If the operator has a '全部' row, this join with no link to
                                // RepOffice returns every RepOffice_ID. That grants every office.
                                strSubSQL.AppendLine("      SELECT S.RepOffice_ID FROM RepOffice S ,RightRepOffice RS");
                                strSubSQL.AppendLine("      WHERE RS.UserNo = @__UserNo");
                                strSubSQL.AppendLine("      AND RS.RepOffice_ID = '全部'");
                                strSubSQL.AppendLine(" )");

                                // @__UserNo is added once, even though the CTE references it in up
                                // to three places.
                                if (!arrParameter.Exists(x => x.ParameterName == "@__UserNo"))
                                {
                                    IDataParameter sUserNo = dataAccess.AddParameter("@__UserNo", DataAccess.DataType.String);
                                    sUserNo.Value = userNo;
                                    arrParameter.Add(sUserNo);
                                }

                                // The main query keeps only offices whose ID appears in
                                // RepOfficeData. The CTE must therefore come before the SELECT
                                // when the parts are joined.
                                strWhereSQL.AppendLine(" AND EXISTS(SELECT 1 FROM RepOfficeData SD WHERE a.RepOffice_ID = SD.RepOffice_ID) ");
                            }
                            break;
                        
                        case "repoffice_id":
                            // LIKE uses whatever wildcards the caller includes. Without a %, it
                            // matches only the exact text.
                            strWhereSQL.AppendLine(" AND a.RepOffice_ID LIKE @RepOffice_ID");
                            IDataParameter sRepOffice_ID = dataAccess.AddParameter("@RepOffice_ID", DataAccess.DataType.String);
                            sRepOffice_ID.Value = dr["DATA"];
                            arrParameter.Add(sRepOffice_ID);
                            break;

                        case "repoffice_abv":
                            strWhereSQL.AppendLine(" AND a.RepOffice_Abv LIKE @RepOffice_Abv");
                            IDataParameter sRepOffice_Abv = dataAccess.AddParameter("@RepOffice_Abv", DataAccess.DataType.String);
                            sRepOffice_Abv.Value = dr["DATA"];
                            arrParameter.Add(sRepOffice_Abv);
                            break;
                        case "address":
                            strWhereSQL.AppendLine(" AND a.[Address] LIKE @Address");
                            IDataParameter sAddress = dataAccess.AddParameter("@Address", DataAccess.DataType.String);
                            sAddress.Value = dr["DATA"];
                            arrParameter.Add(sAddress);
                            break;

                        case "company_id":
                            // The operator depends on the value: "C01" gives "= @Company_ID",
                            // while "C0%" gives "LIKE @Company_ID". Telephone, DefaultWarehouse
                            // and QSWarehouse follow the same rule.
                            strWhereSQL.AppendFormat(" AND a.Company_ID {0} @Company_ID ", dr["DATA"].ToString().Contains("%") ? "LIKE" : "=");
                            IDataParameter sCompany_ID = dataAccess.AddParameter("@Company_ID", DataAccess.DataType.String);
                            sCompany_ID.Value = dr["DATA"];
                            arrParameter.Add(sCompany_ID);
                            break;

                        case "company_abv":
                            // Filters on the joined Company row, so offices with no matching
                            // company never pass this condition.
                            strWhereSQL.AppendLine(" AND C.Company_abv LIKE @Company_abv");
                            IDataParameter sCompany_abv = dataAccess.AddParameter("@Company_abv", DataAccess.DataType.String);
                            sCompany_abv.Value = dr["DATA"];
                            arrParameter.Add(sCompany_abv);
                            break;

                        case "company_na":
                            strWhereSQL.AppendLine(" AND C.Company_Na LIKE @Company_Na");
                            IDataParameter sCompany_Na = dataAccess.AddParameter("@Company_Na", DataAccess.DataType.String);
                            sCompany_Na.Value = dr["DATA"];
                            arrParameter.Add(sCompany_Na);
                            break;

                        case "telephone":
                            strWhereSQL.AppendFormat(" AND a.Telephone {0} @Telephone ", dr["DATA"].ToString().Contains("%") ? "LIKE" : "=");
                            IDataParameter sTelephone = dataAccess.AddParameter("@Telephone", DataAccess.DataType.String);
                            sTelephone.Value = dr["DATA"];
                            arrParameter.Add(sTelephone);
                            break;

                        case "remark":
                            strWhereSQL.AppendLine(" AND a.Remark LIKE @Remark");
                            IDataParameter sRemark = dataAccess.AddParameter("@Remark", DataAccess.DataType.String);
                            sRemark.Value = dr["DATA"];
                            arrParameter.Add(sRemark);
                            break;

                        case "defaultwarehouse":
                            strWhereSQL.AppendFormat(" AND a.DefaultWarehouse {0} @DefaultWarehouse ", dr["DATA"].ToString().Contains("%") ? "LIKE" : "=");
                            IDataParameter sDefaultWarehouse = dataAccess.AddParameter("@DefaultWarehouse", DataAccess.DataType.String);
                            sDefaultWarehouse.Value = dr["DATA"];
                            arrParameter.Add(sDefaultWarehouse);
                            break;

                        case "qswarehouse":
                            strWhereSQL.AppendFormat(" AND a.QSWarehouse {0} @QSWarehouse ", dr["DATA"].ToString().Contains("%") ? "LIKE" : "=");
                            IDataParameter sqsWarehouse = dataAccess.AddParameter("@QSWarehouse", DataAccess.DataType.String);
                            sqsWarehouse.Value = dr["DATA"];
                            arrParameter.Add(sqsWarehouse);
                            break;

                        // Consumed before the loop and used only inside the __userno CTE. On its
                        // own it adds no filter.
                        case "organizationid":
                            break;

                        case "organization":
                            // RO is joined only when RepOffice has an OrganizationID column, so
                            // this filter needs that column.
                            strWhereSQL.AppendLine("  AND RO.Organization LIKE @Organization ");
                            IDataParameter oOrganization = dataAccess.AddParameter("@Organization", DataAccess.DataType.String);
                            oOrganization.Value = dr["DATA"];
                            arrParameter.Add(oOrganization);
                            break;
                    }
                }
            }

            DataAccess.CommandStruct csFind = new DataAccess.CommandStruct();
            // The order is CTE, then SELECT, then WHERE, as a WITH clause must come first. When no
            // __userno row applied, strSubSQL is empty and the text starts at SELECT.
            csFind.CommandText = strSubSQL.ToString() + strSelectSQL.ToString() + strWhereSQL.ToString();
            csFind.Parameters = arrParameter.ToArray();
            csFind.CommandType = CommandType.Text;

            return dataAccess.ExecuteQueryDataSet(csFind);
        }


        #region  SaveRepOfficeRight 保存付费平台 的分公司和操作员权限
        /// <summary>
        ///  保存付费平台 的分公司和操作员权限
        /// </summary>
        /// <param name="repoffice_id"></param>
        /// <param name="dsData"></param>
        /// <returns></returns>
        public static bool SaveRepOfficeRight(string repoffice_id, DataSet dsData)
        {
            bool isSaveOk = false;
            StringBuilder strSql = new StringBuilder();
            DbTransaction tran = null;

            Database db = DatabaseService.NewDatabase();
            using (DbConnection conn = db.CreateConnection())
            {
                conn.Open();

                try
                {
                    // 上传数据包到服务器
                    string strTmpGroupIDData = DatabaseService.DataTableToSqlTmpTable(db, conn, dsData.Tables[0]);
                    // Tables[0] must provide a GroupID column and Tables[1] a UserNo column. Both
                    // are uploaded as temp tables before the transaction starts.
                    string strTmpUserNoData = DatabaseService.DataTableToSqlTmpTable(db, conn, dsData.Tables[1]);

                    strSql.Length = 0;
                    strSql.AppendLine(" INSERT INTO ChannelGroupRepOffice( GroupID, RepOffice_ID)");
                    strSql.AppendLine(" SELECT GroupID, @RepOffice_ID ");
                    strSql.AppendLine(" FROM " + strTmpGroupIDData + " A ");
                    // NOT EXISTS skips groups already linked to this office. Calling again with
                    // the same data adds nothing, and existing links are never removed.
                    strSql.AppendLine(" WHERE NOT EXISTS(SELECT 1 FROM ChannelGroupRepOffice B WHERE A.GroupID = B.GroupID AND B.RepOffice_ID = @RepOffice_ID)");

                    strSql.AppendLine();

                    // The second INSERT goes in the same command text as the first, so both run in
                    // one ExecuteNonQuery under one transaction.
                    strSql.AppendLine(" INSERT INTO RightRepOffice( UserNo, RepOffice_ID)");
                    strSql.AppendLine(" SELECT UserNo, @RepOffice_ID");
                    strSql.AppendLine(" FROM " + strTmpUserNoData + " A ");
                    // Likewise skips operators who already hold rights to this office. Only
                    // missing UserNo and office pairs are inserted.
                    strSql.AppendLine(" WHERE NOT EXISTS(SELECT 1 FROM RightRepOffice B WHERE A.UserNo = B.UserNo AND B.RepOffice_ID = @RepOffice_ID)");

                    tran = conn.BeginTransaction();

                    DbCommand dbCommand = db.GetSqlStringCommand(strSql.ToString());
                    db.AddInParameter(dbCommand, "RepOffice_ID", DbType.AnsiString, repoffice_id);
                    dbCommand.Connection = conn;
                    dbCommand.Transaction = tran;
                    dbCommand.ExecuteNonQuery();

                    tran.Commit();
                    // Clearing tran after Commit keeps the catch block from rolling back a
                    // transaction that has already committed.
                    tran = null;

                    isSaveOk = true;
                }
                catch (Exception ex)
                {
                    // On failure, both inserts are rolled back together and the exception is
                    // rethrown.
                    if (tran != null) tran.Rollback();
                    tran = null;
                    throw ex;
                }

                // Failures surface as the rethrown exception, so any value that reaches this
                // return is true.
                return isSaveOk;
            }
        }
        #endregion
    }
}
