/*
 * Reads the import field definitions for one module and returns them in a DataSet whose first
 * table is renamed FieldsTable.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Text;
using Microsoft.Practices.EnterpriseLibrary.Data;
using Torvoza.Core;

namespace Torvoza.Fgs.DAL
{
    public partial class ImportData
    {
        // 2.1 按模块取得可导入数据库字段列表
        public static DataSet GetImportFields(String ModuleID)
        {
            // SQL句
            StringBuilder strSQL = new StringBuilder();

            //实例化数据库并且取得连接字符串
            Database db = DatabaseService.NewDatabase();
            //清空sql语句
            strSQL.Clear();
            //添加sql语句
            strSQL.AppendLine("SELECT A.ModuleID,A.FieldID,A.FieldName,A.AllowEmpty,A.DataType,A.Remark");
            strSQL.AppendLine("     FROM ModuleImportFields A");
            // The module ID is bound as a parameter rather than concatenated into the SQL text.
            strSQL.AppendLine("WHERE A.ModuleID = @ModuleID");
            // Sorting by OrderIndex returns the fields in their configured sequence, so callers
            // can rely on row order.
            strSQL.AppendLine("ORDER BY A.OrderIndex ASC ");
            //将查询字符串放进查询命令对象
            DbCommand dbCmd = db.GetSqlStringCommand(strSQL.ToString());
            //传入参数
            db.AddInParameter(dbCmd, "ModuleID", DbType.AnsiString, ModuleID);

            //返回结果集
            DataSet ds = db.ExecuteDataSet(dbCmd);
            // Renaming the table from the adapter's default lets callers look it up by the name
            // FieldsTable.
            ds.Tables[0].TableName = "FieldsTable";
            return ds;
        }
    }
}
