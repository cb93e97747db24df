using System.Data;
using System.Data.Common;
using Microsoft.Practices.EnterpriseLibrary.Data;
using Torvoza.Common.Dal;
using Torvoza.Core;

namespace Torvoza.Eip.DAL.Controls
{
    /// <summary>
    /// 查询条件控件的条件临时表: 条件数据集中所选的资料(表 tableName 的 idField 列), 再按用户权限表限定.
    /// 用户取自条件表(第一个表, 列 ID, Data)中 ID 为 __UserNo 的行. 无所选资料且不需按权限限定时返回空串(不过滤)
    /// </summary>
    internal static class ConditionTable
    {
        internal static string Build(Database db, DbConnection conn, DataSet dsCondition, string tableName, string idField,
            string sourceTable, string rightField, string rightTable, bool useRight)
        {
            DataTable selected = dsCondition != null && dsCondition.Tables.Contains(tableName) && dsCondition.Tables[tableName].Columns.Contains(idField)
                ? dsCondition.Tables[tableName] : null;
            // The selection dialogs send the chosen rows as the multi-select table of their condition (QueryManager).
            if (selected == null && dsCondition != null && dsCondition.Tables.Contains(tableName))
                selected = new Torvoza.Common.QueryManager(dsCondition, tableName).GetSelectDataByID(idField);
            if (selected != null && !selected.Columns.Contains(idField)) selected = null;
            bool hasSelection = selected != null && selected.Rows.Count > 0;
            string userNo = GetUserNo(dsCondition);
            bool restrict = useRight && !string.IsNullOrEmpty(userNo) && !HasAllRight(db, conn, rightTable, rightField, userNo);
            if (!hasSelection && !restrict)
                return string.Empty;

            string resultTable = DatabaseService.NewTempTableName();
            DbCommand cmd = db.GetSqlStringCommand(string.Empty);
            cmd.Connection = conn;
            string sql = string.Format("SELECT DISTINCT A.[{0}] INTO {1} FROM [{2}] A WHERE 1 = 1", idField, resultTable, sourceTable);
            if (hasSelection)
            {
                string selectedTable = SqlBulk.DataTableToSqlTmpTable(db, conn, selected.DefaultView.ToTable(true, idField));
                sql += string.Format(" AND EXISTS(SELECT 1 FROM [{0}] S WHERE S.[{1}] = A.[{1}])", selectedTable, idField);
            }
            if (restrict)
            {
                sql += string.Format(" AND EXISTS(SELECT 1 FROM [{0}] R WHERE R.UserNo = @UserNo AND R.[{1}] = A.[{1}])", rightTable, rightField);
                db.AddInParameter(cmd, "UserNo", DbType.AnsiString, userNo);
            }
            cmd.CommandText = sql;
            cmd.ExecuteNonQuery();
            return resultTable;
        }

        private static string GetUserNo(DataSet dsCondition)
        {
            if (dsCondition == null || dsCondition.Tables.Count == 0 || !dsCondition.Tables[0].Columns.Contains("ID") || !dsCondition.Tables[0].Columns.Contains("Data"))
                return string.Empty;
            DataRow[] rows = dsCondition.Tables[0].Select("ID = '__UserNo'");
            return rows.Length == 0 ? string.Empty : ConvertService.ConvertToString(rows[0]["Data"]).Trim();
        }

        /// <summary>
        /// 权限表中有该用户的"全部"行
        /// </summary>
        private static bool HasAllRight(Database db, DbConnection conn, string rightTable, string rightField, string userNo)
        {
            DbCommand cmd = db.GetSqlStringCommand(string.Format("SELECT COUNT(1) FROM [{0}] WHERE UserNo = @UserNo AND [{1}] = @All", rightTable, rightField));
            db.AddInParameter(cmd, "UserNo", DbType.AnsiString, userNo);
            db.AddInParameter(cmd, "All", DbType.String, "全部");
            cmd.Connection = conn;
            return ConvertService.ConvertToInt(cmd.ExecuteScalar()) > 0;
        }
    }
}
