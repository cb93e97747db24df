using System.Data;

namespace Regent.LocalBusiness
{
    /// <summary>
    /// 本地库的通用读取
    /// </summary>
    public partial class GenericBusiness
    {
        /// <summary>
        /// 读表：where 为以 AND 开头的条件，与服务端 GetTableData 的写法相同
        /// </summary>
        public static DataTable GetTableData(string tableName, string columnNames, string where)
        {
            string columns = string.IsNullOrEmpty(columnNames) ? "*" : columnNames;
            DataTable table = Common.Query(string.Format("SELECT {0} FROM [{1}] WHERE 1=1 {2}", columns, tableName, where));
            table.TableName = tableName;
            return table;
        }

        /// <summary>
        /// 本地参数（Options 的 Data），未设置时为 defaultValue
        /// </summary>
        public object GetValue(string name, object defaultValue)
        {
            object value = Common.Scalar("SELECT Data FROM Options WHERE Name = @Name", "@Name", name);
            return value == null || value == System.DBNull.Value ? defaultValue : value;
        }

        /// <summary>
        /// 写本地参数（Options 的 Data），已有则覆盖
        /// </summary>
        public void WriteGeneric(string name, string value)
        {
            Common.Scalar("INSERT OR REPLACE INTO Options (Name, Data) VALUES (@Name, @Data)", "@Name", name, "@Data", value);
        }

        /// <summary>
        /// 把表的各行写入本地库的同名表；isCreateTable 时按表的栏位先建表（已有则不动），表中没有的栏位先加上
        /// </summary>
        public void WriteTableToDB(DataTable table, string tableName, bool isCreateTable = true)
        {
            var columns = new System.Collections.Generic.List<string>();
            foreach (DataColumn column in table.Columns) columns.Add("[" + column.ColumnName + "]");
            if (isCreateTable)
                Common.Query(string.Format("CREATE TABLE IF NOT EXISTS [{0}] ({1})", tableName, string.Join(", ", columns)));
            LocalTable.Insert(tableName, table);
        }
    }
}
