using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Linq;
using System.Text;
using Microsoft.Practices.EnterpriseLibrary.Data;
using Torvoza.Common.Dal;
using Torvoza.Core;
using Torvoza.Fgs.DAL;

namespace Torvoza.Central
{
    /// <summary>
    /// 服务端 SQL 工具: 临时表, 索引, 按临时表批量更新, 出错时记下 SQL 的执行
    /// </summary>
    public class Tool
    {
        public static string NewTempTableName()
        {
            return DatabaseService.NewTempTableName();
        }

        public static int GetSizeCount()
        {
            return Torvoza.Common.Dal.Commons.GetSizeCount();
        }

        public static bool ExistColumn(string tableName, string columnName)
        {
            return Generic.ExistColumn(tableName, columnName);
        }

        public static string DataTableToSqlTmpTable(Database db, DbConnection conn, DataTable dt)
        {
            return SqlBulk.DataTableToSqlTmpTable(db, conn, dt);
        }

        public static string DataTableToSqlTmpTable(Database db, DbConnection conn, DbTransaction trans, DataTable dt)
        {
            return SqlBulk.DataTableToSqlTmpTable(db, conn, trans, dt);
        }

        public static void SqlBulkCopyToTable(DbConnection conn, DbTransaction trans, DataTable dt)
        {
            SqlBulk.SqlBulkCopyToTable(conn, trans, dt);
        }

        public static void DropTable(Database db, DbConnection conn, string tableName)
        {
            DatabaseService.DropTable(conn, tableName);
        }

        public static int ExecuteNonQuery(Database db, DbConnection conn, string sql)
        {
            using (DbCommand cmd = db.GetSqlStringCommand(sql))
            {
                cmd.Connection = conn;
                return cmd.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// 在 columnName 列上建索引(索引名 IX_表名_列名)
        /// </summary>
        public static void CreateIndex(Database db, DbConnection conn, StringBuilder sb, string tableName, string columnName)
        {
            CreateIndex(db, conn, sb, tableName, IndexName(tableName, columnName), columnName);
        }

        /// <summary>
        /// 在 columns(逗号分隔的列)上建名为 indexName 的索引; sb 为拼 SQL 用的缓冲
        /// </summary>
        public static void CreateIndex(Database db, DbConnection conn, StringBuilder sb, string tableName, string indexName, string columns)
        {
            RunCreateIndex(db, conn, sb, "NONCLUSTERED", tableName, indexName, columns);
        }

        public static void CreateClusteredIndex(Database db, DbConnection conn, StringBuilder sb, string tableName, string columnName)
        {
            CreateClusteredIndex(db, conn, sb, tableName, IndexName(tableName, columnName), columnName);
        }

        public static void CreateClusteredIndex(Database db, DbConnection conn, StringBuilder sb, string tableName, string indexName, string columns)
        {
            RunCreateIndex(db, conn, sb, "CLUSTERED", tableName, indexName, columns);
        }

        private static string IndexName(string tableName, string columnName)
        {
            return "IX_" + tableName.Trim('[', ']', '#') + "_" + columnName;
        }

        private static void RunCreateIndex(Database db, DbConnection conn, StringBuilder sb, string kind, string tableName, string indexName, string columns)
        {
            sb.Clear();
            sb.AppendFormat("CREATE {0} INDEX [{1}] ON {2} ({3})", kind, indexName, tableName,
                string.Join(", ", columns.Split(',').Select(c => "[" + c.Trim() + "]")));
            ExecuteNonQuery(db, conn, sb.ToString());
            sb.Clear();
        }

        /// <summary>
        /// 执行命令; 出错时把 SQL 记入错误日志再抛出
        /// </summary>
        public static int ExecuteNonQueryForLog(DbCommand cmd)
        {
            try
            {
                return cmd.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                Log.Instance.SaveLog("ExecuteNonQueryForLog", ex, cmd.CommandText);
                throw;
            }
        }

        public static DataSet ExecuteQueryForLog(Database db, DbCommand cmd, DbTransaction trans)
        {
            try
            {
                return trans == null ? db.ExecuteDataSet(cmd) : db.ExecuteDataSet(cmd, trans);
            }
            catch (Exception ex)
            {
                Log.Instance.SaveLog("ExecuteQueryForLog", ex, cmd.CommandText);
                throw;
            }
        }

        /// <summary>
        /// 用临时表 sourceTable(列同 dataTable)按 keyField 更新 targetTable 的同名列.
        /// insertMissing 时插入目标表中没有的行; keepWhenNull 时来源为 NULL 的值不覆盖; where 为附加条件
        /// </summary>
        public static int UpdateByDataTable(Database db, DbConnection conn, DataTable dataTable, string sourceTable, string targetTable,
            string keyField, DbTransaction trans, bool insertMissing, bool keepWhenNull, string where)
        {
            List<string> columns = dataTable.Columns.Cast<DataColumn>().Select(c => c.ColumnName)
                .Where(c => !c.Equals(keyField, StringComparison.OrdinalIgnoreCase)).ToList();
            StringBuilder sql = new StringBuilder();
            if (columns.Count > 0)
            {
                sql.AppendFormat("UPDATE A SET {0}", string.Join(", ", columns.Select(c =>
                    keepWhenNull ? string.Format("A.[{0}] = ISNULL(B.[{0}], A.[{0}])", c) : string.Format("A.[{0}] = B.[{0}]", c)))).AppendLine();
                sql.AppendFormat("FROM [{0}] A INNER JOIN {1} B ON A.[{2}] = B.[{2}]", targetTable, sourceTable, keyField).AppendLine();
                if (!string.IsNullOrWhiteSpace(where))
                    sql.AppendLine("WHERE " + where);
            }
            if (insertMissing)
            {
                string all = string.Join(", ", dataTable.Columns.Cast<DataColumn>().Select(c => "[" + c.ColumnName + "]"));
                sql.AppendFormat("INSERT INTO [{0}]({1}) SELECT {1} FROM {2} B WHERE NOT EXISTS(SELECT 1 FROM [{0}] A WHERE A.[{3}] = B.[{3}])",
                    targetTable, all, sourceTable, keyField).AppendLine();
            }
            if (sql.Length == 0)
                return 0;
            using (DbCommand cmd = db.GetSqlStringCommand(sql.ToString()))
            {
                cmd.Connection = conn;
                cmd.Transaction = trans;
                return cmd.ExecuteNonQuery();
            }
        }
    }
}
