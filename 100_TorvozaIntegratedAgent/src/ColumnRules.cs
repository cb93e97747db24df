/*
 * Forwards a table name to Torvoza.Com.Agent.ColumnRules.SelectByID and returns its column-rule
 * DataSet as is.
 */
using System.Data;

namespace Torvoza.Integrated.Agent
{
    public class ColumnRules
    {
        /// <summary>
        /// 按表名查询出列名规则
        /// </summary>
        /// <param name="tableName">表名</param>
        /// <returns>列名规则的数据集</returns>
        public static DataSet SelectByID(string tableName)
        {
            return Torvoza.Com.Agent.ColumnRules.SelectByID(tableName);
        }
    }
}
