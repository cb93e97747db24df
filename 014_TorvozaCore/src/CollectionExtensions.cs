using System;
using System.Collections.Generic;
using System.Data;
using System.Reflection;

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
        /// 对象列表转为表: 每个公共属性一列, 每个对象一行(null 值为 DBNull)
        /// </summary>
        public static DataTable ToDataTable<T>(this IList<T> list)
        {
            DataTable table = new DataTable(typeof(T).Name);
            PropertyInfo[] properties = typeof(T).GetProperties(BindingFlags.Public | BindingFlags.Instance);
            foreach (PropertyInfo property in properties)
                table.Columns.Add(property.Name, Nullable.GetUnderlyingType(property.PropertyType) ?? property.PropertyType);
            foreach (T item in list)
            {
                DataRow row = table.NewRow();
                foreach (PropertyInfo property in properties)
                    row[property.Name] = property.GetValue(item, null) ?? DBNull.Value;
                table.Rows.Add(row);
            }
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
