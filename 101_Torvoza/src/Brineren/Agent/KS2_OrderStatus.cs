/*
 * Platform order statuses are read, either all at once or for one platform, as DataSets
 * decompressed from the service's byte replies.
 */
using System.Data;
using Torvoza.Core;

namespace Torvoza.Brineren.Agent
{
    /// <summary>
    /// 获取平台订单状态
    /// </summary>
    public class KS2_OrderStatus
    {
        /// <summary>
        /// 获取平台订单状态
        /// </summary>
        public static DataSet Select()
        {
            var data1 = Kingshop.Agent.Service.GetKingshopService().KS2_OrderStatusSelect();

            return ZipService.Decompress2DataSet(data1);
        }

        /// <summary>
        /// 获取平台订单状态
        /// </summary>
        public static DataSet SelectByPlatformID(int platformID)
        {
            // platformID is sent as an int, and the filtering by platform happens in the service.
            var data1 = Kingshop.Agent.Service.GetKingshopService().KS2_OrderStatusSelectByPlatformID(platformID);

            return ZipService.Decompress2DataSet(data1);
        }
        
    }
}
