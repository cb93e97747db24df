/*
 * Manages UnionPayConfig rows, which attach payment parameters to a customer's machine. Find and
 * Save form a round trip: Find names its result table UnionPayConfig, and Save pushes that table's
 * pending changes in one transaction, identifying rows by Customer_ID plus MachineID.
 * CheckImportData validates a batch of imported rows in a database table. It marks each row with
 * at most one error message, checking first for an unknown customer, then an unknown machine, then
 * an existing key. It returns the errors along with the customers and machines that were found.
 * SetEnableStatus turns on Enable for every row that matches six parameter fields.
 */
using System;
using System.Data;
using System.Text;
using Microsoft.Practices.EnterpriseLibrary.Data;
using System.Data.Common;

using Torvoza.Core;


namespace Torvoza.Fgs.DAL
{
    /// <summary>
    /// 银联支付,机器号对应参数数据管理类(UnionPayConfig)
    /// </summary>
    public class UnionPayConfigManager
    {
        /// <summary>
        /// 查询数据
        /// </summary>
        /// <param name="dsFindCondition"></param>
        /// <returns></returns>
        public DataSet Find(DataSet dsFindCondition)
        {
            Database db = DatabaseService.NewDatabase();
            DataSet ds = null;
            StringBuilder strBld = new StringBuilder();

            using (DbConnection conn = db.CreateConnection())
            {
                conn.Open();


                // At least one table with one row holding UserNo is required; an empty condition
                // table makes this line throw.
                string strUserNo = dsFindCondition.Tables[0].Rows[0]["UserNo"].ToString();
                
                // ISNULL maps a NULL Enable to 0. A row inserted by Save when no matching row
                // existed gets NULL, and it shows here as 0.
                strBld.AppendLine("SELECT A.Customer_ID, B.Abbrev, A.MachineID, A.TerminalCode, A.PID, A.CashSn, A.OpID, A.BranchCode, A.TermSn, A.TermActiveNo, ISNULL(A.[Enable],0) [Enable] ");
                strBld.AppendLine("FROM UnionPayConfig A ");
                strBld.AppendLine("LEFT JOIN Customer B ON A.Customer_ID = B.Customer_ID");
                strBld.AppendLine("WHERE 1=1 ");

                string CustomerRight_SessionValue;
                bool bLimitCustomer = false;

                // For users without rights to all customers, the returned table name lists the
                // customers each user may see, and the EXISTS clause keeps only those customers.
                if (!Generic.ExistsAllRightForCustomer(strUserNo, true, out CustomerRight_SessionValue))
                {
                    strBld.AppendFormat(" AND (EXISTS (SELECT 1 FROM [{0}] CA WHERE CA.UserNo = @UserNo AND CA.Customer_ID = A.Customer_ID))", CustomerRight_SessionValue);
                    bLimitCustomer = true;
                }



                DbCommand cmd = db.GetSqlStringCommand(strBld.ToString());
                // The parameter is needed only when the restriction clause, the only place that
                // uses @UserNo, was appended.
                if (bLimitCustomer)
                {
                    db.AddInParameter(cmd, "UserNo", DbType.AnsiString, strUserNo);
                }
                ds = db.ExecuteDataSet(cmd);
                // Save looks up the table by this name, so a DataSet returned here can be edited
                // and passed straight back to Save.
                ds.Tables[0].TableName = "UnionPayConfig";
            }
            return ds;
        }

        public void Save(DataSet dsData)
        {
            Boolean bBeginTran = false;
            DbTransaction trans = null;

            StringBuilder strBld = new StringBuilder();
            Database db = DatabaseService.NewDatabase();
            using (DbConnection conn = db.CreateConnection())
            {
                conn.Open();
                try
                {
                    trans = conn.BeginTransaction();
                    bBeginTran = true;

                    strBld.Length = 0;
                    // Deletes find the row by its Original key values, because a Deleted row no
                    // longer exposes Current values.
                    strBld.AppendLine(" DELETE FROM [UnionPayConfig] WHERE Customer_ID = @OCustomer_ID AND MachineID = @OMachineID; ");
                    string strSQLDelete = strBld.ToString();

                    strBld.Length = 0;
                    strBld.AppendLine(" UPDATE [UnionPayConfig] ");
                    strBld.AppendLine(" SET Customer_ID = @Customer_ID, MachineID = @MachineID, TerminalCode = @TerminalCode, PID = @PID, CashSn = @CashSn ");
                    strBld.AppendLine("     , OpID = @OpID, BranchCode = @BranchCode, TermSn = @TermSn, TermActiveNo = @TermActiveNo ");
                    strBld.AppendLine(" WHERE Customer_ID = @OCustomer_ID AND MachineID = @OMachineID; ");
                    string strSQLUpdate = strBld.ToString();

                    strBld.Length = 0;
                    strBld.AppendLine(" INSERT INTO [UnionPayConfig] (Customer_ID, MachineID, TerminalCode, PID, CashSn, OpID, BranchCode, TermSn, TermActiveNo, [Enable]) ");
                    // Enable is not a column of the saved DataSet. The new row copies Enable from
                    // an existing row that has the same six parameter values, so a parameter set
                    // that is already enabled stays enabled under another customer or machine.
                    strBld.AppendLine(" VALUES (@Customer_ID, @MachineID, @TerminalCode, @PID, @CashSn, @OpID, @BranchCode, @TermSn, @TermActiveNo, (");
                    strBld.AppendLine("     SELECT TOP 1 CA.[Enable] ");
                    strBld.AppendLine("     FROM [UnionPayConfig] CA ");
                    strBld.AppendLine("     WHERE CA.PID = @PID ");
                    strBld.AppendLine("         AND CA.CashSn = @CashSn ");
                    strBld.AppendLine("         AND CA.OpID = @OpID ");
                    strBld.AppendLine("         AND CA.BranchCode = @BranchCode ");
                    strBld.AppendLine("         AND CA.TermSn = @TermSn ");
                    strBld.AppendLine("         AND CA.TermActiveNo = @TermActiveNo ");
                    // Sorting by Enable descending picks 1 over 0 when matching rows disagree. For
                    // example, with matches {0, 1} the new row gets 1; with no match the subquery
                    // yields NULL.
                    strBld.AppendLine("     ORDER BY [Enable] DESC ");
                    strBld.AppendLine("     ) ");
                    strBld.AppendLine(" ); ");
                    string strSQLInsert = strBld.ToString();

                    DbCommand insertCommand = db.GetSqlStringCommand(strSQLInsert);
                    insertCommand.Connection = conn;
                    insertCommand.Transaction = trans;

                    db.AddInParameter(insertCommand, "Customer_ID", DbType.AnsiString, "Customer_ID", DataRowVersion.Current);
                    db.AddInParameter(insertCommand, "MachineID", DbType.AnsiString, "MachineID", DataRowVersion.Current);
                    db.AddInParameter(insertCommand, "TerminalCode", DbType.AnsiString, "TerminalCode", DataRowVersion.Current);
                    db.AddInParameter(insertCommand, "PID", DbType.AnsiString, "PID", DataRowVersion.Current);
                    db.AddInParameter(insertCommand, "CashSn", DbType.AnsiString, "CashSn", DataRowVersion.Current);
                    db.AddInParameter(insertCommand, "OpID", DbType.AnsiString, "OpID", DataRowVersion.Current);
                    db.AddInParameter(insertCommand, "BranchCode", DbType.AnsiString, "BranchCode", DataRowVersion.Current);
                    db.AddInParameter(insertCommand, "TermSn", DbType.AnsiString, "TermSn", DataRowVersion.Current);
                    db.AddInParameter(insertCommand, "TermActiveNo", DbType.AnsiString, "TermActiveNo", DataRowVersion.Current);

                    DbCommand updateCommand = db.GetSqlStringCommand(strSQLUpdate);
                    updateCommand.Connection = conn;
                    updateCommand.Transaction = trans;

                    db.AddInParameter(updateCommand, "Customer_ID", DbType.AnsiString, "Customer_ID", DataRowVersion.Current);
                    db.AddInParameter(updateCommand, "MachineID", DbType.AnsiString, "MachineID", DataRowVersion.Current);
                    db.AddInParameter(updateCommand, "TerminalCode", DbType.AnsiString, "TerminalCode", DataRowVersion.Current);
                    db.AddInParameter(updateCommand, "PID", DbType.AnsiString, "PID", DataRowVersion.Current);
                    db.AddInParameter(updateCommand, "CashSn", DbType.AnsiString, "CashSn", DataRowVersion.Current);
                    db.AddInParameter(updateCommand, "OpID", DbType.AnsiString, "OpID", DataRowVersion.Current);
                    db.AddInParameter(updateCommand, "BranchCode", DbType.AnsiString, "BranchCode", DataRowVersion.Current);
                    db.AddInParameter(updateCommand, "TermSn", DbType.AnsiString, "TermSn", DataRowVersion.Current);
                    db.AddInParameter(updateCommand, "TermActiveNo", DbType.AnsiString, "TermActiveNo", DataRowVersion.Current);
                    // The Original versions of the key columns locate the stored row, so the
                    // update can move a row to a new Customer_ID or MachineID. Enable is left
                    // unchanged.
                    db.AddInParameter(updateCommand, "OCustomer_ID", DbType.AnsiString, "Customer_ID", DataRowVersion.Original);
                    db.AddInParameter(updateCommand, "OMachineID", DbType.AnsiString, "MachineID", DataRowVersion.Original);

                    DbCommand deleteCommand = db.GetSqlStringCommand(strSQLDelete);
                    deleteCommand.Connection = conn;
                    deleteCommand.Transaction = trans;

                    db.AddInParameter(deleteCommand, "OCustomer_ID", DbType.AnsiString, "Customer_ID", DataRowVersion.Original);
                    db.AddInParameter(deleteCommand, "OMachineID", DbType.AnsiString, "MachineID", DataRowVersion.Original);

                    // Every Added, Modified or Deleted row in the UnionPayConfig table runs its
                    // matching command inside trans. A failure on any row rolls back the whole
                    // batch in the catch block below.
                    db.UpdateDataSet(dsData, "UnionPayConfig", insertCommand, updateCommand, deleteCommand, trans);

                    trans.Commit();
                    bBeginTran = false;
                }
                catch (Exception ex)
                {
                    // Rollback happens only when a transaction was opened and not committed;
                    // bBeginTran is cleared right after a successful Commit.
                    if (trans != null)
                    {
                        if (bBeginTran == true)
                        {
                            trans.Rollback();
                        }
                    }
                    throw ex;
                }
            }

        }

        public DataSet CheckImportData(DataSet dsImportData)
        {
            DataSet ds = new DataSet();


            StringBuilder strBld = new StringBuilder();

            // This method takes its database from NewPtDatabase, unlike the NewDatabase used by
            // the other methods. All the steps below run on this one open connection, which the
            // temporary table needs.
            Database MsDb = DatabaseService.NewPtDatabase();

            using (DbConnection MsConn = MsDb.CreateConnection())
            {
                MsConn.Open();

                DbCommand MsExeCmd = null;


                // This adds a column to the caller's own table. If the table already has an
                // ErrorData column, DataColumnCollection.Add throws, so the same DataSet cannot be
                // checked twice.
                dsImportData.Tables[0].Columns.Add("ErrorData", typeof(string));

                // The imported rows, including the empty ErrorData column, are read back from the
                // table whose name this returns. Every later statement builds that name into its
                // SQL.
                string TmpTable = Torvoza.Common.Dal.SqlBulk.DataTableToSqlTmpTable(MsDb, MsConn, dsImportData.Tables[0]);

                strBld.Length = 0;
                // These indexes cover Customer_ID and MachineID, the columns that the existence
                // checks and joins below look up.
                strBld.AppendLine("CREATE NONCLUSTERED INDEX IX_Customer_ID ON [dbo].[" + TmpTable + "] (Customer_ID ASC)");
                strBld.AppendLine("CREATE NONCLUSTERED INDEX IX_MachineID ON [dbo].[" + TmpTable + "] (MachineID ASC)");

                using (MsExeCmd = MsDb.GetSqlStringCommand(strBld.ToString()))
                {
                    MsExeCmd.Connection = MsConn;
                    MsExeCmd.ExecuteNonQuery();
                }


                #region 检查渠道跟机器号不存在情况

                strBld.Length = 0;

                // Each check writes only to rows whose ErrorData is still blank, so a row keeps
                // the first message it receives. For example, an unknown customer also has no
                // CustomerMachine match, but it keeps only this first message.
                strBld.AppendLine(" UPDATE A SET ErrorData = '该渠道不存在'");
                strBld.AppendLine(" FROM [" + TmpTable + "] A ");
                strBld.AppendLine(" WHERE 1=1");
                strBld.AppendLine("   AND RTRIM(ISNULL(A.ErrorData,'')) = ''");
                strBld.AppendLine("   AND NOT EXISTS(SELECT 1 FROM Customer B WHERE A.Customer_ID = B.Customer_ID)");

                using (MsExeCmd = MsDb.GetSqlStringCommand(strBld.ToString()))
                {
                    MsExeCmd.Connection = MsConn;
                    MsExeCmd.ExecuteNonQuery();
                }

                strBld.Length = 0;

                // The machine must exist under the same customer; a MachineID that belongs to
                // another customer still fails this check.
                strBld.AppendLine(" UPDATE A SET ErrorData = '该机器号不存在'");
                strBld.AppendLine(" FROM [" + TmpTable + "] A ");
                strBld.AppendLine(" WHERE 1=1");
                strBld.AppendLine("   AND RTRIM(ISNULL(A.ErrorData,'')) = ''");
                strBld.AppendLine("   AND NOT EXISTS(SELECT 1 FROM CustomerMachine B WHERE A.Customer_ID = B.Customer_ID AND A.MachineID = B.MachineID)");

                using (MsExeCmd = MsDb.GetSqlStringCommand(strBld.ToString()))
                {
                    MsExeCmd.Connection = MsConn;
                    MsExeCmd.ExecuteNonQuery();
                }

                #endregion

                #region 检查机器号主键是否有重复

                strBld.Length = 0;

                // Rows whose Customer_ID and MachineID pair already exists in UnionPayConfig are
                // marked, because inserting them would repeat a key that Save uses to identify
                // rows.
                strBld.AppendLine(" UPDATE A SET ErrorData = '渠道编号+机器号不能重复'");
                strBld.AppendLine(" FROM [" + TmpTable + "] A ");
                strBld.AppendLine(" WHERE 1=1");
                strBld.AppendLine("   AND RTRIM(ISNULL(A.ErrorData,'')) = ''");
                strBld.AppendLine("   AND EXISTS(SELECT 1 FROM UnionPayConfig B WHERE A.Customer_ID = B.Customer_ID AND A.MachineID = B.MachineID)");

                using (MsExeCmd = MsDb.GetSqlStringCommand(strBld.ToString()))
                {
                    MsExeCmd.Connection = MsConn;
                    MsExeCmd.ExecuteNonQuery();
                }

                #endregion


                #region 查询

                strBld.Length = 0;

                // RTRIM with ISNULL treats NULL and whitespace alike as no error, so only rows
                // that received a message are returned.
                strBld.AppendLine(" SELECT * FROM [" + TmpTable + "] WHERE RTRIM(ISNULL(ErrorData,'')) <> '' ");

                using (MsExeCmd = MsDb.GetSqlStringCommand(strBld.ToString()))
                {
                    MsExeCmd.Connection = MsConn;

                    // Copy() detaches the result from the DataSet built by ExecuteDataSet, because
                    // a DataTable can belong to only one DataSet before it is added to ds.
                    DataTable errorData = MsDb.ExecuteDataSet(MsExeCmd).Tables[0].Copy();
                    errorData.TableName = "ErrorData";
                    ds.Tables.Add(errorData);
                }

                strBld.Length = 0;

                // The inner join keeps only customers that exist, and DISTINCT collapses repeated
                // imported rows into one row per customer.
                strBld.AppendLine(" SELECT DISTINCT B.Customer_ID, B.Abbrev FROM [" + TmpTable + "] A INNER JOIN Customer B ON A.Customer_ID = B.Customer_ID ");

                using (MsExeCmd = MsDb.GetSqlStringCommand(strBld.ToString()))
                {
                    MsExeCmd.Connection = MsConn;

                    DataTable tempData = MsDb.ExecuteDataSet(MsExeCmd).Tables[0].Copy();
                    tempData.TableName = "Customer";
                    ds.Tables.Add(tempData);
                }

                strBld.Length = 0;

                // Lists each customer and machine pair from the import that exists in
                // CustomerMachine, even if that row was later marked as a duplicate key.
                strBld.AppendLine(" SELECT DISTINCT B.Customer_ID, B.MachineID FROM [" + TmpTable + "] A INNER JOIN CustomerMachine B ON A.Customer_ID = B.Customer_ID AND A.MachineID = B.MachineID ");

                using (MsExeCmd = MsDb.GetSqlStringCommand(strBld.ToString()))
                {
                    MsExeCmd.Connection = MsConn;

                    DataTable tempData = MsDb.ExecuteDataSet(MsExeCmd).Tables[0].Copy();
                    tempData.TableName = "CustomerMachine";
                    ds.Tables.Add(tempData);
                }

                #endregion

            }


            // The result holds three tables: ErrorData, Customer and CustomerMachine. ErrorData is
            // empty when every row passed.
            return ds;
        }

        /// <summary>
        /// 银联支付机器对应配置Enable状态更新
        /// </summary>
        /// <param name="pid"></param>
        /// <param name="cashSn"></param>
        /// <param name="opId"></param>
        /// <param name="branchCode"></param>
        /// <param name="termSn"></param>
        /// <param name="termActiveNo"></param>
        /// <returns></returns>
        public Boolean SetEnableStatus(string pid, string cashSn, string opId, string branchCode, string termSn, string termActiveNo)
        {
            StringBuilder strBld = new StringBuilder();
            Database db = DatabaseService.NewDatabase();
            bool isOK = false;
            using (DbConnection conn = db.CreateConnection())
            {
                strBld.Length = 0;
                // This only ever sets Enable to 1; nothing in this class sets a UnionPayConfig row
                // back to 0.
                strBld.AppendLine(" UPDATE A SET A.[Enable] = 1 ");
                strBld.AppendLine(" FROM [UnionPayConfig] A ");
                strBld.AppendLine(" WHERE A.PID = @PID AND A.CashSn = @CashSn AND A.OpID = @OpID AND A.BranchCode = @BranchCode AND A.TermSn = @TermSn AND A.TermActiveNo = @TermActiveNo ");

                DbCommand cmd = db.GetSqlStringCommand(strBld.ToString());
                cmd.Connection = conn;

                db.AddInParameter(cmd, "PID", DbType.AnsiString, pid);
                db.AddInParameter(cmd, "CashSn", DbType.AnsiString, cashSn);
                db.AddInParameter(cmd, "OpID", DbType.AnsiString, opId);
                db.AddInParameter(cmd, "BranchCode", DbType.AnsiString, branchCode);
                db.AddInParameter(cmd, "TermSn", DbType.AnsiString, termSn);
                db.AddInParameter(cmd, "TermActiveNo", DbType.AnsiString, termActiveNo);
                // The update applies to every row with these six values, across all customers and
                // machines. The method returns true when at least one row was updated.
                isOK = db.ExecuteNonQuery(cmd) > 0;
            }
            return isOK;
        }
    }
}
