using System;
using System.Data;
using System.Linq;

namespace Torvoza.DataTableEx
{
    public static partial class Table
    {
        /// <summary>符合条件的第一行; 没有时为 null</summary>
        public static DataRow FirstRow(this DataTable table, Func<DataRow, bool> predicate)
        {
            return table == null ? null : table.Rows.Cast<DataRow>().FirstOrDefault(predicate);
        }
    }

    /// <summary>
    /// 数据行取值
    /// </summary>
    public static class Row
    {
        /// <summary>把 source 的指定列的值抄到 target 的同名列</summary>
        public static void CopyTo(DataRow target, DataRow source, params string[] columnNames)
        {
            foreach (string column in columnNames)
                target[column] = source[column];
        }
    }
}
