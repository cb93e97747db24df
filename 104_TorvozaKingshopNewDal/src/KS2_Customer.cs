using System.Data;
using System.Data.Common;
using Microsoft.Practices.EnterpriseLibrary.Data;
using Torvoza.Core;

namespace Torvoza.Kingshop.NewDal
{
    /// <summary>
    /// 网店订单的客户(渠道)权限
    /// </summary>
    public class KS2_Customer
    {
        /// <summary>
        /// 用户有权限的客户放入新临时表(列 Customer_ID), 返回表名
        /// </summary>
        public string GetRightCustomer(string userNo, DbConnection conn)
        {
            Database db = DatabaseService.NewDatabase();
            string tableName = DatabaseService.NewTempTableName();
            DbCommand cmd = db.GetSqlStringCommand(
                "SELECT A.Customer_ID INTO " + tableName + " FROM Customer A\n" +
                "WHERE EXISTS(SELECT 1 FROM RightCust R WHERE R.UserNo = @UserNo AND (R.Customer_ID = A.Customer_ID OR R.Customer_ID = '全部'))");
            db.AddInParameter(cmd, "UserNo", DbType.AnsiString, userNo);
            cmd.Connection = conn;
            cmd.ExecuteNonQuery();
            return tableName;
        }
    }
}
