/*
 * Reads, saves and toggles rows of AllInPayTerminalInfo, which link a customer to a machine and a
 * terminal number. Find joins Customer to get the abbreviation, and it limits the rows to the
 * user's permitted customers unless the user has rights to all customers. Save sends a DataSet's
 * pending inserts, updates and deletes in one transaction, identifying rows by Customer_ID plus
 * TermNo. SetEnableDisableStatus changes the Enable flag of a single row. Each method creates its
 * own connection and keeps no shared state.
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
    /// 通联支付号终端对应管理类(AllInPayTerminalInfo)
    /// </summary>
    public class AllInPayTerminalManager
    {
        /// <summary>
        /// 查询通联支付号终端对应关系
        /// </summary>
        /// <param name="dsFindCondition"></param>
        /// <returns></returns>
        public static DataSet Find(DataSet dsFindCondition)
        {
            Database db = DatabaseService.NewDatabase();
            DataSet ds = null;
            StringBuilder strBld = new StringBuilder();

            using (DbConnection conn = db.CreateConnection())
            {
                conn.Open();


                // The condition DataSet must have at least one table with at least one row holding
                // a UserNo column; otherwise this indexing throws before any SQL runs.
                string strUserNo = dsFindCondition.Tables[0].Rows[0]["UserNo"].ToString();

                strBld.AppendLine("SELECT A.Customer_ID, B.Abbrev, A.MachineID, A.TermNo, A.[Enable] ");
                strBld.AppendLine("FROM AllInPayTerminalInfo A ");
                strBld.AppendLine("LEFT JOIN Customer B ON A.Customer_ID = B.Customer_ID");
                strBld.AppendLine("WHERE 1=1 ");

                string CustomerRight_SessionValue;
                bool bLimitCustomer = false;

                // When the user lacks rights to all customers, the out value is bracketed into the
                // SQL as a table name, and only customers listed there for this user are returned.
                if (!Generic.ExistsAllRightForCustomer(strUserNo, true, out CustomerRight_SessionValue))
                {
                    strBld.AppendFormat(" AND (EXISTS (SELECT 1 FROM [{0}] CA WHERE CA.UserNo = @UserNo AND CA.Customer_ID = A.Customer_ID))", CustomerRight_SessionValue);
                    bLimitCustomer = true;
                }



                DbCommand cmd = db.GetSqlStringCommand(strBld.ToString());
                // @UserNo appears only in the restriction clause, so the parameter is added only
                // when that clause was appended.
                if (bLimitCustomer)
                {
                    db.AddInParameter(cmd, "UserNo", DbType.AnsiString, strUserNo);
                }
                ds = db.ExecuteDataSet(cmd);
            }
            return ds;
        }

        /// <summary>
        /// 更新通联支付号终端对应关系
        /// </summary>
        /// <param name="dsData"></param>
        public static void Save(DataSet dsData)
        {
            // Set to true only while a transaction is open and uncommitted, so the catch block
            // rolls back only a transaction that was started and not yet committed.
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
                    strBld.AppendLine(" DELETE FROM [AllInPayTerminalInfo] WHERE Customer_ID = @OCustomer_ID AND TermNo = @OTermNo; ");
                    string strSQLDelete = strBld.ToString();

                    strBld.Length = 0;
                    strBld.AppendLine(" UPDATE [AllInPayTerminalInfo] ");
                    strBld.AppendLine(" SET Customer_ID = @Customer_ID, MachineID = @MachineID, TermNo = @TermNo ");
                    strBld.AppendLine(" WHERE Customer_ID = @OCustomer_ID AND TermNo = @OTermNo; ");
                    string strSQLUpdate = strBld.ToString();

                    strBld.Length = 0;
                    strBld.AppendLine(" INSERT INTO [AllInPayTerminalInfo] (Customer_ID, MachineID, TermNo, [Enable]) ");
                    // New rows always start with Enable = 0; the update statement never changes
                    // Enable, so only SetEnableDisableStatus changes it afterwards.
                    strBld.AppendLine(" VALUES (@Customer_ID, @MachineID, @TermNo, 0); ");
                    string strSQLInsert = strBld.ToString();

                    DbCommand insertCommand = db.GetSqlStringCommand(strSQLInsert);
                    insertCommand.Connection = conn;
                    insertCommand.Transaction = trans;

                    // The fourth argument is the source column, so UpdateDataSet fills each
                    // parameter from the DataRow being saved rather than from a fixed value.
                    db.AddInParameter(insertCommand, "Customer_ID", DbType.AnsiString, "Customer_ID", DataRowVersion.Current);
                    db.AddInParameter(insertCommand, "MachineID", DbType.AnsiString, "MachineID", DataRowVersion.Current);
                    db.AddInParameter(insertCommand, "TermNo", DbType.AnsiString, "TermNo", DataRowVersion.Current);

                    DbCommand updateCommand = db.GetSqlStringCommand(strSQLUpdate);
                    updateCommand.Connection = conn;
                    updateCommand.Transaction = trans;

                    db.AddInParameter(updateCommand, "Customer_ID", DbType.AnsiString, "Customer_ID", DataRowVersion.Current);
                    db.AddInParameter(updateCommand, "MachineID", DbType.AnsiString, "MachineID", DataRowVersion.Current);
                    db.AddInParameter(updateCommand, "TermNo", DbType.AnsiString, "TermNo", DataRowVersion.Current);
                    // The WHERE keys read the Original row version, so an edited row that changed
                    // Customer_ID or TermNo is still found by its old key. For example, a row
                    // edited from TermNo T1 to T2 updates WHERE TermNo = T1 and sets it to T2.
                    db.AddInParameter(updateCommand, "OCustomer_ID", DbType.AnsiString, "Customer_ID", DataRowVersion.Original);
                    db.AddInParameter(updateCommand, "OTermNo", DbType.AnsiString, "TermNo", DataRowVersion.Original);

                    DbCommand deleteCommand = db.GetSqlStringCommand(strSQLDelete);
                    deleteCommand.Connection = conn;
                    deleteCommand.Transaction = trans;

                    db.AddInParameter(deleteCommand, "OCustomer_ID", DbType.AnsiString, "Customer_ID", DataRowVersion.Original);
                    db.AddInParameter(deleteCommand, "OTermNo", DbType.AnsiString, "TermNo", DataRowVersion.Original);

                    // The DataSet must contain a table named AllInPayTerminalInfo. Only rows whose
                    // RowState is Added, Modified or Deleted run their matching command, all
                    // within trans.
                    db.UpdateDataSet(dsData, "AllInPayTerminalInfo", insertCommand, updateCommand, deleteCommand, trans);

                    trans.Commit();
                    bBeginTran = false;
                }
                catch (Exception ex)
                {
                    // trans stays null if BeginTransaction itself failed, and in that case there
                    // is nothing to roll back.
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

        /// <summary>
        /// 设置有效/无效状态
        /// </summary>
        /// <param name="customer_id"></param>
        /// <param name="termno"></param>
        /// <param name="enable"></param>
        /// <returns></returns>
        public static Boolean SetEnableDisableStatus(string customer_id, string termno, bool enable)
        {
            StringBuilder strBld = new StringBuilder();
            Database db = DatabaseService.NewDatabase();
            bool isOK = false;
            using (DbConnection conn = db.CreateConnection())
            {
                strBld.Length = 0;
                // The bool goes into the SQL as the literal 1 or 0; the keys below are passed as
                // parameters.
                strBld.AppendLine(string.Format(" UPDATE A SET A.[Enable] = {0}",enable?1:0));
                strBld.AppendLine(" FROM [AllInPayTerminalInfo] A ");
                strBld.AppendLine("  where a.Customer_ID=@Customer_ID and a.TermNo=@TermNo ");
     
                DbCommand cmd = db.GetSqlStringCommand(strBld.ToString());
                cmd.Connection = conn;

                // A null key becomes an empty string, so it only matches rows whose key is stored
                // as an empty string.
                db.AddInParameter(cmd, "Customer_ID", DbType.AnsiString, customer_id ?? string.Empty);
                db.AddInParameter(cmd, "TermNo", DbType.AnsiString, termno ?? string.Empty);
                // Returns true when at least one row was updated, and false when no row matches
                // the customer and terminal pair.
                isOK = db.ExecuteNonQuery(cmd) > 0;
            }
            return isOK;
        }
    }
}
