using System.Data;

namespace Regent.LocalBusiness
{
    /// <summary>
    /// 本地库的用户店铺权限（RightCust：用户、店铺、可改 Edit）
    /// </summary>
    public class RightBusiness
    {
        /// <summary>
        /// 用户可改资料的店铺；没有行即无此权限
        /// </summary>
        public DataTable GetRightCustEdit(string userNo)
        {
            LocalTable.Ensure("RightCust", "UserNo TEXT, Customer_ID TEXT, Edit INTEGER, PRIMARY KEY (UserNo, Customer_ID)");
            return LocalTable.Select("RightCust", "UserNo = @UserNo AND IFNULL(Edit, 0) = 1", "@UserNo", userNo);
        }
    }
}
