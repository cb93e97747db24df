using System.Data;
using System.Threading.Tasks;
using Torvoza.Core;

namespace Torvoza.Kingshop.Agent
{
    /// <summary>
    /// 零售订单: the Kingshop callers' name of the retail order agent, whose calls the Brineren
    /// agent's KS2_RetailOrder holds, with the order form's own.
    /// </summary>
    public class KS2_RetailOrder : Torvoza.Brineren.Agent.KS2_RetailOrder
    {
        /// <summary>
        /// 订单主表与货品 (the tables the form shows first); a copy (isCopy) leaves out what a copy does not carry
        /// </summary>
        public static ResultDataSet SelectByIDOptimize(string retailOrderID, bool isCopy)
        {
            return Service.GetResultDataSet("KS2_RetailOrder.SelectByIDOptimize", new { retailOrderID, isCopy });
        }

        /// <summary>
        /// 订单的其余从表 (日志、备注、关联单据 ...), loaded after the form shows
        /// </summary>
        public static ResultDataSet SelectDetailOther(string retailOrderID)
        {
            return Service.GetResultDataSet("KS2_RetailOrder.SelectDetailOther", new { retailOrderID });
        }

        /// <summary>
        /// 删除订单: Code 0 已处理, 1 and 3 refused, others deleted
        /// </summary>
        public static Result DeleteByIDWithReturnCode(string retailOrderID, string userNo)
        {
            return Service.GetResult("KS2_RetailOrder.DeleteByIDWithReturnCode", new { retailOrderID, userNo });
        }

        /// <summary>
        /// 拼多多虚拟号校验: a negative Code refuses the mobile for the order
        /// </summary>
        public static Result PddVirtualNumberCheck(string ksCustomerID, string eOrderID, string mobile, string extension)
        {
            return Service.GetResult("KS2_RetailOrder.PddVirtualNumberCheck", new { ksCustomerID, eOrderID, mobile, extension });
        }
    }

    /// <summary>网店参数: the Brineren agent's KS2_OptionsProcess under the Kingshop callers' name</summary>
    public class KS2_OptionsProcess : Torvoza.Brineren.Agent.KS2_OptionsProcess
    {
    }

    /// <summary>发货: the Brineren agent's KS2_RetailOrderDelivery under the Kingshop callers' name</summary>
    public class KS2_RetailOrderDelivery : Torvoza.Brineren.Agent.KS2_RetailOrderDelivery
    {
        /// <summary>
        /// 线下退款状态: the orders of the data set that have a refund (table 0, RetailOrderID)
        /// </summary>
        public static Task<DataSet> CheckOfflineRefunseStatus(DataSet dsRetailOrder)
        {
            return Task.Run(() => Service.GetResultDataSet("KS2_RetailOrderDelivery.CheckOfflineRefunseStatus", new { dsRetailOrder }).Result);
        }
    }

    /// <summary>换货</summary>
    public class KS2_RetailExchange
    {
        /// <summary>
        /// 未收退货: those of the orders (RetailOrderID) that have a return not yet received
        /// </summary>
        public static DataTable CheckRetailExchangeExistsSortingForBatch(DataTable dtRetailOrderID)
        {
            return Service.GetDataTable("KS2_RetailExchange.CheckRetailExchangeExistsSortingForBatch", new { dtRetailOrderID }).Result;
        }
    }
}
