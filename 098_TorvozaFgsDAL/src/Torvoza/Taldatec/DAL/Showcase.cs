/*
 * Maintains the Showcase table, in which each row is a (Customer_ID, Goods_No, Showcase) triple
 * and the whole triple identifies the row. Find turns a condition table into AND clauses and
 * parameters through GetFindCondition, then lists the rows joined to customer and goods names.
 * Save writes DataSet edits in one transaction. CheckData and CheckIsExists check input against
 * the reference tables. ImportData and ImportUpdateData apply an uploaded table through a
 * server-side copy, and GetCopy replaces the rows of a set of target customers with those of a
 * source customer. Every method is static and opens its own connection; each server-side table it
 * creates is used only on the connection that created it.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Data;
using System.Data.Common;
using Microsoft.Practices.EnterpriseLibrary.Data;
using Torvoza.Core;
using Torvoza.Fgs.DAL;
using Torvoza.Eip.DAL.Controls;

namespace Torvoza.Taldatec.DAL
{
    public class Showcase
    {
        /// <summary>
        /// 删除陈列位
        /// </summary>
        /// <param name="id">主键ID</param>
        /// <returns>true:成功 false:失败</returns>
        public static bool DeleteShowcase(string id,DataSet dsShowcase)
        {
            StringBuilder sbSQL = new StringBuilder();
            Database db = DatabaseService.NewDatabase();
            bool deleted = false;
            string Tablename = string.Empty;
            using (DbConnection conn = db.CreateConnection())
            {
                // The rows to delete come from the first table of dsShowcase, which must have
                // Customer_ID, Goods_No and Showcase columns.
                Tablename = DatabaseService.DataTableToSqlTmpTable(db, conn, dsShowcase.Tables[0]);
                sbSQL.Length = 0;
                // The statement joins Showcase to the uploaded rows on all three columns. Only
                // exact triple matches are deleted; a row that matches on customer and goods but
                // has another showcase is kept.
                sbSQL.AppendLine(" DELETE  [Showcase]  FROM ");
                sbSQL.AppendLine(" ( \n ");
                sbSQL.AppendFormat(" select Customer_ID,Goods_No,Showcase from  " + Tablename);
                sbSQL.AppendLine(" ) a \n ");
                sbSQL.Append("  where a.Customer_ID=Showcase.Customer_ID and a.Goods_No=Showcase.Goods_No and a.Showcase=Showcase.Showcase ");
                DbCommand dbCommand = db.GetSqlStringCommand(sbSQL.ToString());
                dbCommand.Connection = conn;
                // The method returns true when at least one row was deleted. If no triple matches
                // it returns false without raising an error.
                deleted = db.ExecuteNonQuery(dbCommand) > 0;
            }
            return deleted;
        }



        /// <summary>
        /// 校验数据是否正确(全部校验)
        /// </summary>
        /// <param name="dsShowcase"></param>
        /// <returns></returns>
        public static DataSet CheckData(DataSet dsShowcase)
        {
            DataSet dsResult = null;
            Database db = DatabaseService.NewDatabase();

            StringBuilder sbSql = new StringBuilder();

            try
            {
                using (DbConnection conn = db.CreateConnection())
                {
                    conn.Open();
                    // The caller's rows are copied to a server table, and all three checks run
                    // there.
                    string tableName = DatabaseService.DataTableToSqlTmpTable(db, conn, dsShowcase.Tables[0]);
                    //添加错误记录列
                    sbSql.Length = 0;
                    // The error column is added to the server table, not to the caller's
                    // DataTable.
                    sbSql.AppendFormat("ALTER TABLE {0} ADD ErrorInfo VARCHAR(500)", tableName);
                    DbCommand dbCommand = db.GetSqlStringCommand(sbSql.ToString());
                    dbCommand.Connection = conn;
                    dbCommand.ExecuteNonQuery();
                    //渠道不存在
                    sbSql.Length = 0;
                    // The checks run in the order customer, showcase, goods, and each skips rows
                    // already marked. A row that fails several checks therefore shows only the
                    // first failure. Example: unknown customer plus unknown goods reports only the
                    // customer message.
                    sbSql.AppendFormat("UPDATE A SET A.ErrorInfo = '{0}'", "渠道不存在");
                    sbSql.AppendFormat("FROM {0} A ", tableName);
                    sbSql.AppendLine("WHERE NOT EXISTS(SELECT 1 FROM Customer B WHERE A.Customer_ID = B.Customer_ID)");
                    sbSql.AppendLine("AND ISNULL(A.ErrorInfo,'') = '' ");

                    dbCommand = db.GetSqlStringCommand(sbSql.ToString());
                    dbCommand.Connection = conn;
                    dbCommand.ExecuteNonQuery();
                    //陈列位不存在
                    sbSql.Length = 0;
                    sbSql.AppendFormat("UPDATE A SET A.ErrorInfo = '{0}'", "陈列位不存在");
                    sbSql.AppendFormat("FROM {0} A ", tableName);
                    // A Showcase value is valid only when DictShowcase lists it.
                    sbSql.AppendLine("WHERE NOT EXISTS(SELECT 1 FROM DictShowcase B WHERE A.Showcase = B.Showcase)");
                    sbSql.AppendLine("AND ISNULL(A.ErrorInfo,'') = '' ");

                    dbCommand = db.GetSqlStringCommand(sbSql.ToString());
                    dbCommand.Connection = conn;
                    dbCommand.ExecuteNonQuery();

                    //货号不存在
                    sbSql.Length = 0;
                    sbSql.AppendFormat("UPDATE A SET A.ErrorInfo = '{0}'", "货号不存在");
                    sbSql.AppendFormat("FROM {0} A ", tableName);
                    sbSql.AppendLine("WHERE NOT EXISTS(SELECT 1 FROM Goods B WHERE A.Goods_No = B.Goods_No)");
                    sbSql.AppendLine("AND ISNULL(A.ErrorInfo,'') = '' ");

                    dbCommand = db.GetSqlStringCommand(sbSql.ToString());
                    dbCommand.Connection = conn;
                    dbCommand.ExecuteNonQuery();

                    //查询数据源
                    sbSql.Clear();
                    // Only marked rows are returned. An empty table means every row passed all
                    // three checks.
                    sbSql.AppendFormat("SELECT * FROM {0} A ", tableName);
                    sbSql.AppendLine("WHERE ISNULL(ErrorInfo,'') <> '' ");

                    dbCommand = db.GetSqlStringCommand(sbSql.ToString());
                    dbCommand.Connection = conn;
                    dsResult = db.ExecuteDataSet(dbCommand);

                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return dsResult;
        }

        /// <summary>
        /// 查询
        /// </summary>
        /// <param name="dsFindCondition">查询条件</param>
        /// <returns>数据集</returns>
        public static DataSet Find(DataSet dsFindCondition)
        {
            Database db = DatabaseService.NewDatabase();
            DataSet ds = null;
            StringBuilder strSql = new StringBuilder();
            string TableName = Core.DatabaseService.NewTempTableName();

            try
            {
                using (DbConnection conn = db.CreateConnection())
                {
                    conn.Open();
                    strSql.Length = 0;
                    // Selected is a bit column set to 0 on every row and is not stored in
                    // Showcase. The LEFT JOINs keep Showcase rows whose customer or goods record
                    // is missing; Abbrev and Goods_Name are then null.
                    strSql.AppendFormat(" SELECT cast( 0 as bit) as [Selected], a.Customer_ID, C.Abbrev, a.Goods_No, G.Goods_Name, a.Showcase \n");
                    strSql.AppendLine(" FROM [Showcase] A ");
                    strSql.AppendLine("    LEFT JOIN Customer C ON A.Customer_ID = C.Customer_ID ");
                    strSql.AppendLine("    LEFT JOIN Goods G ON A.Goods_No = G.Goods_No ");

                    // 查询条件构造
                    strSql.AppendLine(" WHERE 1 = 1 ");
                    string conditionString = string.Empty;
                    // GetFindCondition returns the clause text and the parameter list together.
                    // Every @name in the text must have a matching entry in the list, or the query
                    // fails when it runs.
                    ParameterList parameterList = GetFindCondition(db, conn, dsFindCondition, out conditionString);
                    strSql.AppendLine(conditionString);

                    DbCommand dbCommond = db.GetSqlStringCommand(strSql.ToString());
                    dbCommond.Connection = conn;

                    // 设置查询参数
                    for (int i = 0; i < parameterList.Count; i++)
                    {
                        // Each entry becomes an input parameter with the name, type and value
                        // stored for it.
                        db.AddInParameter(dbCommond, parameterList[i].Name, parameterList[i].Type, parameterList[i].value);
                    }

                    //释放ParameterList，执行查询
                    parameterList.Clear();
                    parameterList = null;
                    ds = db.ExecuteDataSet(dbCommond);
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            strSql.Length = 0;
            return ds;
        }

        /// <summary>
        /// 获取查询条件
        /// </summary>
        /// <param name="dsFindCondition">查询条件DataSet</param>
        /// <param name="conditionString">返回查询条件包含的字段</param>
        /// <returns>参数集</returns>
        /// <remarks>
        /// <para>Cond表的固定结构：[字段ID][字段值][比较类型：0-模糊匹配，1-精确匹配]</para>
        /// </remarks>
        private static ParameterList GetFindCondition(Database db,DbConnection conn,DataSet dsFindCondition, out string conditionString)
        {
            // A null DataSet, or one with no tables, gives an empty clause and no parameters, so
            // Find lists every Showcase row.
            conditionString = string.Empty;
            ParameterList paramters = new ParameterList();

            if (dsFindCondition == null)
                return paramters;
            else if (dsFindCondition.Tables.Count == 0)
                return paramters;

            StringBuilder builder = new StringBuilder();

            if (dsFindCondition != null)
            {
                DataTable dtCond = dsFindCondition.Tables[0];
                // The condition table is read by column name: ID holds the field, DATA the value,
                // and the optional CompareType the match mode. If ID or DATA is absent, IndexOf
                // gives -1 and the row indexers below throw.
                int iID = dtCond.Columns.IndexOf("ID");
                int iData = dtCond.Columns.IndexOf("DATA");
                int iCompareType = dtCond.Columns.IndexOf("CompareType");
                string strTempTableName = Generic.GetTempTableName();

                bool bIsNeetTempTable = false;
                List<string> listConditions = new List<string>();
                // 组合过滤条件
                for (int i = 0; i < dtCond.Rows.Count; i++)
                {
                    // Field IDs are lower-cased, so "Goods_Name" and "goods_name" match the same
                    // case. An ID with no case below adds nothing.
                    string strFieldName = dtCond.Rows[i][iID].ToString().ToLower();
                    object objValue = dtCond.Rows[i][iData];

                    // 构造比较条件
                    string strZyoperator = "LIKE";
                    // The default is a contains match. Example: a DATA value of " abc " becomes
                    // LIKE '%abc%'.
                    string strDataParam = "%" + objValue.ToString().Trim() + "%";
                    if (iCompareType > 0)
                    {
                        int iCompare = Torvoza.Core.ConvertService.ConvertToInt(dtCond.Rows[i]["CompareType"]);
                        // A CompareType of 1 switches to an exact match on the trimmed value. Any
                        // other value keeps LIKE.
                        if (iCompare == 1)
                        {
                            strZyoperator = "=";
                            strDataParam = objValue.ToString().Trim();
                        }
                    }

                    switch (strFieldName)
                    {
                        // The "__userno" entry limits rows to what that user may see. The customer
                        // and brand restrictions are checked separately, and each is added only
                        // when the user lacks full rights of that kind; the out argument replaces
                        // the default table name. Both can apply at once, which is why the two
                        // parameters have different names.
                        case "__userno":
                            string adminTableName = "RightCust";
                            string brandTableName = "RightBrand";
                            if (!string.IsNullOrEmpty((string)objValue))
                            {
                                // 检查用户Customer_ID过滤是否配置
                                if (!Generic.ExistsAllRightForCustomer(objValue.ToString(), false, out adminTableName))
                                {
                                    builder.AppendFormat(" AND EXISTS (SELECT 1 FROM [{0}] WHERE Customer_ID = A.Customer_ID AND UserNo = @UserNo )", adminTableName);
                                    paramters.Add("UserNo", DbType.AnsiString, ConvertService.ConvertToString(objValue).Trim());
                                }
                                //检查用户品牌过滤是否配置
                                if (!Generic.ExistsAllRightForBrand(objValue.ToString(), false, out brandTableName))
                                {
                                    // This clause compares against G.Brand, so Showcase rows whose
                                    // goods record is missing cannot pass it.
                                    builder.AppendFormat(" AND EXISTS (SELECT 1 FROM [{0}] WHERE Brand = G.Brand AND UserNo = @UserNo2 )", brandTableName);
                                    paramters.Add("UserNo2", DbType.AnsiString, ConvertService.ConvertToString(objValue).Trim());
                                }
                            }
                            break;
                        // Customer_ID and Goods_No ignore CompareType: they use LIKE only when the
                        // value itself contains '%', otherwise '=', and the raw, untrimmed value
                        // is passed. Example: 'C0%' becomes LIKE 'C0%', and 'C01' becomes = 'C01'.
                        case "customer_id":
                            builder.AppendFormat(" AND a.Customer_ID {0} @Customer_ID ", (objValue.ToString().Contains("%") ? "LIKE" : "="));
                            paramters.Add("Customer_ID", DbType.AnsiString, objValue);
                            break;
                        case "abbrev":
                            // Abbrev, Goods_Name and Showcase use the operator and the value
                            // chosen above from CompareType.
                            builder.AppendFormat(" AND C.Abbrev {0}  @Abbrev", strZyoperator);
                            paramters.Add("Abbrev", DbType.AnsiString, strDataParam);
                            break;
                        case "goods_no":
                            builder.AppendFormat(" AND a.Goods_No {0} @Goods_No ", (objValue.ToString().Contains("%") ? "LIKE" : "="));
                            paramters.Add("Goods_No", DbType.AnsiString, objValue);
                            break;
                        case "goods_name":
                            builder.AppendFormat(" AND G.Goods_Name {0}  @Goods_Name", strZyoperator);
                            paramters.Add("Goods_Name", DbType.AnsiString, strDataParam);
                            break;
                        case "showcase":
                            builder.AppendFormat(" AND A.Showcase {0}  @Showcase", strZyoperator);
                            paramters.Add("Showcase", DbType.AnsiString, strDataParam);
                            break;

                    }

                    if (!listConditions.Contains(strFieldName)) listConditions.Add(strFieldName);
                }

                #region 组合表名

                //客户编号+客户类型+省份+城市引用每条必须都通过
                string customersTable = Eip.DAL.Controls.Customer.GetCustomerTable(db, conn, dsFindCondition, false);
                // A non-empty name means the whole condition set held customer filters, and only
                // Showcase rows whose customer is in that table are kept.
                if (!string.IsNullOrEmpty(customersTable))
                {
                    bIsNeetTempTable = true;
                    builder.AppendLine(" AND EXISTS( SELECT 1 FROM [" + customersTable + "] WHERE A.Customer_ID = Customer_ID ) ");
                }

                //货型+产品+品牌+标准引用每条必须都通过
                string goodsTable = Eip.DAL.Controls.Goods.GetGoodsTable(db, conn, dsFindCondition, false);
                // Goods filters work the same way: a returned table restricts rows to the goods
                // numbers it lists.
                if (!string.IsNullOrEmpty(goodsTable))
                {
                    bIsNeetTempTable = true;
                    builder.AppendLine("  AND EXISTS( SELECT 1 FROM [" + goodsTable + "] WHERE A.Goods_No = Goods_No ) ");
                }
                #endregion

                // The condition table is copied to the server under strTempTableName only when a
                // customer or goods filter table was produced.
                if (bIsNeetTempTable)
                {
                    DatabaseService.DataTableToSqlTmpTable(strTempTableName, db, conn, dtCond);
                }
            }
            
            // Each clause starts with " AND", so the text can be appended straight after Find's
            // "WHERE 1 = 1". With no usable conditions it is empty.
            conditionString = builder.ToString();
            builder.Length = 0;
            return paramters;
        }

        /// <summary>
        /// 保存数据
        /// </summary>
        /// <param name="dsData"></param>
        /// <returns></returns>
        public static void Save(DataSet dsData)
        {
            // isTransaction makes the catch block roll back only a transaction that was begun and
            // not yet committed.
            bool isTransaction = false;
            DbTransaction dbtransaction = null;
            StringBuilder strSql = new StringBuilder();
            Database db = DatabaseService.NewDatabase();

            using (DbConnection conn = db.CreateConnection())
            {
                conn.Open();
                try
                {
                    dbtransaction = conn.BeginTransaction();
                    isTransaction = true;

                    #region 删除语句

                    strSql.Length = 0;
                    strSql.AppendLine(" DELETE FROM [Showcase] ");
                    // The whole original triple locates the stored row. Changing any of the three
                    // values in an edited row therefore updates that record instead of adding a
                    // new one.
                    strSql.AppendLine(" WHERE Customer_ID = @OCustomer_ID AND Goods_No = @OGoods_No ");
                    strSql.AppendLine("   AND Showcase = @OShowcase");
                    string deletestring = strSql.ToString();
                    #endregion

                    #region 修改语句

                    strSql.Length = 0;
                    strSql.AppendLine(" UPDATE [Showcase] ");
                    strSql.AppendLine(" SET Customer_ID = @Customer_ID, Goods_No = @Goods_No, Showcase = @Showcase");
                    strSql.AppendLine(" WHERE Customer_ID = @OCustomer_ID AND Goods_No = @OGoods_No ");
                    strSql.AppendLine("   AND Showcase = @OShowcase");
                    string updatestring = strSql.ToString();
                    #endregion

                    #region 新增语句

                    strSql.Length = 0;
                    strSql.AppendLine(" INSERT INTO [Showcase]( Customer_ID, Goods_No, Showcase )");
                    strSql.AppendLine(" VALUES( @Customer_ID, @Goods_No, @Showcase )");
                    string insertstring = strSql.ToString();
                    #endregion

                    #region 定义保存命令
                    DbCommand insertCommand = db.GetSqlStringCommand(insertstring.ToString());
                    insertCommand.Connection = conn;
                    insertCommand.Transaction = dbtransaction;

                    db.AddInParameter(insertCommand, "Customer_ID", DbType.AnsiString, "Customer_ID", DataRowVersion.Current);
                    db.AddInParameter(insertCommand, "Goods_No", DbType.AnsiString, "Goods_No", DataRowVersion.Current);
                    db.AddInParameter(insertCommand, "Showcase", DbType.AnsiString, "Showcase", DataRowVersion.Current);

                    DbCommand updateCommand = db.GetSqlStringCommand(updatestring.ToString());
                    updateCommand.Connection = conn;
                    updateCommand.Transaction = dbtransaction;

                    db.AddInParameter(updateCommand, "Customer_ID", DbType.AnsiString, "Customer_ID", DataRowVersion.Current);
                    db.AddInParameter(updateCommand, "Goods_No", DbType.AnsiString, "Goods_No", DataRowVersion.Current);
                    db.AddInParameter(updateCommand, "Showcase", DbType.AnsiString, "Showcase", DataRowVersion.Current);
                    // The O-prefixed parameters read DataRowVersion.Original. Example: a row
                    // loaded as ('C1','G1','A') and edited to Showcase 'B' runs SET Showcase = 'B'
                    // WHERE Showcase = 'A'.
                    db.AddInParameter(updateCommand, "OCustomer_ID", DbType.AnsiString, "Customer_ID", DataRowVersion.Original);
                    db.AddInParameter(updateCommand, "OGoods_No", DbType.AnsiString, "Goods_No", DataRowVersion.Original);
                    db.AddInParameter(updateCommand, "OShowcase", DbType.AnsiString, "Showcase", DataRowVersion.Original);
                    DbCommand deleteCommand = db.GetSqlStringCommand(deletestring.ToString());
                    deleteCommand.Connection = conn;
                    deleteCommand.Transaction = dbtransaction;

                    db.AddInParameter(deleteCommand, "OCustomer_ID", DbType.AnsiString, "Customer_ID", DataRowVersion.Original);
                    db.AddInParameter(deleteCommand, "OGoods_No", DbType.AnsiString, "Goods_No", DataRowVersion.Original);
                    db.AddInParameter(deleteCommand, "OShowcase", DbType.AnsiString, "Showcase", DataRowVersion.Original);

                    #endregion

                    // dsData must contain a table named "Showcase". Added, modified and deleted
                    // rows go to the insert, update and delete commands inside the one
                    // transaction.
                    db.UpdateDataSet(dsData, "Showcase", insertCommand, updateCommand, deleteCommand, dbtransaction);

                    dbtransaction.Commit();
                    isTransaction = false;
                }
                catch (System.Exception ex)
                {
                    if (dbtransaction != null)
                        if (isTransaction)
                            dbtransaction.Rollback();

                    //异常处理
                    throw ex;
                }
            }
        }


        /// <summary>
        /// 导入Showcase
        /// </summary>
        /// <param name="dsData">导入的DataSet</param>
        /// <param name="IsDeleteAll">不合并勾选状态（删除所有数据）</param>
        /// <param name="IsDeletePrimary">合并勾选状态（删除相同的数据再插入）</param>
        public static void ImportData(DataSet dsData ,bool IsDeleteAll, bool IsDeletePrimary)
        {
            StringBuilder sbSQL = new StringBuilder();
            Database db = DatabaseService.NewDatabase();
            using (DbConnection conn = db.CreateConnection())
            {
                conn.Open();
                // The server copy is made before the transaction begins; only the delete and
                // insert run inside it.
                string tempTableName = DatabaseService.DataTableToSqlTmpTable(db, conn, dsData.Tables[0]);
                DbTransaction tran = conn.BeginTransaction();
                try
                {
                    sbSQL.Length = 0;
                    // Stored rows whose full triple appears in the import are deleted first. Rows
                    // the import does not mention are left as they are.
                    sbSQL.AppendLine(" DELETE FROM [Showcase]");
                    sbSQL.AppendLine(" WHERE EXISTS( SELECT 1 FROM [" + tempTableName + "] ");
                    sbSQL.AppendLine("               WHERE Customer_ID = [Showcase].Customer_ID");
                    sbSQL.AppendLine("                 AND Goods_No = [Showcase].Goods_No AND Showcase=[Showcase].Showcase " );
                    sbSQL.AppendLine("             ) ");
                    DbCommand dbCommand = db.GetSqlStringCommand(sbSQL.ToString());
                    dbCommand.Connection = conn;
                    dbCommand.Transaction = tran;
                    dbCommand.ExecuteNonQuery();

                    sbSQL.Length = 0;
                    sbSQL.AppendLine(" INSERT INTO [Showcase](" +
                            " Customer_ID, Goods_No, Showcase " 
                            );
                    sbSQL.AppendLine(" )");
                    // DISTINCT collapses repeated triples in the import. After the delete, each
                    // imported triple ends up stored exactly once; two identical import lines
                    // insert one row.
                    sbSQL.AppendLine(" SELECT DISTINCT Customer_ID, Goods_No, Showcase ");
                    sbSQL.AppendLine(" FROM [" + tempTableName +"]" );
                    dbCommand = db.GetSqlStringCommand(sbSQL.ToString());
                    dbCommand.Connection = conn;
                    dbCommand.Transaction = tran;
                    dbCommand.ExecuteNonQuery();

                    tran.Commit();
                    // Clearing tran after Commit keeps the catch block from calling Rollback on a
                    // transaction that has already committed.
                    tran = null;
                }
                catch (Exception ex)
                {
                    if (tran != null)
                        tran.Rollback();
                    tran = null;
                    throw ex;
                }

            }
        }

        /// <summary>
        /// 更新导入
        /// </summary>
        /// <param name="dsData"></param>
        public static void ImportUpdateData(DataSet dsData)
        {
            StringBuilder sbSQL = new StringBuilder();
            Database db = DatabaseService.NewDatabase();
            using (DbConnection conn = db.CreateConnection())
            {
                conn.Open();
                string tempTableName = DatabaseService.DataTableToSqlTmpTable(db, conn, dsData.Tables[0]);
                DbTransaction tran = conn.BeginTransaction();
                try
                {
                    sbSQL.Length = 0;
                    // The import rows carry both OldShowcase and the new Showcase. Each stored row
                    // that matches Customer_ID, Goods_No and OldShowcase gets the new value.
                    // Example: stored ('C1','G1','A') with an import row ('C1','G1', OldShowcase
                    // 'A', Showcase 'B') becomes ('C1','G1','B'). Import rows with no match change
                    // nothing and raise no error.
                    sbSQL.AppendLine(" UPDATE [Showcase]");
                    sbSQL.AppendLine(" SET Showcase= b.Showcase");
                    sbSQL.AppendLine(" FROM [Showcase] a ");
                    sbSQL.AppendFormat("INNER JOIN [{0}] b ON a.Customer_ID = b.Customer_ID AND a.Goods_No=b.Goods_No AND a.Showcase=b.OldShowcase \n",tempTableName);
                    DbCommand dbCommand = db.GetSqlStringCommand(sbSQL.ToString());
                    dbCommand.Connection = conn;
                    dbCommand.Transaction = tran;
                    dbCommand.ExecuteNonQuery();
                    tran.Commit();
                    tran = null;
                }
                catch (Exception ex)
                {
                    if (tran != null)
                        tran.Rollback();
                    tran = null;
                    throw ex;
                }
            }
        }


        /// <summary>
        /// 重复记录检查
        /// </summary>
        /// <param name="custNo">客户编号</param>
        /// <param name="goodsNo">货号</param>
        /// <param name="Showcase">陈列位</param>
        /// <returns></returns>
        public static bool CheckIsExists(string custNo, string goodsNo, string Showcase)
        {
            bool exists = false;
            // All three values must match exactly; the values are passed as parameters.
            string strSQL = @"SELECT * FROM Showcase 
                           WHERE Customer_ID = @custNo 
                           AND Goods_No = @goodsNo 
                           AND Showcase = @Showcase";
            Database db = DatabaseService.NewDatabase();
            DbCommand dbCommand = db.GetSqlStringCommand(strSQL.ToString());
            db.AddInParameter(dbCommand, "custNo", System.Data.DbType.AnsiString, custNo);
            db.AddInParameter(dbCommand, "goodsNo", System.Data.DbType.AnsiString, goodsNo);
            db.AddInParameter(dbCommand, "Showcase", System.Data.DbType.AnsiString, Showcase);
            DataSet ds = db.ExecuteDataSet(dbCommand);
            // The method returns true when at least one stored row has this exact triple.
            if (ds != null && ds.Tables[0] != null && ds.Tables[0].Rows.Count > 0) exists = true;

            return exists;
        }


        /// <summary>
        /// 获得打印数据
        /// </summary>
        /// <param name="Customer_ID"></param>
        /// <param name="Goods_No"></param>
        /// <param name="Showcase"></param>
        /// <returns></returns>
        public static DataSet GetPrintDataByID(string Customer_ID,string Goods_No,string Showcase)
        {
            Database db = DatabaseService.NewDatabase();
            DataSet ds = null;
            StringBuilder strSql = new StringBuilder();

            try
            {
                using (DbConnection conn = db.CreateConnection())
                {
                    conn.Open();
                    strSql.Length = 0;
                    // Only the Showcase value is returned, under the column alias shown, for the
                    // exact triple given.
                    strSql.AppendLine(" SELECT a.Showcase as 陈列位");
                    strSql.AppendLine(" FROM [Showcase] A ");

                    
                    strSql.AppendLine(" WHERE 1 = 1 ");
                    strSql.Append("  and a.Customer_ID=@Customer_ID and a.Goods_No=@Goods_No and a.Showcase=@Showcase");

                    DbCommand dbCommond = db.GetSqlStringCommand(strSql.ToString());
                    dbCommond.Connection = conn;
                    // Null arguments are sent as empty strings, so they match only rows whose
                    // stored value is empty.
                    db.AddInParameter(dbCommond, "Customer_ID", DbType.AnsiString, Customer_ID ?? string.Empty);
                    db.AddInParameter(dbCommond, "Goods_No", DbType.AnsiString, Goods_No ?? string.Empty);
                    db.AddInParameter(dbCommond, "Showcase", DbType.AnsiString, Showcase ?? string.Empty);

                    ds = db.ExecuteDataSet(dbCommond);
                    // The result table is renamed "dtMain" before it is returned.
                    ds.Tables[0].TableName = "dtMain";
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }

            return ds;
        }


        /// <summary>
        /// 复制渠道的陈列位
        /// </summary>
        /// <param name="SourceCustomer">需要复制的渠道</param>
        /// <param name="TargetCustomer">目标渠道</param>
        public static void GetCopy(string SourceCustomer, DataSet TargetCustomer)
        {         
            Database db = DatabaseService.NewDatabase();
            StringBuilder strSql = new StringBuilder();
            DataSet ds = null;
            DbTransaction tran = null;
            try
            {
                //目标客户
                 
                using (DbConnection conn = db.CreateConnection())
                {
                    conn.Open();
                    // The target condition set is turned into a temporary table of channel
                    // numbers; each of its rows but the source becomes one target channel.
                    string TableName = Eip.DAL.Controls.Customer.GetCustomerTable(db, conn, TargetCustomer, false);

                    strSql.Length = 0;
                    // Rows for the source customer are removed from the target list. A target set
                    // that holds only the source gives no rows, and nothing is changed.
                    strSql.AppendFormat("select * from  {0} where Customer_ID<>@SourceCustomer", TableName);
                    DbCommand dbCommond = db.GetSqlStringCommand(strSql.ToString());
                    db.AddInParameter(dbCommond, "SourceCustomer", DbType.AnsiString, SourceCustomer ?? string.Empty);
                    dbCommond.Connection = conn;
                    ds = db.ExecuteDataSet(dbCommond);           
                    DataTable dtGoods = ds.Tables[0];

                    // The same column list is used in the INSERT column list and in the SELECT, so
                    // the copied columns line up.
                    string strReplace="Goods_No,Showcase";
                    if (dtGoods.Rows.Count > 0) 
                    {
                        tran = conn.BeginTransaction();
                        strSql.Length = 0;

                        // One batch is built with a delete and an insert per target, each using
                        // parameter @Target{i}. Example: two targets give @Target0 and @Target1,
                        // and each target's old rows are replaced by the source's (Goods_No,
                        // Showcase) pairs.
                        for (int i = 0; i < dtGoods.Rows.Count; i++)
                        {
                            //删除目标客户的货号
                            strSql.AppendFormat("delete from  Showcase where Customer_ID=@Target{0}", i);
                            strSql.AppendLine();
                            strSql.AppendFormat("insert into Showcase(Customer_ID,{0})", strReplace);
                            // The source is no target, so its rows stay for every later target.
                            strSql.AppendFormat(" select @Target{0} ,{1} from  Showcase where Customer_ID=@SourceCustomer", i, strReplace);
                            strSql.AppendLine();
                        }

                        DbCommand dbCommond2 = db.GetSqlStringCommand(strSql.ToString());
                        // The parameters are named "Target" + i by the same index as the batch
                        // text, so each row's Customer_ID binds to its own statements.
                        for (int i = 0; i < dtGoods.Rows.Count; i++)
                        {
                            string TargetNo = dtGoods.Rows[i]["Customer_ID"].ToString();
                            db.AddInParameter(dbCommond2, "Target" + i, DbType.AnsiString, TargetNo);
                        }
                        db.AddInParameter(dbCommond2, "SourceCustomer", DbType.AnsiString, SourceCustomer ?? string.Empty);
                        dbCommond2.Connection = conn;
                        dbCommond2.Transaction = tran;
                        // The whole batch runs as one command in one transaction. A failure for
                        // any target rolls back the changes for every target.
                        dbCommond2.ExecuteNonQuery();
                        tran.Commit();
                        tran = null;
                    }
                }
            }
            catch (Exception ex)
            {
                if (tran != null) tran.Rollback();
                throw ex;
            }

        }
    }
}
