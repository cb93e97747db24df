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
        /// 表 tableName 的 columnName 列是否有值 value
        /// </summary>
        public static bool ExistTableColumnValue(string tableName, string columnName, string value)
        {
            return Service.GetCommonService().IsExistsValue(tableName, columnName, value);
        }

        /// <summary>
        /// 表 tableName 中 keyFields 列 (逗号分隔) 为 keyValues 的行, 其 columns 列改为 values (均以逗号分隔)
        /// </summary>
        public static Result UpdateTableColumnValue(string tableName, string keyFields, string keyValues, string columns, string values)
        {
            return Service.GetResult("KS2_Commons.UpdateTableColumnValue", new
            {
                tableName = tableName,
                keyFields = keyFields,
                keyValues = keyValues,
                columns = columns,
                values = values
            });
        }
    }
}
