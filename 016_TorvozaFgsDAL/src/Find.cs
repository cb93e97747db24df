using System;
using System.Data;
using Torvoza.Core;

namespace Torvoza.Fgs.DAL
{
    /// <summary>
    /// 查询条件表(列 ID, Data)的取值
    /// </summary>
    public static class Find
    {
        private static DataRow GetRow(DataTable condition, string id)
        {
            if (condition == null || !condition.Columns.Contains("ID")) return null;
            foreach (DataRow row in condition.Rows)
            {
                if (row.RowState != DataRowState.Deleted && string.Equals(ConvertService.ConvertToString(row["ID"]).Trim(), id, StringComparison.OrdinalIgnoreCase))
                    return row;
            }
            return null;
        }

        /// <summary>
        /// 条件中是否有该项且其值不为空
        /// </summary>
        public static bool IsContainValue(DataTable condition, string id)
        {
            DataRow row = GetRow(condition, id);
            return row != null && ConvertService.ConvertToString(row["Data"]).Trim().Length > 0;
        }

        /// <summary>
        /// 有值时转换为 value 的类型写入 value, 返回是否取到
        /// </summary>
        public static bool GetValue<T>(DataTable condition, string id, ref T value)
        {
            if (!IsContainValue(condition, id)) return false;
            object data = GetRow(condition, id)["Data"];
            Type type = typeof(T);
            object result;
            if (type == typeof(string)) result = ConvertService.ConvertToString(data).Trim();
            else if (type == typeof(bool)) result = ConvertService.ConvertToBool(data);
            else if (type == typeof(int)) result = ConvertService.ConvertToInt(data);
            else if (type == typeof(decimal)) result = ConvertService.ConvertToDecimal(data);
            else if (type == typeof(DateTime)) result = ConvertService.ConvertToDateTime(data);
            else result = System.Convert.ChangeType(data, type);
            value = (T)result;
            return true;
        }

        public static bool GetValue(DataTable condition, string id, out int value)
        {
            value = 0;
            return GetValue<int>(condition, id, ref value);
        }
    }
}
