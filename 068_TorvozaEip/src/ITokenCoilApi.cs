using System;
using System.Collections.Generic;

using Torvoza.Core;

namespace Torvoza.Eip
{
    /// <summary>
    /// 代用券接口
    /// </summary>
    public interface ITokenCoilApi
    {
        /// <summary>
        /// 代用券编号
        /// </summary>
        string TokenCoilId { get; set; }

        /// <summary>
        /// In the shown implementation, this ID selects the customer option that sets the price
        /// type of downloaded discount coupons.
        /// </summary>
        string CustomerID { get; set; }

        string VIP { get; set; }

        /// <summary>
        /// //1：使用代金券；2：使用折扣券
        /// </summary>
        int Type { get; set; }

        /// <summary>
        /// 自定义扩展接口参数
        /// </summary>
        System.Collections.Generic.Dictionary<string, object> Args { get; set; }

        /// <summary>
        /// 获取代用券信息
        /// </summary>
        /// <returns></returns>
        System.Data.DataSet GetTokenCoilByApi();

        /// <summary>
        /// 按条件查询代用券
        /// </summary>
        /// <returns></returns>
        System.Data.DataSet GetTokenCoilListByApi();

        /// <summary>
        /// 检查代用券是否可用
        /// </summary>
        /// <returns>0表示可用</returns>
        Result CheckTokenCoilByApi();

        /// <summary>
        /// 撤回核销
        /// </summary>
        /// <returns></returns>
        Result RollBackCouponByApi();
    }
}
