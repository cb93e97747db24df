/*
 * Reads and updates customer data with SQL built in StringBuilders and run through Enterprise
 * Library Database objects. Most methods open one connection and run several statements on it,
 * because tables created by one statement are read by later ones. The credit audit fills a table
 * one customer at a time through pn_GetCreditAudit, then filters it by the caller's customer set
 * and the user's customer rights. SelectParentChannel3 walks the account-parent chains of two
 * customers into separate temp tables and compares them; one overload owns its connection, the
 * other uses the caller's connection and transaction. The search gets its WHERE clause and
 * parameters from GetSearchCondition and copies them into one command.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Text;
using Microsoft.Practices.EnterpriseLibrary.Data;
using Torvoza.Core;
using Torvoza.Fgs.DAL;
using Regent.Commons;
namespace Torvoza.Fgs.DAL
{
    public partial class Customer
    {
        /// <summary>
        /// 添加客户参数的临时表
        /// </summary>
        /// <param name="frmCustomer_ID">往来客户Id</param>
        /// <param name="toCustomer_ID">目的客户Id</param>
        /// <param name="columnNames">指定查询哪些列,多个列用,分隔</param>
        private static DataSet SelectParentChannel3(string frmCustomer_ID, string toCustomer_ID, string columnNames)
        {
            // An empty or null list selects every column of the compared rows and of the joined
            // Customer row; any other text goes into the select list unchanged, so it may use the
            // aliases T and cus.
            columnNames = string.IsNullOrEmpty(columnNames) ? "*" : columnNames;
            Database db = DatabaseService.NewDatabase();
            using (DbConnection conn = db.CreateConnection())
            {
                conn.Open();
                StringBuilder sbSql = new StringBuilder();
                // Both temp tables are filled and read on this one open connection, and the second
                // batch reads the first table, so the two commands must share conn and run in this
                // order.
                string frmTableName = DatabaseService.NewTempTableName();
                string toTableName = DatabaseService.NewTempTableName();

                sbSql.Length = 0;
                // The anchor row is the source customer; each recursive step adds the customer
                // named in the current row's AccountCustomer_ID, so the CTE holds the source and
                // every account parent above it.
                sbSql.AppendLine("With RootNodeCTE(Customer_ID, AccountCustomer_ID)");
                sbSql.AppendLine("As ( ");
                sbSql.AppendLine("SELECT Customer_ID, AccountCustomer_ID FROM Customer WHERE Customer_ID = @FrmCustomer_ID");
                sbSql.AppendLine("UNION ALL");
                sbSql.AppendLine("SELECT ct.Customer_ID, ct.AccountCustomer_ID FROM RootNodeCTE");
                sbSql.AppendLine("INNER JOIN Customer ct  ON ct.Customer_ID = RootNodeCTE.AccountCustomer_ID");
                // Recursion stops when the next parent is the start customer, and the next
                // condition drops a parent whose own parent is the current row. For example, with
                // A's parent B and B's parent A, only the row for A is produced.
                sbSql.AppendLine("WHERE ct.Customer_id <> @FrmCustomer_ID");
                sbSql.AppendLine("  AND RootNodeCTE.Customer_ID <> ct.AccountCustomer_ID");
                sbSql.AppendLine(")");
                sbSql.AppendLine("");
                sbSql.AppendLine("SELECT a.Customer_id,a.AccountCustomer_ID");
                // Flag is 1 when Mathod holds either listed value; the final query keeps only Flag
                // = 0, so such customers stay in the chain but never reach the result.
                sbSql.AppendLine(",CASE WHEN a.Mathod IN('自营','专柜') THEN 1 ELSE 0 END Flag ");
                sbSql.AppendLine("INTO " + frmTableName);
                sbSql.AppendLine("FROM [Customer] A");
                sbSql.AppendLine(" INNER JOIN RootNodeCTE b ON a.Customer_ID=b.Customer_ID");
                sbSql.AppendLine(" ORDER BY a.Customer_ID");

                var command = db.GetSqlStringCommand(sbSql.ToString());
                db.AddInParameter(command, "FrmCustomer_ID", DbType.AnsiString, frmCustomer_ID);
                command.Connection = conn;
                // Runs the first SELECT INTO so frmTableName exists before the second batch refers
                // to it.
                command.ExecuteNonQuery();

                sbSql.Length = 0;
                sbSql.AppendLine(" With RootNodeCTE(Customer_ID, AccountCustomer_ID)");
                sbSql.AppendLine("As ( ");
                sbSql.AppendLine("SELECT Customer_ID, AccountCustomer_ID FROM Customer WHERE Customer_ID = @ToCustomer_ID");
                sbSql.AppendLine("UNION ALL");
                sbSql.AppendLine("SELECT ct.Customer_ID, ct.AccountCustomer_ID FROM RootNodeCTE");
                sbSql.AppendLine("INNER JOIN Customer ct  ON ct.Customer_ID = RootNodeCTE.AccountCustomer_ID");
                sbSql.AppendLine("WHERE ct.Customer_id <> @ToCustomer_ID");
                sbSql.AppendLine("  AND RootNodeCTE.Customer_ID <> ct.AccountCustomer_ID");
                sbSql.AppendLine(")");
                sbSql.AppendLine("");
                sbSql.AppendLine("SELECT a.Customer_id,a.AccountCustomer_ID");
                sbSql.AppendLine(",CASE WHEN a.Mathod IN('自营','专柜') THEN 1 ELSE 0 END Flag ");
                sbSql.AppendLine("INTO " + toTableName);
                sbSql.AppendLine("FROM [Customer] A");
                sbSql.AppendLine(" INNER JOIN RootNodeCTE b ON a.Customer_ID=b.Customer_ID");
                sbSql.AppendLine(" ORDER BY a.Customer_ID");
                sbSql.AppendLine("");

                // CID is the customer's own id for rows from the source chain and NULL for rows
                // from the target chain; CASE x WHEN NULL never matches, so source rows get '应收减少'
                // and target rows get '应收增加'.
                sbSql.AppendLine(" SELECT CASE t.Customer_id WHEN T.CID THEN '应收减少' ELSE '应收增加' END AccountingName");
                sbSql.AppendLine("," + columnNames);
                sbSql.AppendLine(" FROM ");
                sbSql.AppendLine(" (");
                sbSql.AppendLine(string.Format(" SELECT a.Customer_id CID,* FROM {0} a", frmTableName));
                // A row is dropped when the other chain holds the same customer and both copies
                // have a null or empty AccountCustomer_ID, meaning a shared top node. Example:
                // source chain A→B→R and target chain C→R, with R parentless, give A and B from
                // the source and C from the target, while R is left out of both.
                sbSql.AppendLine(string.Format(" WHERE NOT EXISTS(SELECT * FROM {0} b WHERE a.Customer_ID=b.Customer_id AND ISNULL(a.AccountCustomer_ID,'')='' AND ISNULL(b.AccountCustomer_ID,'')='')", toTableName));
                sbSql.AppendLine(" UNION ");
                // UNION removes duplicate rows, but a customer in both chains with a non-empty
                // AccountCustomer_ID still comes back twice, because CID differs between the two
                // halves.
                sbSql.AppendLine(string.Format(" SELECT NULL CID,* FROM {0} a", toTableName));
                sbSql.AppendLine(string.Format("  WHERE NOT EXISTS(SELECT * FROM {0} b WHERE a.Customer_ID=b.Customer_id AND ISNULL(a.AccountCustomer_ID,'')='' AND ISNULL(b.AccountCustomer_ID,'')='')", frmTableName));
                sbSql.AppendLine(" ) T");
                sbSql.AppendLine("INNER JOIN Customer cus ON T.Customer_id=cus.Customer_id");
                sbSql.AppendLine(" WHERE T.Flag=0");
                sbSql.AppendLine("");
                // The drops run after the final SELECT in the same batch, so the result set is
                // returned first and the temp tables are removed before the connection is
                // disposed.
                sbSql.AppendLine("DROP TABLE " + frmTableName);
                sbSql.AppendLine("DROP TABLE " + toTableName);
                command = db.GetSqlStringCommand(sbSql.ToString());
                db.AddInParameter(command, "FrmCustomer_ID", DbType.AnsiString, frmCustomer_ID);
                db.AddInParameter(command, "ToCustomer_ID", DbType.AnsiString, toCustomer_ID);
                command.Connection = conn;
                return db.ExecuteDataSet(command);
            }

        }

        /// <summary>
        /// 添加客户参数的临时表
        /// </summary>
        /// <param name="frmCustomer_ID">往来客户Id</param>
        /// <param name="toCustomer_ID">目的客户Id</param>
        /// <param name="columnNames">指定查询哪些列,多个列用,分隔</param>
        private static DataSet SelectParentChannel3(Database db, DbConnection conn, DbTransaction trans, string frmCustomer_ID, string toCustomer_ID, string columnNames)
        {
            // Same queries as the overload above, but the caller supplies an open connection and a
            // transaction; nothing here opens, closes, commits or rolls them back, so the caller
            // owns their lifetime and the temp tables are created inside that transaction.
            columnNames = string.IsNullOrEmpty(columnNames) ? "*" : columnNames;
            StringBuilder sbSql = new StringBuilder();
            string frmTableName = DatabaseService.NewTempTableName();
            string toTableName = DatabaseService.NewTempTableName();

            sbSql.Length = 0;
            sbSql.AppendLine(" With RootNodeCTE(Customer_ID, AccountCustomer_ID)");
            sbSql.AppendLine(" As ( ");
            sbSql.AppendLine("     SELECT Customer_ID, AccountCustomer_ID FROM Customer WHERE Customer_ID = @FrmCustomer_ID");
            sbSql.AppendLine("     UNION ALL");
            sbSql.AppendLine("SELECT ct.Customer_ID, ct.AccountCustomer_ID FROM RootNodeCTE");
            sbSql.AppendLine("INNER JOIN Customer ct  ON ct.Customer_ID = RootNodeCTE.AccountCustomer_ID");
            sbSql.AppendLine("     WHERE ct.Customer_id <> @FrmCustomer_ID");
            sbSql.AppendLine("       AND RootNodeCTE.Customer_ID <> ct.AccountCustomer_ID");
            sbSql.AppendLine("  )");
            sbSql.AppendLine("");
            sbSql.AppendLine(" SELECT a.Customer_id,a.AccountCustomer_ID");
            sbSql.AppendLine("      , CASE WHEN a.Mathod IN('自营','专柜') THEN 1 ELSE 0 END Flag ");
            sbSql.AppendLine(" INTO " + frmTableName);
            sbSql.AppendLine(" FROM [Customer] A");
            sbSql.AppendLine("      INNER JOIN RootNodeCTE b ON a.Customer_ID=b.Customer_ID");
            sbSql.AppendLine(" ORDER BY a.Customer_ID");
            var command = db.GetSqlStringCommand(sbSql.ToString());
            db.AddInParameter(command, "FrmCustomer_ID", DbType.AnsiString, frmCustomer_ID);
            command.Connection = conn;
            // With SqlClient, a command on a connection that has a pending transaction fails
            // unless its Transaction is set, so each command here is bound to trans.
            command.Transaction = trans;
            command.ExecuteNonQuery();


            sbSql.Length = 0;
            sbSql.AppendLine(" With RootNodeCTE(Customer_ID, AccountCustomer_ID)");
            sbSql.AppendLine(" As ( ");
            sbSql.AppendLine("       SELECT Customer_ID, AccountCustomer_ID FROM Customer WHERE Customer_ID = @ToCustomer_ID");
            sbSql.AppendLine("       UNION ALL");
            sbSql.AppendLine("SELECT ct.Customer_ID, ct.AccountCustomer_ID FROM RootNodeCTE");
            sbSql.AppendLine("INNER JOIN Customer ct  ON ct.Customer_ID = RootNodeCTE.AccountCustomer_ID");
            sbSql.AppendLine("       WHERE ct.Customer_id <> @ToCustomer_ID");
            sbSql.AppendLine("         AND RootNodeCTE.Customer_ID <> ct.AccountCustomer_ID");
            sbSql.AppendLine("    )");
            sbSql.AppendLine("");
            sbSql.AppendLine(" SELECT a.Customer_id,a.AccountCustomer_ID");
            sbSql.AppendLine("      , CASE WHEN a.Mathod IN('自营','专柜') THEN 1 ELSE 0 END Flag ");
            sbSql.AppendLine(" INTO " + toTableName);
            sbSql.AppendLine(" FROM [Customer] A");
            sbSql.AppendLine("      INNER JOIN RootNodeCTE b ON a.Customer_ID=b.Customer_ID");
            sbSql.AppendLine(" ORDER BY a.Customer_ID");
            sbSql.AppendLine("");
            sbSql.AppendLine(" SELECT CASE t.Customer_id WHEN T.CID THEN '应收减少' ELSE '应收增加' END AccountingName");
            sbSql.AppendLine("        ," + columnNames);
            sbSql.AppendLine(" FROM ");
            sbSql.AppendLine(" (");
            sbSql.AppendLine(string.Format(" SELECT a.Customer_id CID,* FROM {0} a", frmTableName));
            sbSql.AppendLine(string.Format(" WHERE NOT EXISTS(SELECT * FROM {0} b WHERE a.Customer_ID=b.Customer_id AND ISNULL(a.AccountCustomer_ID,'')='' AND ISNULL(b.AccountCustomer_ID,'')='')", toTableName));
            sbSql.AppendLine(" UNION ");
            sbSql.AppendLine(string.Format(" SELECT NULL CID,* FROM {0} a", toTableName));
            sbSql.AppendLine(string.Format("  WHERE NOT EXISTS(SELECT * FROM {0} b WHERE a.Customer_ID=b.Customer_id AND ISNULL(a.AccountCustomer_ID,'')='' AND ISNULL(b.AccountCustomer_ID,'')='')", frmTableName));
            sbSql.AppendLine(" ) T");
            sbSql.AppendLine("      INNER JOIN Customer cus ON T.Customer_id = cus.Customer_id");
            sbSql.AppendLine(" WHERE T.Flag = 0");
            sbSql.AppendLine("");
            sbSql.AppendLine("DROP TABLE " + frmTableName);
            sbSql.AppendLine("DROP TABLE " + toTableName);
            command = db.GetSqlStringCommand(sbSql.ToString());
            db.AddInParameter(command, "FrmCustomer_ID", DbType.AnsiString, frmCustomer_ID);
            db.AddInParameter(command, "ToCustomer_ID", DbType.AnsiString, toCustomer_ID);
            command.Connection = conn;
            command.Transaction = trans;
            // Passing trans makes Enterprise Library run the command on the transaction's
            // connection rather than a new one, which keeps it where frmTableName and toTableName
            // were created.
            return db.ExecuteDataSet(command, trans);
        }


        /// <summary>
        /// 是否不发送短信
        /// </summary>
        /// <param name="customerId"></param>
        /// <returns></returns>
        public static bool IsNotSendMobileMsg(string customerId)
        {
            string strSQL = "SELECT NotSendMobileMsg FROM Customer WHERE Customer_ID=@Customer_ID";
            Database oDB = DatabaseService.NewDatabase();
            DbCommand cmd = oDB.GetSqlStringCommand(strSQL);
            oDB.AddInParameter(cmd, "Customer_ID", DbType.AnsiString, customerId);
            // ExecuteScalar returns the first column of the first row, or null when no customer
            // matches; that value goes through DataConvert.ToBool to form the result.
            return DataConvert.ToBool(oDB.ExecuteScalar(cmd));
        }

        /// <summary>
        /// 按地区查询客户列表
        /// </summary>
        /// <param name="region">地区</param>
        /// <param name="userNo">操作人：根据权限进行过滤</param>
        /// <returns></returns>
        public static DataSet SelectCustomerListByRegion(string region, string userNo)
        {
            DataSet ds = null;
            StringBuilder sbSql = new StringBuilder();
            string strSql;
            bool rightParam = false;

            sbSql.Length = 0;
            sbSql.AppendLine(" SELECT Customer_ID,Abbrev");
            sbSql.AppendLine(" FROM Customer ");
            // A null ShutOut counts as 0, so customers with no value set are listed and only those
            // with a non-zero ShutOut are excluded.
            sbSql.AppendLine(" WHERE ISNULL(ShutOut, 0) = 0 ");

            //按地区查询
            if (!string.IsNullOrEmpty(region))
            {
                sbSql.AppendLine(" AND Region = @Region");
            }

            //权限
            if (!Generic.ExistsAllRightForCustomer(userNo, true, out strSql))
            {
                rightParam = true;
                // ExistsAllRightForCustomer returns false when the user lacks full customer rights
                // and passes back in strSql the table to check, so only customers linked to this
                // UserNo there are kept; rightParam records that @UserNo now appears in the SQL.
                sbSql.AppendFormat(" AND Exists( SELECT 1 FROM {0} WHERE UserNo = @UserNo AND Customer_ID = Customer.Customer_ID ) ", strSql);
            }

            Database db = DatabaseService.NewDatabase();
            DbCommand cmd = db.GetSqlStringCommand(sbSql.ToString());

            // Parameters are added under the same conditions that appended their clauses, so a
            // change to a condition above must be matched here.
            if (!string.IsNullOrEmpty(region))
            {
                db.AddInParameter(cmd, "Region", DbType.AnsiString, region);
            }

            if (rightParam)
            {
                db.AddInParameter(cmd, "UserNo", DbType.AnsiString, userNo);
            }

            ds = db.ExecuteDataSet(cmd);

            // Renames the first result table to "Customer" so callers can look it up by that name.
            if (ds != null) ds.Tables[0].TableName = "Customer";
            return ds;
        }


        #region GetCustomerCreditAudit

        /// <summary>
        /// 客户信用额度审核
        /// </summary>
        /// <param name="dsCustomer">客户</param>
        /// <returns></returns>
        public static DataSet GetCustomerCreditAudit(DataSet dsCustomer)
        {
            // An empty user number skips the rights filter in the overload below.
            return GetCustomerCreditAudit(dsCustomer, string.Empty);
        }

        /// <summary>
        /// 客户信用额度审核
        /// </summary>
        /// <param name="dsCustomer">客户</param>
        /// <param name="userNo">往来客户添加权限</param>
        /// <returns></returns>
        public static DataSet GetCustomerCreditAudit(DataSet dsCustomer, string userNo)
        {
            DataSet dsReturn = null;
            StringBuilder sbSql = new StringBuilder();
            string tempCustomerTable = string.Empty;
            string tempCreditAuditTable = string.Empty;

            Database db = DatabaseService.NewDatabase();
            using (DbConnection conn = db.CreateConnection())
            {
                conn.Open();

                #region Create Temp Table

                // Without a customer set, the Customer table itself stands in as the list, so
                // every customer is audited.
                if (dsCustomer != null)
                    tempCustomerTable = DatabaseService.DataTableToSqlTmpTable(db, conn, dsCustomer.Tables[0]);
                else
                    tempCustomerTable = "Customer";

                sbSql.Clear();
                // Collects the distinct, non-empty Customer_ID values that exist both in Customer
                // and in the supplied list; ids missing from Customer are ignored.
                sbSql.AppendLine("SELECT DISTINCT A.Customer_ID");
                sbSql.AppendLine("FROM Customer A ");
                sbSql.AppendFormat("WHERE EXISTS(SELECT 1 FROM {0} B WHERE A.Customer_ID = B.Customer_ID)", tempCustomerTable);
                sbSql.AppendLine("AND ISNULL(A.Customer_ID,'') <> ''");
                DbCommand dbCmd = db.GetSqlStringCommand(sbSql.ToString());
                DataTable customerTable = db.ExecuteDataSet(dbCmd).Tables[0];

                tempCreditAuditTable = Generic.GetTempTableName();
                sbSql.Length = 0;
                // TOP 0 with INTO creates an empty table whose columns take their types from
                // vCreditAudit, plus two NUMERIC(16,4) columns, CreditShort and CreditTotal, to
                // receive the procedure output.
                sbSql.AppendLine(" SELECT TOP 0 Customer_ID,Abbrev,Credit,CAST(0 AS NUMERIC(16,4)) AS CreditShort,CAST(0 AS NUMERIC(16,4)) AS CreditTotal ");
                sbSql.AppendLine(" ,Amount,Balance,OverCrdt");
                sbSql.AppendLine(" INTO " + tempCreditAuditTable);
                sbSql.AppendLine(" FROM vCreditAudit A");

                dbCmd = db.GetSqlStringCommand(sbSql.ToString());
                dbCmd.Connection = conn;
                dbCmd.ExecuteNonQuery();

                foreach (DataRow dr in customerTable.Rows)
                {
                    sbSql.Clear();
                    sbSql.AppendFormat("INSERT INTO {0}(Customer_ID,Abbrev,Credit,CreditShort,CreditTotal,Amount,Balance,OverCrdt)", tempCreditAuditTable);
                    // INSERT ... EXECUTE appends the result set of pn_GetCreditAudit for one
                    // customer, so its columns must match these eight in count and order. There is
                    // one call per customer: a list of 50 customers means 50 round trips on this
                    // connection.
                    sbSql.Append("execute pn_GetCreditAudit @Customer_ID");
                    dbCmd = db.GetSqlStringCommand(sbSql.ToString());
                    db.AddInParameter(dbCmd, "Customer_ID", DbType.AnsiString, dr["Customer_ID"].ToString().Trim());
                    dbCmd.Connection = conn;
                    dbCmd.ExecuteNonQuery();
                }

                sbSql.Clear();
                // CreditTotal is filled by the procedure but not returned here.
                sbSql.AppendLine("SELECT A.Customer_ID,A.Abbrev,A.Credit,A.CreditShort,A.Amount,A.Balance,A.OverCrdt");
                sbSql.AppendFormat("FROM {0} A ", tempCreditAuditTable);
                sbSql.AppendLine("WHERE 1 = 1 ");

                #region Where
                if (!string.IsNullOrEmpty(userNo))
                {
                    // The initial value is replaced by the out argument; when the user has full
                    // rights no clause is added and every audited row remains.
                    string tempCustomerRights = "RightCust";
                    if (!Generic.ExistsAllRightForCustomer(userNo, true, out tempCustomerRights))
                    {
                        sbSql.AppendLine(" AND EXISTS(SELECT 1 FROM [" + tempCustomerRights + "] WHERE UserNo = @UserNo AND A.Customer_ID = Customer_ID )");
                    }
                }

                // tempCustomerTable is never empty here, being either the temp copy or "Customer",
                // so this filter always applies; when it is Customer it keeps every row.
                if (!string.IsNullOrEmpty(tempCustomerTable))
                {
                    sbSql.AppendFormat(" AND EXISTS( SELECT 1 FROM [{0}] WHERE Customer_Id = A.Customer_ID )", tempCustomerTable);
                }
                #endregion

                dbCmd = db.GetSqlStringCommand(sbSql.ToString());
                // @UserNo is added even when no rights clause refers to it.
                db.AddInParameter(dbCmd, "@UserNo", DbType.AnsiString, userNo);
                dbCmd.Connection = conn;

                #endregion

                dsReturn = db.ExecuteDataSet(dbCmd);
            }

            return dsReturn;
        }

        /// <summary>
        /// 修改客户超出限额
        /// </summary>
        /// <param name="dsCustomer">客户</param>
        public static void UpdateCustomerOverCredit(DataSet dsCustomer)
        {
            string tmpTable = string.Empty;

            Database db = DatabaseService.NewDatabase();
            using (DbConnection conn = db.CreateConnection())
            {
                conn.Open();

                // The connection is opened before this check, and the using block closes it on the
                // early return, so a null set updates nothing.
                if (dsCustomer == null) return;
                if (dsCustomer != null) tmpTable = DatabaseService.DataTableToSqlTmpTable(db, conn, dsCustomer.Tables[0]);

                StringBuilder sbSql = new StringBuilder();
                sbSql.Length = 0;
                // Copies OverCrdt from the supplied rows to the matching customers. The first
                // table must have Customer_ID and OverCrdt columns; customers absent from it keep
                // their value, and ids not found in Customer are ignored.
                sbSql.AppendLine(" UPDATE Customer SET OverCrdt = B.OverCrdt");
                sbSql.AppendLine(" FROM Customer A INNER JOIN [" + tmpTable + "] B ON A.Customer_ID = B.Customer_ID");

                DbCommand dbCmd = db.GetSqlStringCommand(sbSql.ToString());
                dbCmd.Connection = conn;

                dbCmd.ExecuteNonQuery();


            }
        }

        #endregion
        /// <summary>
        /// 搜索客户
        /// </summary>
        /// <param name="dsCondition">条件</param>
        /// <returns>结果集</returns>
        public static DataSet SearchData(DataSet dsCondition)
        {
            //是否有权限功能
            bool existsOrg = Generic.ExistColumn("Customer", "OrganizationID");

            DataSet ds = null;
            StringBuilder sb = new StringBuilder();
            Database db = DatabaseService.NewDatabase();

            using (DbConnection conn = db.CreateConnection())
            {
                conn.Open();
                string tblStockQty = string.Empty;
                string whereClause = string.Empty;
                // The condition table is copied into a temp table on this connection, and its
                // bracketed name is passed to GetSearchCondition; dsCondition must not be null and
                // must have a first table.
                string tempTable = string.Format("[{0}]", DatabaseService.DataTableToSqlTmpTable(db, conn, dsCondition.Tables[0]));

                // GetSearchCondition returns the parameter list and fills whereClause and
                // tblStockQty from the condition set, the temp table and this connection.
                ParameterList paramList = GetSearchCondition(db, conn, dsCondition, tempTable, out whereClause, out tblStockQty);

                sb.Length = 0;
                sb.AppendLine(" SELECT A.Customer_ID, A.Abbrev");
                sb.AppendLine(" FROM Customer A ");
                // When Customer has an OrganizationID column, RightOrganization is joined as RO so
                // the generated clause can refer to it; otherwise no join is added.
                sb.AppendLine(string.Format("{0}", existsOrg ? " LEFT JOIN RightOrganization RO ON RO.ID = a.OrganizationID " : ""));
                // "1 = 1" lets the generated clause be appended whether or not it is empty.
                sb.AppendLine(" WHERE 1 = 1 " + whereClause);
                sb.AppendLine(" ORDER BY A.Customer_ID");

                // tblStockQty is placed ahead of the SELECT, so its SQL runs first, in the same
                // batch and on the same connection as the temp condition table.
                DbCommand dbCmd = db.GetSqlStringCommand(tblStockQty + sb.ToString());
                dbCmd.Connection = conn;

                // Each entry becomes a command parameter with its own name, type and value, in
                // list order.
                for (int i = 0; i < paramList.Count; i++)
                {
                    db.AddInParameter(dbCmd, paramList[i].Name, paramList[i].Type, paramList[i].value);

                }
                paramList.Clear();
                paramList = null;

                ds = db.ExecuteDataSet(dbCmd);
            }
            return ds;
        }

    }
}
