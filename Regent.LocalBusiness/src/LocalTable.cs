using System;
using System.Collections.Generic;
using System.Data;
using Microsoft.Data.Sqlite;

namespace Regent.LocalBusiness
{
    /// <summary>
    /// 本地库中按栏位类型建立的表：读出时按库中各栏位的类型给出 DataTable，写入时补上库中没有的栏位
    /// </summary>
    internal static class LocalTable
    {
        /// <summary>
        /// 建表（已有则不动）；columns 为“栏位名 类型”，类型为 TEXT、NUMERIC、INTEGER 或 DATETIME
        /// </summary>
        internal static void Ensure(string tableName, string columns)
        {
            Common.Query(string.Format("CREATE TABLE IF NOT EXISTS [{0}] ({1})", tableName, columns));
        }

        /// <summary>
        /// 补上表中没有的栏位（“栏位名 类型”，以逗号分隔）
        /// </summary>
        internal static void AddColumns(string tableName, string columns)
        {
            List<string> existing = ColumnsOf(tableName).ConvertAll(c => c.Key.ToLowerInvariant());
            foreach (string column in columns.Split(','))
            {
                string[] parts = column.Trim().Split(' ');
                if (!existing.Contains(parts[0].ToLowerInvariant()))
                    Common.Query(string.Format("ALTER TABLE [{0}] ADD COLUMN [{1}] {2}", tableName, parts[0], parts[1]));
            }
        }

        private static Type TypeOf(string declared)
        {
            switch ((declared ?? "").ToUpperInvariant())
            {
                case "INTEGER": return typeof(int);
                case "NUMERIC": return typeof(decimal);
                case "DATETIME": return typeof(DateTime);
                default: return typeof(string);
            }
        }

        private static string Declared(Type type)
        {
            if (type == typeof(int) || type == typeof(long) || type == typeof(short) || type == typeof(bool)) return "INTEGER";
            if (type == typeof(decimal) || type == typeof(double) || type == typeof(float)) return "NUMERIC";
            if (type == typeof(DateTime)) return "DATETIME";
            return "TEXT";
        }

        private static List<KeyValuePair<string, string>> ColumnsOf(string tableName)
        {
            List<KeyValuePair<string, string>> columns = new List<KeyValuePair<string, string>>();
            foreach (DataRow row in Common.Query(string.Format("PRAGMA table_info([{0}])", tableName)).Rows)
                columns.Add(new KeyValuePair<string, string>(Convert.ToString(row["name"]), Convert.ToString(row["type"])));
            return columns;
        }

        /// <summary>
        /// 读表的行，where 为带参数的条件（可为空）
        /// </summary>
        internal static DataTable Select(string tableName, string where, params object[] nameValues)
        {
            DataTable table = new DataTable(tableName);
            foreach (KeyValuePair<string, string> column in ColumnsOf(tableName))
                table.Columns.Add(column.Key, TypeOf(column.Value));
            DataTable raw = Common.Query(string.Format("SELECT * FROM [{0}]{1}", tableName, string.IsNullOrEmpty(where) ? "" : " WHERE " + where), nameValues);
            foreach (DataRow rawRow in raw.Rows)
            {
                DataRow row = table.NewRow();
                foreach (DataColumn column in table.Columns)
                {
                    object value = rawRow[column.ColumnName];
                    if (value == null || value == DBNull.Value) continue;
                    row[column] = column.DataType == typeof(string) ? Convert.ToString(value) : Convert.ChangeType(value, column.DataType);
                }
                table.Rows.Add(row);
            }
            table.AcceptChanges();
            return table;
        }

        /// <summary>
        /// 写入表的各行；库中没有的栏位先按其类型加上
        /// </summary>
        internal static void Insert(string tableName, DataTable table)
        {
            List<string> existing = ColumnsOf(tableName).ConvertAll(c => c.Key.ToLowerInvariant());
            List<string> names = new List<string>();
            foreach (DataColumn column in table.Columns)
            {
                if (!existing.Contains(column.ColumnName.ToLowerInvariant()))
                {
                    Common.Query(string.Format("ALTER TABLE [{0}] ADD COLUMN [{1}] {2}", tableName, column.ColumnName, Declared(column.DataType)));
                    existing.Add(column.ColumnName.ToLowerInvariant());
                }
                names.Add(column.ColumnName);
            }
            foreach (DataRow row in table.Rows)
            {
                if (row.RowState == DataRowState.Deleted) continue;
                object[] nameValues = new object[names.Count * 2];
                string[] parameters = new string[names.Count];
                for (int i = 0; i < names.Count; i++)
                {
                    parameters[i] = "@p" + i;
                    nameValues[2 * i] = parameters[i];
                    nameValues[2 * i + 1] = row[i] is bool ? (object)((bool)row[i] ? 1 : 0) : row[i];
                }
                Common.Query(string.Format("INSERT INTO [{0}] ([{1}]) VALUES ({2})", tableName, string.Join("], [", names), string.Join(", ", parameters)), nameValues);
            }
        }
    }
}
