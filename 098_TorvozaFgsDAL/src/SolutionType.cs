/*
 * Reads, replaces and deletes named rule entries in the SolutionType table. The queries return a
 * DataSet whose single table is named SolutionType, with Name and RuleText aliased to the captions
 * 名称 and 规则. Save replaces an entry by deleting rows with the same name and inserting a fresh one
 * in one transaction. DeleteByName removes the rows for a name and reports how many were removed.
 */
using System;
using System.Text;
using System.Data;
using System.Data.Common;
using Microsoft.Practices.EnterpriseLibrary.Data;
using Torvoza.Core;

namespace Torvoza.Fgs.DAL
{
    public class SolutionType
    {
        public static DataSet SelectAll()
        {
            try
            {
                Database db = DatabaseService.NewDatabase();
                using (DbConnection conn = db.CreateConnection())
                {
                    StringBuilder strSql = new StringBuilder();
                    // The aliases become the DataTable column names, so callers see 名称 and 规则
                    // rather than Name and RuleText, while AutoID keeps its own name.
                    strSql.AppendLine("SELECT AutoID,[Name] 名称,RuleText 规则 FROM SolutionType");
                    DbCommand cmd = db.GetSqlStringCommand(strSql.ToString());
                    cmd.Connection = conn;
                    DataSet ds = db.ExecuteDataSet(cmd);
                    ds.Tables[0].TableName = "SolutionType";
                    return ds;
                }
            }
            catch (Exception err)
            {
                throw err;
            }
        }

        public static DataSet SelectByName(string name)
        {
            try
            {
                Database db = DatabaseService.NewDatabase();
                using (DbConnection conn = db.CreateConnection())
                {
                    StringBuilder strSql = new StringBuilder();
                    strSql.AppendLine("SELECT AutoID,[Name] 名称,RuleText 规则 FROM SolutionType");
                    strSql.AppendLine("WHERE [Name] = @Name");
                    DbCommand cmd = db.GetSqlStringCommand(strSql.ToString());
                    // The name is passed as a parameter. An unknown name yields a SolutionType
                    // table with no rows.
                    db.AddInParameter(cmd, "Name", DbType.AnsiString, name);
                    cmd.Connection = conn;
                    DataSet ds = db.ExecuteDataSet(cmd);
                    ds.Tables[0].TableName = "SolutionType";
                    return ds;
                }
            }
            catch (Exception err)
            {
                throw err;
            }
        }

        /// <summary>
        /// Replaces by name: any existing rows with this name are removed and one new row is
        /// inserted. It returns true once committed, while a failure rolls back and rethrows.
        /// </summary>
        public static bool Save(string name, string ruleText, string userNo)
        {
            Database db = DatabaseService.NewDatabase();
            StringBuilder strSql = new StringBuilder();
            using (DbConnection conn = db.CreateConnection())
            {
                conn.Open();
                DbTransaction tran = conn.BeginTransaction();
                try
                {
                    //删除相同的名称记录
                    strSql.AppendLine("DELETE FROM SolutionType");
                    strSql.AppendLine("WHERE [Name] = @Name");
                    DbCommand cmd = db.GetSqlStringCommand(strSql.ToString());
                    db.AddInParameter(cmd, "Name", DbType.AnsiString, name);
                    cmd.Connection = conn;
                    // Each command is given tran explicitly, because a command run on a connection
                    // with an open transaction has to carry that transaction.
                    cmd.Transaction = tran;
                    cmd.ExecuteNonQuery();

                    //插入新的记录
                    strSql.Length = 0;
                    // The builder is cleared and a new command is created, so the insert gets its
                    // own parameter set, which is why @Name is added again.
                    strSql.AppendLine("INSERT INTO SolutionType (Name,RuleText)");
                    strSql.AppendLine("VALUES(@Name,@RuleText)");
                    cmd = db.GetSqlStringCommand(strSql.ToString());
                    db.AddInParameter(cmd, "Name", DbType.AnsiString, name);
                    db.AddInParameter(cmd, "RuleText", DbType.AnsiString, ruleText);
                    cmd.Connection = conn;
                    cmd.Transaction = tran;
                    cmd.ExecuteNonQuery();
                    tran.Commit();
                    return true;
                }
                catch (Exception err)
                {
                    // Rolling back also undoes the delete, so a failed insert leaves the previous
                    // entry for this name in place.
                    tran.Rollback();  //回滚
                    throw err;
                }
            }
        }

        /// <summary>
        /// Deletes every row with the given name without a transaction. It returns the number of
        /// rows affected, which is 0 when no row has that name.
        /// </summary>
        public static int DeleteByName(string name, string userNo)
        {
            Database db = DatabaseService.NewDatabase();
            StringBuilder strSql = new StringBuilder();
            using (DbConnection conn = db.CreateConnection())
            {
                conn.Open();
                try
                {
                    //删除相同的名称记录
                    strSql.Length = 0;
                    strSql.AppendLine("DELETE FROM SolutionType");
                    strSql.AppendLine("WHERE [Name] = @Name");
                    DbCommand cmd = db.GetSqlStringCommand(strSql.ToString());
                    cmd.Connection = conn;
                    db.AddInParameter(cmd, "Name", DbType.AnsiString, name);
                    return db.ExecuteNonQuery(cmd);
                }
                catch (Exception err)
                {
                    throw err;
                }
            }
        }
    }
}
