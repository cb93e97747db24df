/*
 * Reads and writes system option settings through Enterprise Library Database objects from
 * DatabaseService.NewDatabase, with no state shared between calls. OptionsSetNet holds option
 * metadata, and the other reads keep only OptionsComboList and Options rows whose Name also
 * appears in OptionsSetNet. Each read returns a DataSet whose single table is renamed after its
 * source. Writes go to Options either one name at a time as an update-or-insert, or in bulk from a
 * DataTable, replacing matching rows inside one transaction.
 */
using System;
using System.Text;
using System.Data;
using Microsoft.Practices.EnterpriseLibrary.Data;
using System.Data.Common;

namespace Torvoza.Fgs.DAL
{
    /// <summary>
    /// 系统设置
    /// </summary>
    public class OptionsSetNet
    {
        /// <summary>
        /// 读取系统配置项数据（OptionsSetNet）
        /// </summary>
        public static DataSet SelectAll()
        {
            DataSet ds = null;

            StringBuilder sb = new StringBuilder();

            sb.Length = 0;

            sb.AppendLine(" SELECT ID,ParentID,Depth,Name,Caption,Data,ControlType,Tag,[Description],DataType,");
            sb.AppendLine("        ConditionExpression,ConditionMessage,IniKeyName,IniKeyGroup,IniKeyFile,IsVisible,SoftExplain");
            sb.AppendLine(" FROM OptionsSetNet ");

            Microsoft.Practices.EnterpriseLibrary.Data.Database dbMaster = Torvoza.Core.DatabaseService.NewDatabase();
            System.Data.Common.DbCommand cmd = dbMaster.GetSqlStringCommand(sb.ToString());
            ds = dbMaster.ExecuteDataSet(cmd);
            // The query yields one result set, so Tables[0] exists; renaming it lets callers look
            // the table up by name instead of the default name.
            ds.Tables[0].TableName = "OptionsSetNet";

            return ds;
        }

        /// <summary>
        /// 读取系统配置下拉列表数据（OptionsComboList）
        /// </summary>
        public static DataSet SelectOptionsComboList()
        {
            DataSet ds = null;

            StringBuilder sb = new StringBuilder();

            sb.Length = 0;

            sb.AppendLine(" SELECT * ");
            sb.AppendLine(" FROM OptionsComboList A");
            // EXISTS, unlike a join, never repeats a combo row when OptionsSetNet has several rows
            // with the same Name; combo rows with no matching Name are dropped.
            sb.AppendLine(" WHERE EXISTS( SELECT 1 FROM OptionsSetNet WHERE A.[Name] = [Name] )");

            Microsoft.Practices.EnterpriseLibrary.Data.Database dbMaster = Torvoza.Core.DatabaseService.NewDatabase();
            System.Data.Common.DbCommand cmd = dbMaster.GetSqlStringCommand(sb.ToString());
            ds = dbMaster.ExecuteDataSet(cmd);
            ds.Tables[0].TableName = "OptionsComboList";

            return ds;
        }


        /// <summary>
        /// 读取系统设置
        /// </summary>
        public static DataSet SelectAllOptions()
        {
            DataSet ds = null;

            StringBuilder sb = new StringBuilder();

            sb.Length = 0;

            sb.AppendLine(" SELECT [Name], [Data]");
            sb.AppendLine(" FROM Options A");
            sb.AppendLine(" WHERE EXISTS( SELECT 1 FROM OptionsSetNet WHERE A.[Name] = [Name] )");

            Microsoft.Practices.EnterpriseLibrary.Data.Database dbMaster = Torvoza.Core.DatabaseService.NewDatabase();
            System.Data.Common.DbCommand cmd = dbMaster.GetSqlStringCommand(sb.ToString());
            ds = dbMaster.ExecuteDataSet(cmd);
            ds.Tables[0].TableName = "Options";

            return ds;
        }

        public static string GetOptionDataByName(string name)
        {
            StringBuilder sb = new StringBuilder();
            sb.Length = 0;

            // ISNULL turns a stored NULL into an empty string, but a name with no row still makes
            // ExecuteScalar return null, which is passed on to DataConvert.ToString unchanged.
            sb.AppendLine(" SELECT ISNULL([Data],'') As [Data]");
            sb.AppendLine(" FROM Options ");
            sb.AppendLine(" WHERE [Name] = @Name");

            Database dbMaster = Core.DatabaseService.NewDatabase();

            DbCommand cmdSelect = dbMaster.GetSqlStringCommand(sb.ToString());
            dbMaster.AddInParameter(cmdSelect, "Name", DbType.AnsiString, name);

            object obj = dbMaster.ExecuteScalar(cmdSelect);

            return DataConvert.ToString(obj);
        }

        public static void SaveOptions(string name, string data)
        {
            StringBuilder sb = new StringBuilder();
            Microsoft.Practices.EnterpriseLibrary.Data.Database dbMaster = Torvoza.Core.DatabaseService.NewDatabase(); 
            sb.Length = 0;
            // One batch chooses UPDATE when the name exists and INSERT otherwise, so a name never
            // gets a second row from this method.
            sb.AppendLine(" IF Exists( SELECT 1 FROM Options WHERE [Name] = @Name )");
            sb.AppendLine("    UPDATE Options SET [Data] = @Data WHERE [Name] = @Name");
            sb.AppendLine(" ELSE");
            sb.AppendLine("    INSERT INTO Options( [Name], [Data] ) VALUES(@Name, @Data) ");

            System.Data.Common.DbCommand cmdInsert = dbMaster.GetSqlStringCommand(sb.ToString());
            dbMaster.AddInParameter(cmdInsert, "Name", System.Data.DbType.AnsiString, name);
            dbMaster.AddInParameter(cmdInsert, "Data", System.Data.DbType.AnsiString, data);
            dbMaster.ExecuteNonQuery(cmdInsert);
        }

        public static void SaveOptions(DataSet dsOptions)
        {
            StringBuilder sb = new StringBuilder();
            DbTransaction trans = null; 
            Microsoft.Practices.EnterpriseLibrary.Data.Database dbMaster = Torvoza.Core.DatabaseService.NewDatabase(); 
            using (DbConnection conn = dbMaster.CreateConnection())
            {
                conn.Open();
                try
                {
                    // Runs on the already opened connection before the transaction starts, so this
                    // step is not undone by the rollback; its returned name is placed in the SQL
                    // text inside brackets.
                    string sqlTmpTable = Torvoza.Core.DatabaseService.DataTableToSqlTmpTable(dbMaster, conn, dsOptions.Tables[0]);

                    trans = conn.BeginTransaction();

                    sb.Length = 0;
                    // Deletes then re-inserts every name in the first table, so options absent
                    // from the DataSet keep their stored rows; a name listed twice in the DataSet
                    // ends up with two rows.
                    sb.AppendLine(" DELETE FROM Options ");
                    sb.AppendLine(" WHERE Exists( ");
                    sb.AppendLine("      SELECT 1 FROM [" + sqlTmpTable + "] ");
                    sb.AppendLine("      WHERE [Name] = Options.[Name] )");
                    sb.AppendLine();
                    sb.AppendLine(" INSERT INTO Options( [Name], [Data] ) ");
                    sb.AppendLine(" SELECT [Name], [Data] ");
                    sb.AppendLine(" FROM [" + sqlTmpTable + "]");

                    DbCommand cmdCommon = dbMaster.GetSqlStringCommand(sb.ToString());
                    // The command is run directly, not through dbMaster, so it must be bound to
                    // this connection and transaction by hand.
                    cmdCommon.Connection = conn;
                    cmdCommon.Transaction = trans;
                    cmdCommon.ExecuteNonQuery();

                    trans.Commit();
                    // Clearing trans after Commit keeps the catch block from rolling back a
                    // transaction that has already committed.
                    trans = null;
                }
                catch (Exception ex)
                {
                    // trans is still null if the failure came before BeginTransaction, so nothing
                    // is rolled back and the exception is rethrown.
                    if (trans != null) trans.Rollback();
                    throw ex;
                }
            }
        }
    }
}
