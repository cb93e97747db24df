/*
 * Extension hook with a settable Form and two virtual sorting callbacks that take a keyed data
 * dictionary; the base versions ignore the data and return null, so a subclass overrides only the
 * callbacks it needs.
 */
using System.Collections.Generic;
using System.Windows.Forms;

namespace Torvoza.Kingshop.OrdersProcess.Interface
{
    /// <summary>
    /// 三方扩展接口
    /// </summary>
    public class KingshopExtendObject
    {
        public virtual Form Form { get; set; }

        /// <summary>
        /// 自定义排序规则
        /// </summary>
        public virtual object PlatformStockSortingMode(Dictionary<string, object> data)
        {
            return null;
        }
        /// <summary>
        /// 自定义订单排序
        /// </summary>
        public virtual object GlobalStockSortingMode(Dictionary<string, object> data)
        {
            return null;
        }
    }  
}
