using System.Data;
using System.Data.Common;
using Microsoft.Practices.EnterpriseLibrary.Data;
using Torvoza.Core;

namespace Torvoza.Eip.DAL
{
    /// <summary>
    /// 用户的模块权限(RightAdd: UserNo, ModuleID 及各项权限列)与用户资料([Right])
    /// </summary>
    public static class Right
    {
        /// <summary>
        /// 权限项, 即 RightAdd 的列名
        /// </summary>
        public enum RightAction
        {
            Export
        }

        /// <summary>
        /// 用户对模块有任一项权限
        /// </summary>
        public static bool IsHaveRight(string userNo, string moduleID)
        {
            DataRow row = GetRightRow(userNo, moduleID);
            if (row == null) return false;
            foreach (string column in new[] { "AddNew", "Modify", "DeleteRec", "ReadRec", "Post" })
            {
                if (ConvertService.ConvertToBool(row[column])) return true;
            }
            return false;
        }

        /// <summary>
        /// 用户对模块有该项权限; 模块没有为用户设权限时取 defaultRight
        /// </summary>
        public static bool IsHaveRight(string userNo, string moduleID, RightAction action, bool defaultRight)
        {
            DataRow row = GetRightRow(userNo, moduleID);
            return row == null ? defaultRight : ConvertService.ConvertToBool(row[action.ToString()]);
        }

        /// <summary>
        /// 用户资料([Right] 表)中名为 itemName 的列值
        /// </summary>
        public static object GetRightData(string userNo, string itemName)
        {
            Database db = DatabaseService.NewDatabase();
            DbCommand cmd = db.GetSqlStringCommand(string.Format("SELECT [{0}] FROM [Right] WHERE UserNo = @UserNo", itemName.Replace("]", "]]")));
            db.AddInParameter(cmd, "UserNo", DbType.AnsiString, userNo ?? string.Empty);
            return db.ExecuteScalar(cmd);
        }

        private static DataRow GetRightRow(string userNo, string moduleID)
        {
            Database db = DatabaseService.NewDatabase();
            DbCommand cmd = db.GetSqlStringCommand("SELECT * FROM RightAdd WHERE ModuleID = @ModuleID AND UserNo = @UserNo");
            db.AddInParameter(cmd, "ModuleID", DbType.AnsiString, moduleID);
            db.AddInParameter(cmd, "UserNo", DbType.AnsiString, userNo ?? string.Empty);
            DataTable dt = db.ExecuteDataSet(cmd).Tables[0];
            return dt.Rows.Count == 0 ? null : dt.Rows[0];
        }
    }
}
