/*
 * Two wrappers for delivery-scale settings, both going to Service under
 * KS2_ShopOnlineDeliveryScale name strings. The query uses GetResultDataSetZip and the save uses
 * GetResult.
 */
namespace Torvoza.Kingshop.Agent 
{ 
    using System.Data;
    using Torvoza.Common.Dal;
    using Torvoza.Core;
 
    public class KS2_ShopOnlineDeliveryScale
    {
        
        /// <summary>
        /// 查询发货比例
        /// </summary>
        public static ResultDataSet GetShopOnlineDeliveryScale(DataSet dsFindCondition)
        {
            // The query goes through the Zip variant of the Service call, unlike the plain
            // GetResultDataSet used by the other query wrappers.
            return Service.GetResultDataSetZip("KS2_ShopOnlineDeliveryScale.GetShopOnlineDeliveryScale", new { dsFindCondition = dsFindCondition });
        }
        
        /// <summary>
        /// 保存
        /// </summary>
        public static Result SaveShopOnlineDeliveryScale(DataSet dsSave)
        {
            return Service.GetResult("KS2_ShopOnlineDeliveryScale.SaveShopOnlineDeliveryScale", new 
		    {
                dsSave = dsSave
            });
        }
    }
}
