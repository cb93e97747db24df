using System.Data;

namespace Torvoza.DataTableEx
{
    /// <summary>
    /// 数据表取行
    /// </summary>
    public static partial class Table
    {
        /// <summary>
        /// 符合筛选条件(DataTable.Select 的写法)的第一行; 没有时为 null
        /// </summary>
        public static DataRow FirstRow(this DataTable table, string filter)
        {
            if (table == null) return null;
            DataRow[] rows = table.Select(filter);
            return rows.Length == 0 ? null : rows[0];
        }
    }
}
