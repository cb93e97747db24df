using System.Collections.Generic;
using System.Data;

namespace Torvoza.Core
{
    /// <summary>
    /// 数据行与字典的扩展写法
    /// </summary>
    public static class CollectionExtensions
    {
        /// <summary>
        /// 行放入同结构的新表(保留行状态); 没有行时为 null
        /// </summary>
        public static DataTable DataRowsToDataTable(this DataRow[] rows)
        {
            if (rows == null || rows.Length == 0) return null;
            DataTable table = rows[0].Table.Clone();
            foreach (DataRow row in rows) table.ImportRow(row);
            return table;
        }

        /// <summary>
        /// 键的值; 没有该键时为 defaultValue
        /// </summary>
        public static TValue GetDicValue<TKey, TValue>(this IDictionary<TKey, TValue> dictionary, TKey key, TValue defaultValue)
        {
            TValue value;
            return dictionary.TryGetValue(key, out value) ? value : defaultValue;
        }
    }
}
