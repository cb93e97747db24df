using System;
using System.Data;
using System.Data.Common;
using Microsoft.Practices.EnterpriseLibrary.Data;
using Microsoft.Practices.EnterpriseLibrary.Data.Sql;
using Torvoza.Common.Dal;

namespace Torvoza.Core
{
    /// <summary>
    /// 服务端数据访问: 数据库实例与临时表
    /// </summary>
    public static class DatabaseService
    {
        /// <summary>
        /// 业务库(连接集 InformationSystem)
        /// </summary>
        public static Database NewDatabase()
        {
            return new SqlDatabase(CommonService.GetConnectionString("InformationSystem"));
        }

        public static Database NewDatabase(bool usingPt)
        {
            return usingPt ? NewPtDatabase() : NewDatabase();
        }

        /// <summary>
        /// 同一服务器上的 PT 库
        /// </summary>
        public static Database NewPtDatabase()
        {
            return new SqlDatabase(CommonService.GetPtConnectionString(CommonService.GetConnectionString("InformationSystem")));
        }

        /// <summary>
        /// 新的全局临时表名(## 开头, 唯一): 建表的连接开着时, 同一服务的其他连接也能读到
        /// </summary>
        public static string NewTempTableName()
        {
            return "##T" + Guid.NewGuid().ToString("N");
        }

        public static string DataTableToSqlTmpTable(Database db, DbConnection conn, DataTable dt)
        {
            return SqlBulk.DataTableToSqlTmpTable(db, conn, dt);
        }

        public static string DataTableToSqlTmpTable(Database db, DbConnection conn, DbTransaction trans, DataTable dt)
        {
            return SqlBulk.DataTableToSqlTmpTable(db, conn, trans, dt);
        }

        /// <summary>
        /// 将 DataTable 导入到指定名称的临时表
        /// </summary>
        public static void DataTableToSqlTmpTable(string tableName, Database db, DbConnection conn, DataTable dt)
        {
            string created = SqlBulk.DataTableToSqlTmpTable(db, conn, dt);
            using (DbCommand cmd = db.GetSqlStringCommand(string.Format("SELECT * INTO {0} FROM {1}; DROP TABLE {1}", tableName, created)))
            {
                cmd.Connection = conn;
                cmd.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// 表存在时删除(临时表在 tempdb 中查找)
        /// </summary>
        public static void DropTable(DbConnection conn, string tableName)
        {
            string name = tableName.Trim().TrimStart('[').TrimEnd(']');
            using (DbCommand cmd = conn.CreateCommand())
            {
                cmd.CommandText = "IF OBJECT_ID(@Name) IS NOT NULL DROP TABLE [" + name.Replace("]", "]]") + "]";
                DbParameter p = cmd.CreateParameter();
                p.ParameterName = "@Name";
                p.Value = name.StartsWith("#") ? "tempdb.." + name : name;
                cmd.Parameters.Add(p);
                cmd.ExecuteNonQuery();
            }
        }

        public static void CreateIndex(Database db, DbConnection conn, DbTransaction trans, string tableName, string columnName, string indexName, bool unique)
        {
            string sql = string.Format("CREATE {0}INDEX [{1}] ON {2} ([{3}])", unique ? "UNIQUE " : "", indexName, tableName, columnName);
            using (DbCommand cmd = db.GetSqlStringCommand(sql))
            {
                cmd.Connection = conn;
                cmd.Transaction = trans;
                cmd.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// 取数并带上主键信息, 结果可修改后交给保存
        /// </summary>
        public static DataSet ExecuteDataSetWithKey(DbCommand cmd)
        {
            DataSet ds = new DataSet();
            bool ownConnection = cmd.Connection == null;
            if (ownConnection)
            {
                cmd.Connection = NewDatabase().CreateConnection();
                cmd.Connection.Open();
            }
            try
            {
                using (DbDataAdapter adapter = System.Data.SqlClient.SqlClientFactory.Instance.CreateDataAdapter())
                {
                    adapter.SelectCommand = cmd;
                    adapter.MissingSchemaAction = MissingSchemaAction.AddWithKey;
                    adapter.Fill(ds);
                }
            }
            finally
            {
                if (ownConnection)
                {
                    cmd.Connection.Dispose();
                    cmd.Connection = null;
                }
            }
            return ds;
        }
    }
}
