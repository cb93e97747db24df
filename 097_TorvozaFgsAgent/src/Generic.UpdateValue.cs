using System.Data;

namespace Torvoza.Fgs.Agent
{
    public partial class Generic
    {
        /// <summary>
        /// 更新一个字段的值: sets fieldName to fieldValue in the row of tableName whose whereFieldName
        /// is whereValue; the types ("string" …) name how the server compares the values. Returns the
        /// number of rows updated.
        /// </summary>
        public static int UpdataFileValueWhere(string tableName, string fieldName, object fieldValue, string fieldType, string whereFieldName, string whereValue, string whereType)
        {
            DataTable columns = new DataTable(tableName);
            columns.Columns.Add(fieldName);
            columns.Rows.Add(fieldValue);
            DataSet dsCol = new DataSet();
            dsCol.Tables.Add(columns);
            return UpdateDataTableByID(tableName, whereFieldName, whereValue, dsCol);
        }
    }
}
