using System.Data;
using System.Data.Common;
using Microsoft.Practices.EnterpriseLibrary.Data;
using Torvoza.Core;

namespace Regent.Business
{
    /// <summary>
    /// 用户权限相关资料
    /// </summary>
    public static class RightBusiness
    {
        /// <summary>
        /// 业代用户所属的渠道([Right].ChannelID); 没有时为空串
        /// </summary>
        public static string GetChannelByUserNo(string userNo)
        {
            Database db = DatabaseService.NewDatabase();
            DbCommand cmd = db.GetSqlStringCommand("SELECT ChannelID FROM [Right] WHERE UserNo = @UserNo");
            db.AddInParameter(cmd, "UserNo", DbType.AnsiString, userNo ?? string.Empty);
            return ConvertService.ConvertToString(db.ExecuteScalar(cmd)).Trim();
        }
    }
}
