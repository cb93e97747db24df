using System.Data;
using Torvoza.Core;
using RegentZip;

namespace Torvoza.Integrated.Agent
{
    /// <summary>
    /// Market activity delegates to the point-of-sale agent.
    /// </summary>
    public class MarketActivity
    {
        /// <summary>
        /// 保存市场活动资料
        /// </summary>
        /// <param name="ds">市场活动资料</param>
        /// <param name="isModify">是否修改</param>
        /// <param name="marketActivityID">市场活动ID</param>
        /// <param name="userNo">用户编号</param>
        /// <returns>市场活动编号</returns>
        public static string Save(DataSet ds, bool isModify, string marketActivityID, string userNo)
        {
            // Returns the activity number; isModify chooses update or insert.
            return Torvoza.Pos.Agent.MarketActivity.Save(ds, isModify, marketActivityID, userNo);
        }

        /// <summary>
        /// 按市场活动ID查询市场活动信息
        /// </summary>
        /// <param name="marketActivityID">市场活动ID</param>
        /// <returns>市场活动信息的数据集</returns>
        public static DataSet SelectByID(string marketActivityID)
        {
            // Lookup by activity id.
            return Torvoza.Pos.Agent.MarketActivity.SelectByID(marketActivityID);
        }

        /// <summary>
        /// 查询市场活动
        /// </summary>
        /// <param name="dsFindCondition">查询条件</param>
        /// <returns>市场活动的数据集</returns>
        public static DataSet Find(DataSet dsFindCondition)
        {
            // The condition set goes through unchanged.
            return Torvoza.Pos.Agent.MarketActivity.Find(dsFindCondition);
        }

        /// <summary>
        /// 按市场活动ID删除市场活动
        /// </summary>
        /// <param name="marketActivityID">市场活动ID</param>
        /// <param name="userNo">用户编号</param>
        /// <returns>返回值说明（＝0：失败，＞0：除未审核通过的单据张数外其它单据的总数）</returns>
        public static int DeleteByID(string marketActivityID, string userNo)
        {
            // Zero means failure; above zero is the count of bills other than unapproved ones.
            return Torvoza.Pos.Agent.MarketActivity.DeleteByID(marketActivityID, userNo);
        }
    }
}
