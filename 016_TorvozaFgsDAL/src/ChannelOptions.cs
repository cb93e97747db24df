/*
 * Reads and writes per-channel option values in ChannelOptions, together with their definitions
 * (ChannelOptionsSet) and combo-box choices (OptionsComboList), all scoped by an option type.
 * Option values are keyed by option type, ChannelID and Name, and every read and write filters on
 * that key or part of it. Bulk operations copy a caller's DataTable into a table named by
 * DatabaseService.DataTableToSqlTmpTable and use it in EXISTS subqueries. GetOptionData can run on
 * a caller's open connection and transaction, so it can be used inside a larger unit of work.
 */
using System;
using System.Text;
using System.Data;
using System.Data.SqlClient;
using System.Data.Common;
using Microsoft.Practices.EnterpriseLibrary.Data;
using Torvoza.Core;

namespace Torvoza.Fgs.DAL
{
    /// <summary>
    /// 货主（承运人）选项
    /// </summary>
    public class ChannelOptions
    {
        public static DataSet SelectOptionsSet(string optionType)
        {
            DataSet ds = null;

            StringBuilder sb = new StringBuilder();

            // Returns the option definitions for one type, ordered by ID. The ParentID and Depth
            // columns are passed through unchanged.
            sb.Length = 0;
            sb.AppendLine(" SELECT ID,ParentID,Depth,Name,Caption,Data,ControlType,Tag,[Description],DataType,");
            sb.AppendLine("        ConditionExpression,ConditionMessage,IniKeyName,IniKeyGroup,IniKeyFile,IsVisible,SoftExplain");
            sb.AppendLine(" FROM ChannelOptionsSet ");
            sb.Append(" WHERE OptionType = @OptionType");
            sb.AppendLine(" ORDER BY ID");

            Database db = DatabaseService.NewDatabase();
            DbCommand dbcmd = db.GetSqlStringCommand(sb.ToString());
            db.AddInParameter(dbcmd, "OptionType", DbType.AnsiString, optionType);
            ds = db.ExecuteDataSet(dbcmd);
            ds.Tables[0].TableName = "ChannelOptionsSet";

            return ds;
        }

        /// <summary>
        /// 选项下拉列表
        /// </summary>
        /// <param name="optionType"></param>
        /// <returns></returns>
        public static DataSet SelectOptionsComboList(string optionType)
        {
            DataSet ds = null;

            StringBuilder sb = new StringBuilder();

            sb.Length = 0;
            sb.AppendLine(" SELECT * ");
            sb.AppendLine(" FROM OptionsComboList A");
            // Keeps only combo entries whose Name belongs to an option defined for this type.
            // Sorting by Name then ListIndex groups each option's choices in list order.
            sb.Append(" WHERE EXISTS( SELECT 1 FROM ChannelOptionsSet WHERE OptionType = @OptionType AND A.[Name] = [Name] )");
            sb.AppendLine(" ORDER BY [Name],ListIndex");

            Database db = DatabaseService.NewDatabase();
            DbCommand dbcmd = db.GetSqlStringCommand(sb.ToString());
            db.AddInParameter(dbcmd, "OptionType", DbType.AnsiString, optionType);
            ds = db.ExecuteDataSet(dbcmd);
            ds.Tables[0].TableName = "OptionsComboList";

            return ds;
        }

        /// <summary>
        /// 选择
        /// </summary>
        /// <param name="id">
        /// 货主编码
        /// </param>
        /// <returns></returns>
        public static DataSet SelectOptionsByID(string optionType, string id)
        {
            DataSet ds = null;

            StringBuilder sb = new StringBuilder();

            sb.Length = 0;
            // RTRIM removes trailing spaces from the returned ChannelID.
            sb.AppendLine(" SELECT [OptionType], RTRIM(ChannelID) ChannelID, [Name], [Data]");
            sb.AppendLine(" FROM ChannelOptions ");
            sb.Append(" WHERE [OptionType] = @OptionType");

            // With a null or empty id, both the ChannelID filter and its parameter are left out,
            // so the options of every channel of this type are returned.
            if (!string.IsNullOrEmpty(id))
                sb.AppendLine("   AND ChannelID = @ChannelID");

            Database db = DatabaseService.NewDatabase();
            DbCommand dbcmd = db.GetSqlStringCommand(sb.ToString());
            db.AddInParameter(dbcmd, "OptionType", DbType.AnsiString, optionType);
            if (!string.IsNullOrEmpty(id))
                db.AddInParameter(dbcmd, "ChannelID", DbType.AnsiString, id);

            ds = db.ExecuteDataSet(dbcmd);
            ds.Tables[0].TableName = "ChannelOptionsSet";

            return ds;
        }

        public static string GetOptionData(string optionType, string id, string optionName)
        {
            // Passing no database, connection or transaction makes the other overload create its
            // own database and let it manage the connection.
            return GetOptionData(null, null, null, optionType, id, optionName);
        }

        public static string GetOptionData(Database db, DbConnection conn, DbTransaction trans, string optionType, string id, string optionName)
        {
            object ret = null;

            StringBuilder sb = new StringBuilder();

            sb.Length = 0;
            // ISNULL turns a stored null Data into an empty string.
            sb.AppendLine(" SELECT ISNULL([Data],'') As [Data]");
            sb.AppendLine(" FROM ChannelOptions ");
            sb.Append(" WHERE [OptionType] = @OptionType");
            sb.AppendLine("   AND ChannelID = @ChannelID");
            sb.AppendLine("   AND [Name] = @Name");

            if (db == null)
                db = DatabaseService.NewDatabase();

            DbCommand dbcmd = db.GetSqlStringCommand(sb.ToString());
            db.AddInParameter(dbcmd, "OptionType", DbType.AnsiString, optionType);
            db.AddInParameter(dbcmd, "ChannelID", DbType.AnsiString, id);
            db.AddInParameter(dbcmd, "Name", DbType.AnsiString, optionName);
            // A passed connection must already be open, and a passed transaction must belong to
            // it. The command then runs directly on that connection instead of through db.
            if (conn != null)
                dbcmd.Connection = conn;
            if (trans != null)
                dbcmd.Transaction = trans;

            if (conn == null)
                ret = db.ExecuteScalar(dbcmd);
            else
                ret = dbcmd.ExecuteScalar();


            return DataConvert.ToString(ret);
        }

        public static DataSet SelectOptionsByList(string optionType, string fieldname, DataSet dsList)
        {
            DataSet ds = null;

            StringBuilder sb = new StringBuilder();

            Database db = DatabaseService.NewDatabase();
            using (DbConnection conn = db.CreateConnection())
            {
                conn.Open();
                //用于存储临时用户指定货主的临时表名
                string listName = string.Empty;
                // Only when dsList has a table is its first table copied into the named table on
                // this open connection. Otherwise listName stays empty and no channel filter is
                // added.
                if (dsList != null)
                    if (dsList.Tables.Count > 0)
                        listName = DatabaseService.DataTableToSqlTmpTable(db, conn, dsList.Tables[0]);

                sb.Length = 0;
                sb.AppendLine(" SELECT [OptionType], ChannelID, [Name], [Data]");
                sb.AppendLine(" FROM ChannelOptions ");
                sb.Append(" WHERE [OptionType] = @OptionType");
                if (!string.IsNullOrEmpty(listName))
                    sb.AppendFormat("   AND Exists( SELECT 1 FROM [" + listName + "] WHERE ChannelID = {0} )", QuoteColumnName(fieldname));

                DbCommand dbcmd = db.GetSqlStringCommand(sb.ToString());
                db.AddInParameter(dbcmd, "OptionType", DbType.AnsiString, optionType);

                ds = db.ExecuteDataSet(dbcmd);
                ds.Tables[0].TableName = "ChannelOptionsSet";
            }
            return ds;
        }

        private static string QuoteColumnName(string columnName)
        {
            using (SqlCommandBuilder builder = new SqlCommandBuilder())
            {
                // QuoteIdentifier wraps the name in square brackets and doubles any ']' inside it,
                // so 'a]b' becomes '[a]]b]'.
                return builder.QuoteIdentifier(columnName);
            }
        }

        public static void SaveOptions(string optionType, string id, string name, string data)
        {
            StringBuilder sb = new StringBuilder();
            Database db = DatabaseService.NewDatabase();

            sb.Length = 0;
            // One batch updates Data on an existing (OptionType, ChannelID, Name) row, or inserts
            // the row when it is absent. Repeating the same call overwrites instead of adding a
            // second row.
            sb.AppendLine(" IF Exists( SELECT 1 FROM ChannelOptions WHERE [OptionType] = @OptionType AND ChannelID = @ChannelID AND [Name] = @Name )");
            sb.Append("    UPDATE ChannelOptions SET [Data] = @Data WHERE [OptionType] = @OptionType AND ChannelID = @ChannelID  AND [Name] = @Name");
            sb.AppendLine(" ELSE");
            sb.Append("    INSERT INTO ChannelOptions( [OptionType], ChannelID, [Name], [Data] ) VALUES(@OptionType, @ChannelID, @Name, @Data) ");
            DbCommand dbCmd = db.GetSqlStringCommand(sb.ToString());
            db.AddInParameter(dbCmd, "OptionType", DbType.AnsiString, optionType);
            db.AddInParameter(dbCmd, "ChannelID", DbType.AnsiString, id);
            db.AddInParameter(dbCmd, "Name", DbType.AnsiString, name);
            db.AddInParameter(dbCmd, "Data", DbType.AnsiString, data);
            db.ExecuteNonQuery(dbCmd);
        }

        public static void DeleteOptions(string optionType, string customerID)
        {
            StringBuilder sb = new StringBuilder();
            Database db = DatabaseService.NewDatabase();

            sb.Length = 0;
            // Removes every option of the given type for one channel.
            sb.AppendLine(" DELETE FROM ChannelOptions");
            sb.Append(" WHERE [OptionType] = @OptionType");
            sb.AppendLine(" AND ChannelID = @ChannelID");
            DbCommand dbCmd = db.GetSqlStringCommand(sb.ToString());
            db.AddInParameter(dbCmd, "OptionType", DbType.AnsiString, optionType);
            db.AddInParameter(dbCmd, "ChannelID", DbType.AnsiString, customerID);
            db.ExecuteNonQuery(dbCmd);

        }
        /// <summary>
        /// 保存货主选项
        /// </summary>
        /// <param name="optionType"></param>
        /// <param name="dsOptions"></param>
        public static void SaveOptions(string optionType, DataSet dsOptions)
        {
            StringBuilder sb = new StringBuilder();
            DbCommand dbCmd;
            DbTransaction tran = null;
            Database db = DatabaseService.NewDatabase();
            DbConnection conn = db.CreateConnection();
            try
            {
                conn.Open();
                try
                {
                    // The rows are copied before the transaction begins, so that copy is outside
                    // it. Only Tables[0] is used, and it must supply the ChannelID, Name and Data
                    // columns that the INSERT reads.
                    string listName = DatabaseService.DataTableToSqlTmpTable(db, conn, dsOptions.Tables[0]);
                    tran = conn.BeginTransaction();

                    sb.Length = 0;
                    // Deletes the stored rows whose ChannelID and Name appear in the list, then
                    // inserts every listed row under optionType. Both run in one transaction, so
                    // the replacement happens all or nothing. Options not in the list are left as
                    // they were.
                    sb.AppendLine(" DELETE FROM ChannelOptions ");
                    sb.Append(" WHERE [OptionType] = @OptionType");
                    sb.AppendLine("   AND Exists( ");
                    sb.AppendLine("      SELECT 1 FROM [" + listName + "] ");
                    sb.Append("      WHERE [OptionType] = @OptionType AND ChannelID = ChannelOptions.ChannelID");
                    sb.AppendLine("        AND [Name] = ChannelOptions.[Name] )");
                    sb.AppendLine();

                    sb.AppendLine(" INSERT INTO ChannelOptions( [OptionType], ChannelID, [Name], [Data] ) ");
                    sb.Append(" SELECT @OptionType, ChannelID, [Name], [Data] ");
                    sb.AppendLine(" FROM [" + listName + "]");

                    dbCmd = db.GetSqlStringCommand(sb.ToString());
                    db.AddInParameter(dbCmd, "OptionType", DbType.AnsiString, optionType);
                    dbCmd.Connection = conn;
                    dbCmd.Transaction = tran;
                    dbCmd.ExecuteNonQuery();

                    tran.Commit();
                    // Clearing tran after commit stops the catch block from rolling back a
                    // transaction that has already committed.
                    tran = null;
                }
                catch (Exception ex)
                {
                    // A failure before commit rolls the transaction back and rethrows. A failure
                    // before BeginTransaction has nothing to roll back.
                    if (tran != null)
                        tran.Rollback();
                    throw ex;
                }

            }
            finally
            {
                // The connection is disposed whether the save succeeded, failed, or never opened.
                if (conn != null)
                    conn.Dispose();
            }
        }

    }
}
