 using System.Collections.Generic;
   using System.Data;
   using Microsoft.Practices.EnterpriseLibrary.Data;

namespace Torvoza.Fgs.DAL
{
    /// <summary>
    /// 实现IGetPriceForShopMove接口
    /// </summary>
    public interface IGetPriceForShopMove
    {
        /// <summary>
        /// 获取     
        /// </summary>
        /// <param name="args">输出参数</param>
        DataSet GetPriceForShopMove(string tinShop, string toutShop, string goods_no, DataTable dtGoods, Dictionary<string, object> args);

    }
}
