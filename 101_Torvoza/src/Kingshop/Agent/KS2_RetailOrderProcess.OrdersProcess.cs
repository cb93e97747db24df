using System.Data;
using Torvoza.Core;

namespace Torvoza.Kingshop.Agent
{
    /// <summary>
    /// The order-processing form's calls, through the service's action dispatcher.
    /// </summary>
    public partial class KS2_RetailOrderProcess
    {
        /// <summary>检查订单数据 (checkType "1": before merging); the orders in error with their reason</summary>
        public static DataSet CheckRetailOrderData(DataSet dsRetailOrder, string checkType)
        {
            return Service.GetResultDataSetZip("KS2_RetailOrderProcess.CheckRetailOrderData", new { dsRetailOrder, checkType }).Result;
        }

        /// <summary>配货前检查 (type: what is checked); rows of RetailOrderID and Code (-100: the buyer asked for a refund)</summary>
        public static ResultDataSet CheckByPostSorting(DataSet dsRetailOrder, int type)
        {
            return Service.GetResultDataSetZip("KS2_RetailOrderProcess.CheckByPostSorting", new { dsRetailOrder, type });
        }

        /// <summary>修改订单关联的VIP; an empty message means success</summary>
        public static Result UpdateRetailOrderVip(DataSet dsRetailOrder, string vip)
        {
            return Service.GetResultZip("KS2_RetailOrderProcess.UpdateRetailOrderVip", new { dsRetailOrder, vip });
        }

        /// <summary>修改卖家备注 (also on the platform); Code 0 means success</summary>
        public static Result RetailOrderSellerRemarkUpdate(DataSet dsRemark, string userNo)
        {
            return Service.GetResultZip("KS2_RetailOrderProcess.RetailOrderSellerRemarkUpdate", new { dsRemark, userNo });
        }

        /// <summary>即将超过发货时限的订单</summary>
        public static DataSet GetSendLimitOrder()
        {
            return Service.GetResultDataSetZip("KS2_RetailOrderProcess.GetSendLimitOrder").Result;
        }

        /// <summary>异常订单</summary>
        public static ResultDataSet GetExceptionRetailOrder(DataSet dsCondition, string userNo)
        {
            return Service.GetResultDataSetZip("KS2_RetailOrderProcess.GetExceptionRetailOrder", new { dsCondition, userNo });
        }

        /// <summary>生成JIT出仓单 (优化)</summary>
        public static Result CreateDeliveryJITOptimization(DataSet dsSource, string ksCustomerID)
        {
            return Service.GetResultZip("KS2_RetailOrderProcess.CreateDeliveryJITOptimization", new { dsSource, ksCustomerID });
        }

        /// <summary>检查客户的信用额度; the orders over it</summary>
        public static ResultDataTable CheckLineCredit(DataTable dtRetailOrder)
        {
            return Service.GetDataTableZip("KS2_RetailOrderProcess.CheckLineCredit", new { dtRetailOrder });
        }

        /// <summary>拆分订单: the lines' SplitQuantity go to a new order; an empty text means success</summary>
        public static string Split(string retailOrderID, DataSet dsSplitGoods, string userNo)
        {
            ResultString result = Service.GetResultStringZip("KS2_RetailOrderProcess.Split", new { retailOrderID, dsSplitGoods, userNo });
            return result.Code == 0 ? "" : result.Message;
        }
    }
}
