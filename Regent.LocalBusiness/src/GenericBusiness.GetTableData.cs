using System.Data;

namespace Regent.LocalBusiness
{
    public partial class GenericBusiness
    {
        /// <summary>
        /// 读表：where 为以 AND 开头的条件，其中的值以 @名称 参数给出（nameValues 为名称、值交替）
        /// </summary>
        public static DataTable GetTableData(string tableName, string columnNames, string where, params object[] nameValues)
        {
            string columns = string.IsNullOrEmpty(columnNames) ? "*" : columnNames;
            DataTable table = Common.Query(string.Format("SELECT {0} FROM [{1}] WHERE 1=1 {2}", columns, tableName, where), nameValues);
            table.TableName = tableName;
            return table;
        }
    }
}
