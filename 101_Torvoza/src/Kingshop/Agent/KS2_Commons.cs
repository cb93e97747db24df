namespace Torvoza.Kingshop.Agent
{
    using Torvoza.Core;

    /// <summary>
    /// 网店公共取数 (the Kingshop server's KS2_Commons actions)
    /// </summary>
    public class KS2_Commons
    {
        /// <summary>
        /// 表 tableName 中 keyField 为 keyValue 的行的 columns 列 (列名以逗号分隔)
        /// </summary>
        public static ResultDataSet GetCustomTableColumns(string tableName, string keyField, string keyValue, string columns)
        {
            return Service.GetResultDataSet("KS2_Commons.GetCustomTableColumns", new
            {
                tableName = tableName,
                keyField = keyField,
                keyValue = keyValue,
                columns = columns
            });
        }

        /// <summary>
        /// 更新表 tableName 中 keyFields 为 keyValues 的行的 columns 列为 values (均以逗号分隔)
        /// </summary>
        public static object UpdateTableColumnValue(string tableName, string keyFields, string keyValues, string columns, string values)
        {
            return Service.GetKingshopService().KS2_CommonsUpdateTableColumnValue(tableName, keyFields, keyValues, columns, values);
        }

        /// <summary>
        /// 表 tableName 的 columnName 列中是否有 value (through the common service's IsExistsValue)
        /// </summary>
        public static bool ExistTableColumnValue(string tableName, string columnName, string value)
        {
            return Service.GetCommonService().IsExistsValue(tableName, columnName, value);
        }
    }
}
