/*
 * Lists, saves and checks ChinaBankConfig rows, each of which ties a customer and machine number
 * to terminal settings (TermNo, PosPort, PosIP, PosKey). Find returns the rows joined to the
 * customer's Abbrev and, unless the user has rights to all customers, limits them to the customers
 * that user may see. Save writes a DataSet's added, edited and deleted rows in one transaction,
 * finding stored rows by their original Customer_ID and MachineID. CheckImportData copies an
 * import table to the server, marks the rows that fail its checks and returns them with the
 * customers they refer to. Every method opens its own connection and no state is kept between
 * calls.
 */
using System;
using System.Text;
using System.Data;
using System.Data.Common;
using Microsoft.Practices.EnterpriseLibrary.Data;
using Torvoza.Core;
using Torvoza.Fgs.DAL;
using Torvoza.Eip.DAL.Controls;
using Torvoza.Common.Dal;

namespace Torvoza.Taldatec.DAL
{
    public class ChinaBankConfigManager
    {
        /// <summary>
        /// 查询
        /// </summary>
        /// <param name="dsFindCondition"></param>
        /// <returns></returns>
        public DataSet Find(DataSet dsFindCondition)
        {

            Database db = DatabaseService.NewDatabase();
            DataSet ds = null;
            StringBuilder strSql = new StringBuilder();

            using (DbConnection conn = db.CreateConnection())
            {
                conn.Open();

                // The condition DataSet must have a first table with at least one row and a UserNo
                // column, or this line throws before any SQL runs.
                string userNo = dsFindCondition.Tables[0].Rows[0]["UserNo"].ToString();
                strSql.AppendLine("SELECT A.Customer_ID, B.Abbrev, A.MachineID, A.TermNo, A.PosPort, A.PosIP, A.PosKey ");
                strSql.AppendLine("FROM [ChinaBankConfig] A ");
                strSql.AppendLine("LEFT JOIN Customer B ON A.Customer_ID = B.Customer_ID");
                // WHERE 1=1 lets the optional rights filter below always start with AND, whether
                // or not it is added.
                strSql.AppendLine("WHERE 1=1 ");

                string temptablename = "";
                // When the user lacks rights to all customers, the out value names a table of
                // (UserNo, Customer_ID) pairs, and only config rows whose customer is listed there
                // for this user are kept. With full rights no filter is added, and the LEFT JOIN
                // still returns rows whose customer is missing, with a null Abbrev.
                if (!Generic.ExistsAllRightForCustomer(userNo, true, out temptablename))
                {
                    strSql.AppendFormat(" AND (EXISTS (SELECT 1 FROM [{0}] CA WHERE CA.UserNo = @UserNo AND CA.Customer_ID = A.Customer_ID))", temptablename);
                }

                DbCommand dbCommond = db.GetSqlStringCommand(strSql.ToString());
                // UserNo is bound in every case, but it only takes effect when the EXISTS clause
                // above was appended.
                db.AddInParameter(dbCommond, "UserNo", DbType.AnsiString, userNo);
                ds = db.ExecuteDataSet(dbCommond);
                // The result table is renamed to the name Save passes to UpdateDataSet, so a
                // DataSet from Find can be edited and handed straight back to Save.
                ds.Tables[0].TableName = "ChinaBankConfig";
            }
            return ds;
        }

        /// <summary>
        /// 保存
        /// </summary>
        /// <param name="dsData"></param>
        public void Save(DataSet dsData)
        {
            // isTransaction is true only between BeginTransaction and a successful Commit, so the
            // catch block rolls back only a transaction that is still open.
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
                    // Delete and update find a stored row by the pair (Customer_ID, MachineID) as
                    // it was loaded, so editing either key column changes the existing record
                    // instead of adding one.
                    strSql.AppendLine(" DELETE FROM [ChinaBankConfig] WHERE Customer_ID = @OCustomer_ID AND MachineID = @OMachineID; ");
                    string deletestring = strSql.ToString();
                    #endregion

                    #region 修改语句

                    strSql.Length = 0;
                    strSql.AppendLine(" UPDATE [ChinaBankConfig] ");
                    strSql.AppendLine(" SET Customer_ID = @Customer_ID, MachineID = @MachineID, TermNo = @TermNo, PosPort = @PosPort, PosIP = @PosIP, PosKey = @PosKey ");
                    strSql.AppendLine(" WHERE Customer_ID = @OCustomer_ID AND MachineID = @OMachineID; ");
                    string updatestring = strSql.ToString();
                    #endregion

                    #region 新增语句

                    strSql.Length = 0;
                    strSql.AppendLine(" INSERT INTO [ChinaBankConfig] (Customer_ID, MachineID, TermNo, PosPort, PosIP, PosKey) ");
                    strSql.AppendLine(" VALUES (@Customer_ID, @MachineID, @TermNo, @PosPort, @PosIP, @PosKey); ");

                    string insertstring = strSql.ToString();
                    #endregion

                    #region 定义保存命令
                    DbCommand insertCommand = db.GetSqlStringCommand(insertstring.ToString());
                    insertCommand.Connection = conn;
                    insertCommand.Transaction = dbtransaction;

                    // Each parameter is mapped to a DataTable column. Current-version parameters
                    // take the row's edited values, and the O-prefixed ones below take the
                    // Original version, the values the row had when it was loaded.
                    db.AddInParameter(insertCommand, "Customer_ID", DbType.AnsiString, "Customer_ID", DataRowVersion.Current);
                    db.AddInParameter(insertCommand, "MachineID", DbType.AnsiString, "MachineID", DataRowVersion.Current);
                    db.AddInParameter(insertCommand, "TermNo", DbType.AnsiString, "TermNo", DataRowVersion.Current);
                    db.AddInParameter(insertCommand, "PosPort", DbType.AnsiString, "PosPort", DataRowVersion.Current);
                    db.AddInParameter(insertCommand, "PosIP", DbType.AnsiString, "PosIP", DataRowVersion.Current);
                    db.AddInParameter(insertCommand, "PosKey", DbType.AnsiString, "PosKey", DataRowVersion.Current);

                    DbCommand updateCommand = db.GetSqlStringCommand(updatestring.ToString());
                    updateCommand.Connection = conn;
                    updateCommand.Transaction = dbtransaction;

                    db.AddInParameter(updateCommand, "Customer_ID", DbType.AnsiString, "Customer_ID", DataRowVersion.Current);
                    db.AddInParameter(updateCommand, "MachineID", DbType.AnsiString, "MachineID", DataRowVersion.Current);
                    db.AddInParameter(updateCommand, "TermNo", DbType.AnsiString, "TermNo", DataRowVersion.Current);
                    db.AddInParameter(updateCommand, "PosPort", DbType.AnsiString, "PosPort", DataRowVersion.Current);
                    db.AddInParameter(updateCommand, "PosIP", DbType.AnsiString, "PosIP", DataRowVersion.Current);
                    db.AddInParameter(updateCommand, "PosKey", DbType.AnsiString, "PosKey", DataRowVersion.Current);
                    // Example: a row loaded as ('C1','M1') and edited to MachineID 'M2' runs the
                    // UPDATE with @MachineID = 'M2' and @OCustomer_ID = 'C1', @OMachineID = 'M1'.
                    db.AddInParameter(updateCommand, "OCustomer_ID", DbType.AnsiString, "Customer_ID", DataRowVersion.Original);
                    db.AddInParameter(updateCommand, "OMachineID", DbType.AnsiString, "MachineID", DataRowVersion.Original);

                    DbCommand deleteCommand = db.GetSqlStringCommand(deletestring.ToString());
                    deleteCommand.Connection = conn;
                    deleteCommand.Transaction = dbtransaction;

                    db.AddInParameter(deleteCommand, "OCustomer_ID", DbType.AnsiString, "Customer_ID", DataRowVersion.Original);
                    db.AddInParameter(deleteCommand, "OMachineID", DbType.AnsiString, "MachineID", DataRowVersion.Original);

                    #endregion

                    // UpdateDataSet sends Added rows to the insert command, Modified rows to the
                    // update command and Deleted rows to the delete command, all inside
                    // dbtransaction. dsData must therefore contain a table named
                    // "ChinaBankConfig". Unchanged rows send nothing.
                    db.UpdateDataSet(dsData, "ChinaBankConfig", insertCommand, updateCommand, deleteCommand, dbtransaction);

                    dbtransaction.Commit();
                    isTransaction = false;
                }
                catch (System.Exception ex)
                {
                    if (dbtransaction != null)
                    {
                        if (isTransaction)
                        {
                            // After a rollback none of the DataSet's changes are stored, and the
                            // exception goes back to the caller.
                            dbtransaction.Rollback();

                        }
                    }
                    //异常处理
                    throw ex;
                }
            }
        }

        /// <summary>
        /// 校验导入数据
        /// </summary>
        /// <returns></returns>
        public DataSet CheckImportData(DataSet dsImportData)
        {
            DataSet dsResult = new DataSet();
            StringBuilder strSql = new StringBuilder();
            // This uses NewPtDatabase, not the NewDatabase used by Find and Save. The temp table
            // and both lookups (Customer, ChinaBankConfig) run against the database this call
            // returns.
            Database db = DatabaseService.NewPtDatabase();

            using (DbConnection conn = db.CreateConnection())
            {
                conn.Open();
                DbCommand dbCommand = null;
                //增加错误记录列
                dsImportData.Tables[0].Columns.Add("ErrorData", typeof(String));

                // Every statement below refers to the returned table name and runs on this same
                // open connection.
                string tempTableName = SqlBulk.DataTableToSqlTmpTable(db, conn, dsImportData.Tables[0]);

                // 创建临时表索引
                strSql.Length = 0;
                // The import table must have Customer_ID and MachineID columns; these indexes
                // serve the lookups in both checks.
                strSql.AppendLine("CREATE NONCLUSTERED INDEX IX_Customer_ID ON [dbo].[" + tempTableName + "] (Customer_ID ASC)");
                strSql.AppendLine("CREATE NONCLUSTERED INDEX IX_MachineID ON [dbo].[" + tempTableName + "] (MachineID ASC)");
                using (dbCommand = db.GetSqlStringCommand(strSql.ToString()))
                {
                    dbCommand.Connection = conn;
                    dbCommand.ExecuteNonQuery();
                }

                //检验1：渠道编号是否存在
                strSql.Length = 0;
                strSql.AppendLine(" UPDATE A SET ErrorData = '该渠道不存在'");
                strSql.AppendLine(" FROM [" + tempTableName + "] A ");
                strSql.AppendLine(" WHERE 1=1");
                // Each check only marks rows that have no error yet, so a row reports the first
                // check it fails. Example: a row with an unknown customer gets the first message,
                // and check 2 skips it.
                strSql.AppendLine("   AND RTRIM(ISNULL(A.ErrorData,'')) = ''");
                strSql.AppendLine("   AND NOT EXISTS(SELECT 1 FROM Customer B WHERE A.Customer_ID = B.Customer_ID)");
                using (dbCommand = db.GetSqlStringCommand(strSql.ToString()))
                {
                    dbCommand.Connection = conn;
                    dbCommand.ExecuteNonQuery();
                }

                //检验2：渠道编号+机器号不能重复
                strSql.Length = 0;
                strSql.AppendLine(" UPDATE A SET ErrorData = '渠道编号+机器号不能重复'");
                strSql.AppendLine(" FROM [" + tempTableName + "] A ");
                strSql.AppendLine(" WHERE 1=1");
                strSql.AppendLine("   AND RTRIM(ISNULL(A.ErrorData,'')) = ''");
                // Check 2 rejects rows whose (Customer_ID, MachineID) pair is already stored in
                // ChinaBankConfig. Import rows that repeat a pair among themselves are not
                // compared with one another.
                strSql.AppendLine("   AND EXISTS(SELECT 1 FROM ChinaBankConfig B WHERE A.Customer_ID = B.Customer_ID AND A.MachineID = B.MachineID)");
                using (dbCommand = db.GetSqlStringCommand(strSql.ToString()))
                {
                    dbCommand.Connection = conn;
                    dbCommand.ExecuteNonQuery();
                }

                //返回错误信息
                strSql.Length = 0;
                strSql.AppendLine(" SELECT * FROM [" + tempTableName + "] WHERE RTRIM(ISNULL(ErrorData,'')) <> '' ");
                using (dbCommand = db.GetSqlStringCommand(strSql.ToString()))
                {
                    dbCommand.Connection = conn;
                    // Copy detaches the table from the DataSet that ExecuteDataSet returns. A
                    // DataTable can belong to only one DataSet, so it can then be added to
                    // dsResult.
                    DataTable tb = db.ExecuteDataSet(dbCommand).Tables[0].Copy();
                    tb.TableName = "ErrorData";
                    dsResult.Tables.Add(tb);
                }

                //返回渠道
                strSql.Length = 0;
                // The Customer table holds each distinct known customer named in the import, with
                // its Abbrev. This includes customers whose rows failed check 2.
                strSql.AppendLine(" SELECT DISTINCT B.Customer_ID, B.Abbrev FROM [" + tempTableName + "] A INNER JOIN Customer B ON A.Customer_ID = B.Customer_ID ");
                using (dbCommand = db.GetSqlStringCommand(strSql.ToString()))
                {
                    dbCommand.Connection = conn;
                    DataTable tb = db.ExecuteDataSet(dbCommand).Tables[0].Copy();
                    tb.TableName = "Customer";
                    dsResult.Tables.Add(tb);
                }
            }

            // dsResult always holds two tables, "ErrorData" and "Customer". An empty ErrorData
            // table means every imported row passed.
            return dsResult;
        }
    }
}
