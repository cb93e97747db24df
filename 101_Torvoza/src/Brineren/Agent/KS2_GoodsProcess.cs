using System.Data;
using Torvoza.Core;

namespace Torvoza.Brineren.Agent
{
    /// <summary>
    /// 功能描述:商品处理访问类
    /// 创建日期:2014/2/21 11:01:36 
    /// </summary>
    public class KS2_GoodsProcess
    {
        /// <summary>
        /// 创建时间：2014.2.21
        /// </summary>
        public static DataSet FindBarcode(DataSet dsFindCondition)
        {
            // The condition set is compressed before sending, and the reply is unpacked back into
            // a DataSet.
            var data1 = ZipService.CompressFromDataSet(dsFindCondition);


            var data2 = Kingshop.Agent.Service.GetKingshopService().KS2_GoodsProcessFindBarcode(data1);

             return ZipService.Decompress2DataSet(data2);

        }
        /// <summary>
        /// 目的：进入商品状态管理调此方法，
        /// 创建时间：2014.2.24
        /// 参数：KSCustomer_ID
        /// 返回值：DataSet类型
        /// </summary>
        public static DataSet GetOnlineGoodsByKSCustomer_ID(string KSCustomer_ID)
        {
            var data1 = Kingshop.Agent.Service.GetKingshopService().KS2_GoodsProcessGetOnlineGoodsByKSCustomer_ID(KSCustomer_ID);

            return ZipService.Decompress2DataSet(data1);

        }
        /// <summary>
        /// 目的：外部触发同步
        /// 创建时间：2014.2.26
        /// 参数：无
        /// 返回值：DataSet类型
        /// </summary>
        public static DataSet GetOnlineGoods()
        {
            // Takes no customer filter, unlike GetOnlineGoodsByKSCustomer_ID, so it covers every
            // customer's online goods.
            var data1 = Kingshop.Agent.Service.GetKingshopService().KS2_GoodsProcessGetOnlineGoods();

            return ZipService.Decompress2DataSet(data1);
        }
        /// <summary>
        /// 目的：商品状态管理界面的保存
        /// 创建时间：2014.2.19
        /// 参数：dsGoodsStatus  界面联网商品的dataset
        /// 返回值：bool类型
        /// </summary>
        public static bool SaveGoodsStatus(DataSet dsGoodsStatus)
        {
            var data1 = ZipService.CompressFromDataSet(dsGoodsStatus);


            // The bool comes straight from the service; this wrapper adds no checks of its own.
            return Kingshop.Agent.Service.GetKingshopService().KS2_GoodsProcessSaveGoodsStatus(data1);

        }
        /// <summary>
        /// 创建时间：2014.2.26
        /// 返回值：DataSet类型
        /// </summary>
        public static DataSet CheckGoodsStatusLog(DataSet dsGoodsStatusLog)
        {
            // Sends the log rows for a check and returns the service's answer as a DataSet, unlike
            // SaveGoodsStatusLog which only reports success.
            var data1 = ZipService.CompressFromDataSet(dsGoodsStatusLog);


            var data2 = Kingshop.Agent.Service.GetKingshopService().KS2_GoodsProcessCheckGoodsStatusLog(data1);

            return ZipService.Decompress2DataSet(data2);

        }
        /// <summary>
        /// 创建时间：2014.3.4
        /// 返回值：bool类型
        /// </summary>
        public static bool SaveGoodsStatusLog(DataSet dsGoodsStatusLog)
        {
            var data1 = ZipService.CompressFromDataSet(dsGoodsStatusLog);


            return Kingshop.Agent.Service.GetKingshopService().KS2_GoodsProcessSaveGoodsStatusLog(data1);
            
        }
        /// <summary>
        /// 目的：商品状态管理界面的查询
        /// 创建时间：2014.3.5
        /// 返回值：DataSet 类型
        /// </summary>
        public static DataSet FindGoodsStatusLog(DataSet dsFilter,DataSet dsGoods)
        {
            // Both sets are compressed separately and sent as two arguments; their order must
            // match the service signature. Without a goods filter none is sent.
            var data1 = ZipService.CompressFromDataSet(dsFilter);

            var data2 = dsGoods == null ? null : ZipService.CompressFromDataSet(dsGoods);

            var data3 = Kingshop.Agent.Service.GetKingshopService().KS2_GoodsProcessFindGoodsStatusLog(data1,data2);

            return ZipService.Decompress2DataSet(data3);

        }
             
        
    }
}
