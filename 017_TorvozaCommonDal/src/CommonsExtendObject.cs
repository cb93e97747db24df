/*
 * Offers overridable per-user counts of managed goods and buyer/seller records. The base versions
 * return null, leaving real counts to subclasses.
 */
namespace Torvoza.Common.Dal
{
    public class CommonsExtendObject
    {
        #region 右侧列表计数据统计

        /// <summary>
        /// 获取当前登录人员经管商品数量
        /// </summary>
        /// <param name="userNo">当前登录用户</param>
        /// <returns>标识数量的整数</returns>
        public virtual object GetGoodsDefinitionCountExtend(string userNo)
        {
            // Null means no subclass has supplied a goods count.
            return null;
        }

        /// <summary>
        /// 获取当前登录人员经管买卖方数量
        /// </summary>
        /// <param name="userNo">当前登录用户</param>
        /// <returns>标识数量的整数</returns>
        public virtual object GetCustomerDefinitionCountExtend(string userNo)
        {
            return null;
        }

        #endregion
    }
}
