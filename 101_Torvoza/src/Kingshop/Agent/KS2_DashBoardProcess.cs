/*
 * Forwards each dashboard order-count query by name to the KS2_DashBoardProcess type of the
 * KsDashBoard business layer through General.InvokeMemberResultDataSet, and returns the
 * ResultDataSet it gives back as is. The class keeps no state, so its methods are independent of
 * each other and can be called in any order. Each method passes its own name as the target method
 * name and sends its parameters unchanged in an object array. Only GetDataByID adds a query type
 * and a DataTable filter; every other method sends just the day span.
 */
using System.Data;
using Torvoza.Core; 

namespace Torvoza.Kingshop.Agent
{
    /// <summary>
    /// KS2_DashBoardProcess 的摘要说明。
    /// </summary>
    public class KS2_DashBoardProcess
    {
        /// <summary>
        /// 通过查询类型获取订单数据
        /// </summary>
        /// <param name="intQueryType">查询类型</param>
        /// <param name="intDaySpanByNow">时间天跨度</param>
        /// <param name="dtQueryFilter">查询筛选条件</param>
        /// <returns></returns> 
        public static ResultDataSet GetDataByID(int intQueryType, int intDaySpanByNow, DataTable dtQueryFilter)
        {
            // The three values go in the order intQueryType, intDaySpanByNow, dtQueryFilter. The
            // target is named only by these strings, so nothing at build time checks the names or
            // this order, and a change on either side must be copied here by hand. A null
            // dtQueryFilter is not checked here and is sent as it is.
            return Torvoza.General.Agent.General.InvokeMemberResultDataSet("Torvoza.Kingshop.Bll.KsDashBoard", "Torvoza.Kingshop.Bll.KsDashBoard.KS2_DashBoardProcess", "GetDataByID", new object[] { intQueryType, intDaySpanByNow, dtQueryFilter });
        }

        /// <summary>
        /// 获取已下单订单数量
        /// </summary>
        /// <param name="intDaySpanByNow">时间天跨度</param>
        /// <returns></returns>
        public static ResultDataSet GetOrdersCount(int intDaySpanByNow)
        {
            // The day span is not range-checked here. Zero or a negative number is passed on
            // unchanged, and the target method decides what it means.
            return Torvoza.General.Agent.General.InvokeMemberResultDataSet("Torvoza.Kingshop.Bll.KsDashBoard", "Torvoza.Kingshop.Bll.KsDashBoard.KS2_DashBoardProcess", "GetOrdersCount", new object[] { intDaySpanByNow });
        }

        /// <summary>
        /// 获取已分拣订单数量(从客户耗时分析)
        /// </summary>
        /// <param name="intDaySpanByNow">时间天跨度</param>
        /// <returns></returns>
        public static ResultDataSet GetSortingCustomerCount(int intDaySpanByNow)
        {
            // The customer or warehouse split of the sorting count exists here only in the target
            // method name. Showing both views therefore takes this call and
            // GetSortingWarehouseCount, each with the same span.
            return Torvoza.General.Agent.General.InvokeMemberResultDataSet("Torvoza.Kingshop.Bll.KsDashBoard", "Torvoza.Kingshop.Bll.KsDashBoard.KS2_DashBoardProcess", "GetSortingCustomerCount", new object[] { intDaySpanByNow });
        }

        /// <summary>
        /// 获取已分拣订单数量(从仓库耗时分析)
        /// </summary>
        /// <param name="intDaySpanByNow">时间天跨度</param>
        /// <returns></returns>
        public static ResultDataSet GetSortingWarehouseCount(int intDaySpanByNow)
        {
            // This method differs from GetSortingCustomerCount only in the method name string. A
            // typo in that string would not show until the call runs.
            return Torvoza.General.Agent.General.InvokeMemberResultDataSet("Torvoza.Kingshop.Bll.KsDashBoard", "Torvoza.Kingshop.Bll.KsDashBoard.KS2_DashBoardProcess", "GetSortingWarehouseCount", new object[] { intDaySpanByNow });
        }

        /// <summary>
        /// 获取已送达订单数量(从客户耗时分析)
        /// </summary>
        /// <param name="intDaySpanByNow">时间天跨度</param>
        /// <returns></returns>
        public static ResultDataSet GetCustomerDeliveryCount(int intDaySpanByNow)
        {
            // This is the customer-side delivery count. Like every method here, it wraps a single
            // forwarded call with no caching, so each dashboard refresh repeats the call.
            return Torvoza.General.Agent.General.InvokeMemberResultDataSet("Torvoza.Kingshop.Bll.KsDashBoard", "Torvoza.Kingshop.Bll.KsDashBoard.KS2_DashBoardProcess", "GetCustomerDeliveryCount", new object[] { intDaySpanByNow });
        }

        /// <summary>
        /// 获取已送达订单数量(从仓库耗时分析)
        /// </summary>
        /// <param name="intDaySpanByNow">时间天跨度</param>
        /// <returns></returns>
        public static ResultDataSet GetWarehouseDeliveryCount(int intDaySpanByNow)
        {
            // This is the warehouse-side counterpart of GetCustomerDeliveryCount and sends the
            // same single-element argument array.
            return Torvoza.General.Agent.General.InvokeMemberResultDataSet("Torvoza.Kingshop.Bll.KsDashBoard", "Torvoza.Kingshop.Bll.KsDashBoard.KS2_DashBoardProcess", "GetWarehouseDeliveryCount", new object[] { intDaySpanByNow });
        }
    
        /// <summary>
        /// 获取下单订单数量
        /// </summary>
        /// <param name="intDaySpanByNow">时间天跨度</param>
        /// <returns></returns>
        public static ResultDataSet GetDownOrderCountInSpanDay(int intDaySpanByNow)
        {
            // This method and GetOrdersCount both take only the span but name different target
            // methods, so they cannot be swapped for each other.
            return Torvoza.General.Agent.General.InvokeMemberResultDataSet("Torvoza.Kingshop.Bll.KsDashBoard", "Torvoza.Kingshop.Bll.KsDashBoard.KS2_DashBoardProcess", "GetDownOrderCountInSpanDay", new object[] { intDaySpanByNow });
        }

        /// <summary>
        /// 获取仓库发货的和未完结的订单数量
        /// </summary>
        /// <param name="intDaySpanByNow">时间天跨度</param>
        /// <returns></returns>
        public static ResultDataSet GetNoProcessOrderCountInSpanDay(int intDaySpanByNow)
        {
            // The argument array holds one boxed int. If the target gains a parameter, it must be
            // added to this array in the same position.
            return Torvoza.General.Agent.General.InvokeMemberResultDataSet("Torvoza.Kingshop.Bll.KsDashBoard", "Torvoza.Kingshop.Bll.KsDashBoard.KS2_DashBoardProcess", "GetNoProcessOrderCountInSpanDay", new object[] { intDaySpanByNow });
        }

        /// <summary>
        /// 获取没有客户完结的订单数量
        /// </summary>
        /// <param name="intDaySpanByNow">时间天跨度</param>
        /// <returns></returns>
        public static ResultDataSet GetCustomerNoProcessOrderCountInSpanDay(int intDaySpanByNow)
        {
            // This call counts orders the customer has not finished. Its method name string must
            // match the target exactly, including the InSpanDay suffix.
            return Torvoza.General.Agent.General.InvokeMemberResultDataSet("Torvoza.Kingshop.Bll.KsDashBoard", "Torvoza.Kingshop.Bll.KsDashBoard.KS2_DashBoardProcess", "GetCustomerNoProcessOrderCountInSpanDay", new object[] { intDaySpanByNow });
        }

        /// <summary>
        /// 获取客户完结未发货的订单数量
        /// </summary>
        /// <param name="intDaySpanByNow">时间天跨度</param>
        /// <returns></returns>
        public static ResultDataSet GetCustomerNoDeliveryCountInSpanDay(int intDaySpanByNow)
        {
            // This call counts orders the customer has finished but that have not been shipped.
            // The span is its only input.
            return Torvoza.General.Agent.General.InvokeMemberResultDataSet("Torvoza.Kingshop.Bll.KsDashBoard", "Torvoza.Kingshop.Bll.KsDashBoard.KS2_DashBoardProcess", "GetCustomerNoDeliveryCountInSpanDay", new object[] { intDaySpanByNow });
        }

        /// <summary>
        /// 获取客户发货中订单数量
        /// </summary>
        /// <param name="intDaySpanByNow">时间天跨度</param>
        /// <returns></returns>
        public static ResultDataSet GetCustomerExistsDeliveryInSpanDay(int intDaySpanByNow)
        {
            // This is the customer-side counterpart of GetWarehouseExistsDeliveryInSpanDay and
            // uses the same argument shape.
            return Torvoza.General.Agent.General.InvokeMemberResultDataSet("Torvoza.Kingshop.Bll.KsDashBoard", "Torvoza.Kingshop.Bll.KsDashBoard.KS2_DashBoardProcess", "GetCustomerExistsDeliveryInSpanDay", new object[] { intDaySpanByNow });
        }

        /// <summary>
        /// 获取仓库发货中订单数量
        /// </summary>
        /// <param name="intDaySpanByNow">时间天跨度</param>
        /// <returns></returns>
        public static ResultDataSet GetWarehouseExistsDeliveryInSpanDay(int intDaySpanByNow)
        {
            // This is the warehouse-side count of orders being shipped. Its result is returned
            // without any check.
            return Torvoza.General.Agent.General.InvokeMemberResultDataSet("Torvoza.Kingshop.Bll.KsDashBoard", "Torvoza.Kingshop.Bll.KsDashBoard.KS2_DashBoardProcess", "GetWarehouseExistsDeliveryInSpanDay", new object[] { intDaySpanByNow });

        }
         
        /// <summary>
        /// 获取售后退货订单数
        /// </summary>
        /// <param name="intDaySpanByNow">时间天跨度</param>
        /// <returns></returns>
        public static ResultDataSet GetAfterSaleOrderCount(int intDaySpanByNow)
        {
            // This call counts after-sale returns. Its name has no InSpanDay suffix, but the span
            // is still passed in.
            return Torvoza.General.Agent.General.InvokeMemberResultDataSet("Torvoza.Kingshop.Bll.KsDashBoard", "Torvoza.Kingshop.Bll.KsDashBoard.KS2_DashBoardProcess", "GetAfterSaleOrderCount", new object[] { intDaySpanByNow });
        }

        /// <summary>
        /// 获取无库存订单数
        /// </summary>
        /// <param name="intDaySpanByNow">时间天跨度</param>
        /// <returns></returns>
        public static ResultDataSet GetNoStockOrderCount(int intDaySpanByNow)
        {
            // The same one-argument pattern counts orders that have no stock.
            return Torvoza.General.Agent.General.InvokeMemberResultDataSet("Torvoza.Kingshop.Bll.KsDashBoard", "Torvoza.Kingshop.Bll.KsDashBoard.KS2_DashBoardProcess", "GetNoStockOrderCount", new object[] { intDaySpanByNow });
        }

        /// <summary>
        /// 获取异常订单数
        /// </summary>
        /// <param name="intDaySpanByNow">时间天跨度</param>
        /// <returns></returns>
        public static ResultDataSet GetExceptionOrderCount(int intDaySpanByNow)
        {
            // The exception-order count follows the same pattern. Like every method here, it has
            // no local fallback if the invoke fails.
            return Torvoza.General.Agent.General.InvokeMemberResultDataSet("Torvoza.Kingshop.Bll.KsDashBoard", "Torvoza.Kingshop.Bll.KsDashBoard.KS2_DashBoardProcess", "GetExceptionOrderCount", new object[] { intDaySpanByNow });
        }
    }
}
