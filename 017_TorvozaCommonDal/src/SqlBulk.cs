/*
 * Creates an empty server table shaped like a DataTable, bulk-loads the table's rows into it and
 * returns the new table's name. DataTableToSqlTmpTable builds a SELECT of typed NULL columns with
 * INTO and WHERE 1 = 2 and runs it on the caller's connection and optional transaction. It then
 * passes a renamed copy of the rows to SqlBulkCopyToTable. The shorter overloads pass null for the
 * transaction or the column-length list. The command runs directly on conn, so conn must already
 * be open, and it must be a SqlConnection for the bulk copy.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Data.Common;
using Torvoza.Core;
using Microsoft.Practices.EnterpriseLibrary.Data;
using System.Data.SqlClient;
using System.Data;

namespace Torvoza.Common.Dal
{
    public class ColumnsThatNeedToBeLengthend
    {
        public string ColumnName { get; set; }
        /// <summary>
        /// Length for the varchar column; -1 yields varchar(MAX).
        /// </summary>
        public int ColumnLength { get; set; }
    }

    public class SqlBulk
    {
        /// <summary>
        /// 将指定DataTable数据批量导入到数据临时表中
        /// </summary>
        /// <param name="dt"></param>
        public static string DataTableToSqlTmpTable(Database db, DbConnection conn, DataTable dt)
        {
            return DataTableToSqlTmpTable(db, conn, null, dt,null);
        }

        /// <summary>
        /// 将指定DataTable数据批量导入到数据临时表中
        /// </summary>
        /// <param name="conn"></param>
        /// <param name="trans"></param>
        /// <param name="dt"></param>
        public static string DataTableToSqlTmpTable(Database db, DbConnection conn, DbTransaction trans, DataTable dt)
        {
            return DataTableToSqlTmpTable(db, conn, trans, dt, null);
        }

        /// <summary>
        /// 将指定DataTable数据批量导入到数据临时表中
        /// </summary>
        /// <param name="conn"></param>
        /// <param name="trans"></param>
        /// <param name="dt"></param>
        public static string DataTableToSqlTmpTable(Database db, DbConnection conn, DbTransaction trans, DataTable dt,List<ColumnsThatNeedToBeLengthend> columnsThatNeedToBeLengthend)
        {
            ColumnsThatNeedToBeLengthend columnLengthend = null;
            // The name comes from DatabaseService and is used both for the INTO target and as the
            // bulk-copy destination.
            String sqlTableName = DatabaseService.NewTempTableName();

            System.Text.StringBuilder sql = new System.Text.StringBuilder();

            string sColumnName = string.Empty;
            Type dataType = null;


            // Each column becomes CONVERT(type, null) [name], so SELECT INTO can fix the column
            // types without copying any rows.
            sql.Append("SELECT ");

            for (int i = 0; i < dt.Columns.Count; i++)
            {
                if (i > 0) sql.Append(", ");

                dataType = dt.Columns[i].DataType;
                sColumnName = dt.Columns[i].ColumnName;
                // Doubling ] keeps the name valid inside brackets: a column a]b becomes [a]]b].
                string quotedColumnName = sColumnName.Replace("]", "]]");

                if (dataType == typeof(bool))
                {
                    sql.AppendFormat("CONVERT(bit, null) [{0}]", quotedColumnName);
                }
                else if (dataType == typeof(decimal) || dt.Columns[i].DataType == typeof(double))
                {
                    sql.AppendFormat("CONVERT(decimal(18, 4), null) [{0}]", quotedColumnName);
                }
                else if (dataType == typeof(int))
                {
                    sql.AppendFormat("CONVERT(int, null) [{0}]", quotedColumnName);
                }
                else if (dataType == typeof(DateTime))
                {
                    sql.AppendFormat("CONVERT(DateTime, null) [{0}]", quotedColumnName);
                }
                else if (dataType == typeof(Guid))
                {
                    sql.AppendFormat("CONVERT(uniqueidentifier, null) [{0}]", quotedColumnName);
                }
                else
                {
                    // Only types not matched above reach here, strings included. The override list
                    // is searched case-insensitively and the first match wins: a length of 50
                    // gives varchar(50).
                    if (columnsThatNeedToBeLengthend != null &&
                        (columnLengthend =
                        columnsThatNeedToBeLengthend.FirstOrDefault(
                        a => sColumnName.Equals(a.ColumnName, StringComparison.OrdinalIgnoreCase)))
                        != null)
                    {
                        sql.Append(
                            "CONVERT(varchar(" +
                            (columnLengthend.ColumnLength == -1 ? "MAX" : string.Format("{0}", columnLengthend.ColumnLength))
                            + "), null) [" + quotedColumnName + "]"
                        );
                    }
                    else
                    {
                        // Columns with no override default to varchar(1000).
                        sql.AppendFormat("CONVERT(varchar(1000), null) [{0}]", quotedColumnName);
                    }
                }

            }

            sql.AppendLine();
            sql.AppendFormat(" INTO {0}", sqlTableName);
            // This condition is never true, so the statement creates the table with the listed
            // columns and no rows.
            sql.AppendLine(" WHERE 1 = 2");

            using (DbCommand cmd = db.GetSqlStringCommand(sql.ToString()))
            {
                cmd.Connection = conn;

                // Setting the command's transaction lets it run on a connection that already has
                // one open.
                if (trans != null)
                {
                    cmd.Transaction = trans;
                }

                cmd.ExecuteNonQuery();
            }

            // The copy is renamed rather than the caller's table, because SqlBulkCopyToTable reads
            // TableName as its destination.
            DataTable temp = dt.Copy();
            temp.TableName = sqlTableName;

            SqlBulkCopyToTable(conn, trans, temp);

            return sqlTableName;
        }

        /// <summary>
        /// 将指定DataTable数据批量导入到数据临时表中
        /// </summary>
        /// <param name="conn"></param>
        /// <param name="trans"></param>
        /// <param name="dt"></param>
        public static void SqlBulkCopyToTable(DbConnection conn, DbTransaction trans, DataTable dt)
        {
            // The as cast yields null both for a null conn and for a non-SQL Server connection,
            // and either case throws here.
            SqlConnection sqlConn = conn as SqlConnection;

            if (sqlConn == null)
            {
                throw new ArgumentException("不是指定类型的DbConnection，或者conn为空。", "conn");
            }

            // A null trans stays null after the cast, so the copy runs outside any transaction. A
            // transaction of another type makes the cast throw.
            using (SqlBulkCopy sqlbulkcopy = new SqlBulkCopy(sqlConn,
                                    SqlBulkCopyOptions.Default, (SqlTransaction)trans))
            {
                sqlbulkcopy.DestinationTableName = dt.TableName;
                // Rows are sent 500 per batch, and the timeout is 1200 seconds.
                sqlbulkcopy.BatchSize = 500;
                sqlbulkcopy.BulkCopyTimeout = 20 * 60; //20分钟

                foreach (System.Data.DataColumn col in dt.Columns)
                {
                    // Mapping columns by name rather than position lets column order differ, but
                    // each name must exist in the destination table.
                    sqlbulkcopy.ColumnMappings.Add(col.ColumnName, col.ColumnName);
                }

                sqlbulkcopy.WriteToServer(dt);
            }
        }

        public static void SqlBulkCopyToTable(DbConnection conn, DataTable dt)
        {
            // Runs the copy without a transaction.
            SqlBulkCopyToTable(conn, null, dt);
        }
    }
}
