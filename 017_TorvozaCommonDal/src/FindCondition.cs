/*
 * Holds one search mapping (column name, parameter DbType and SQL operator) that FindHelper stores
 * per condition ID and reads when it builds WHERE clauses.
 */
using System.Data;

namespace Torvoza.Common.Dal
{
    public class FindCondition
    {
        public string FieldName { get; set; }
        public DbType DbType { get; set; }
        public string OperatorCode { get; set; }

        public FindCondition(string fieldName, DbType dbType, string operatorCode)
        {
            FieldName = fieldName;
            DbType = dbType;
            OperatorCode = operatorCode;
        }
    }
}
