/*
 * Delivery steps for retail orders are forwarded to the service: finding orders for a user,
 * queueing sortings for delivery, calling the logistics API, updating weights, checking stock and
 * refunds, and the store collect query and consume. Find, AddDelivery, CallAPI and UpdateHeavy use
 * typed operations with ZipService conversion. The rest pass an operation name and an anonymous
 * argument object to GetDataTableZip, GetResultDataSetZip, GetResultString or GetResult.
 */
using System.Data;
using Torvoza.Core;
using Torvoza.Common.Dal;

namespace Torvoza.Brineren.Agent
{
    /// <summary>
    /// 发货管理
    /// </summary>
    public class KS2_RetailOrderDelivery
    {
        public static DataSet Find(DataSet dsCondition, string UserNo)
        {
            var data1 = ZipService.CompressFromDataSet(dsCondition);

            var data2 = Kingshop.Agent.Service.GetKingshopService().KS2_RetailOrderDeliveryFind(data1, UserNo);

            return ZipService.Decompress2DataSet(data2);
        }
        /// <summary>
        /// 加入发货队列
        /// </summary>
        public static string AddDelivery(DataSet dsSortingID, string Operator)
        {
            // The sorting IDs go compressed with the operator as a plain string, and the string
            // reply is returned as is.
            var data1 = ZipService.CompressFromDataSet(dsSortingID);

            return Kingshop.Agent.Service.GetKingshopService().KS2_RetailOrderDeliveryAddDelivery(data1, Operator);
        }
        /// <summary>
        /// 调用物流平台
        /// </summary>
        public static DataSet CallAPI(DataSet dsRetailOrderID)
        {
            // The order IDs go compressed, and the service's reply is returned after
            // decompression.
            var data1 = ZipService.CompressFromDataSet(dsRetailOrderID);

            var data2 = Kingshop.Agent.Service.GetKingshopService().KS2_RetailOrderDeliveryCallAPI(data1);

            return ZipService.Decompress2DataSet(data2);
        }

        /// <summary>
        /// 订单修改物流重量
        /// </summary>
        /// <param name="dsRetailOrderID">订单ID</param>
        public static void UpdateHeavy(DataSet dsRetailOrderID)
        {
            // Nothing is returned to the caller.
            var data1 = ZipService.CompressFromDataSet(dsRetailOrderID);

            Kingshop.Agent.Service.GetKingshopService().KS2_RetailOrderDeliveryUpdateHeavy(data1);
        }

        /// <summary>
        /// 获取库存检查错误
        /// </summary>
        public static ResultDataTable GetCheckStockResult(DataSet dsSortingID)
        {
 
            // dsSortingID, the same input as AddDelivery takes, is wrapped in the anonymous
            // object, and the reply comes back as a ResultDataTable.
            return Kingshop.Agent.Service.GetDataTableZip("KS2_RetailOrderDelivery.GetCheckStockResult", new { dsSortingID });
        }
        
        /// <summary>
        /// 发货前检查发货订单中是否包含退款订单
        /// </summary>
        public static ResultDataSet CheckRefundOrdersBeforeDelivery(DataSet dsRetailOrderID)
        {

            // The reply stays wrapped in a ResultDataSet instead of being unpacked to a bare
            // DataSet.
            return Kingshop.Agent.Service.GetResultDataSetZip("KS2_RetailOrderDelivery.CheckRefundOrdersBeforeDelivery", new { dsRetailOrderID });
        }

        /// <summary>
        /// 门店查询
        /// </summary>
        public static ResultString StoreCollectQuery(string KSCustomer_ID, string Code)
        {
            return Kingshop.Agent.Service.GetResultString("KS2_RetailOrderDelivery.StoreCollectQuery", new { KSCustomer_ID, Code });
        }

        /// <summary>
        /// 门店核销
        /// </summary>
        public static Result StoreCollectConsume(string KSCustomer_ID, string Code, string EOrderID, string UserNo)
        {
            // All four values are plain strings, named after the parameters in the anonymous
            // object.
            return Kingshop.Agent.Service.GetResult("KS2_RetailOrderDelivery.StoreCollectConsume", new { KSCustomer_ID, Code, EOrderID, UserNo });
        }

    }
}
