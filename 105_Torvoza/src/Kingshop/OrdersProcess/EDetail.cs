namespace Torvoza.Kingshop.OrdersProcess
{
    /// <summary>
    /// Each member is a distinct bit, so panels can be OR-combined into one mask.
    /// </summary>
    public enum EDetail 
    {
        /// <summary>
        /// 订单
        /// </summary>
        KS2_RetailOrder = 0x0001,
        /// <summary>
        /// 订单商品信息
        /// </summary>
        KS2_RetailOrderGoods = 0x0002,
        /// <summary>
        /// 订单优惠
        /// </summary>
        KS2_RetailOrderPromotion = 0x0004,
        /// <summary>
        /// 顾客信息
        /// </summary>
        KS2_RetailOrderCustomer = 0x0008,
        /// <summary>
        /// 数量修改日志
        /// </summary>
        KS2_RetailOrderQuantityLog = 0x0010,
        /// <summary>
        /// 备注修改日志
        /// </summary>
        KS2_RetailOrderRemarkLog = 0x0020,
        /// <summary>
        /// 订单执行日志
        /// </summary>
        KS2_RetailOrderLog = 0x0040,
        /// <summary>
        /// 关联单据
        /// </summary>
        KS2_RetailOrderRelationBill = 0x0080,
        /// <summary>
        /// 通知数据
        /// </summary>
        KS2_RetailOrderRenoticeData = 0x0100,
        /// <summary>
        /// 换货处理窗体
        /// </summary>
        RetailExchange = 0x0200, //512
        /// <summary>
        /// Bit 0x0400 sits between the exchange form and history data; keep values unique when
        /// adding members.
        /// </summary>
        CustomerVip = 0x0400,//1024
        /// <summary>
        /// 历史订单
        /// </summary>
        KS2_RetailOrderHistoryData = 0x0800,//2048
        /// <summary>
        /// 订单操作日志
        /// </summary>
        KS2_ProcessOrderLog = 0x1000,//4096
        /// <summary>
        /// 收货信息窗体
        /// </summary>
        Page_DeliveryInfo = 0x2000//8192
    }
}

namespace Torvoza.Kingshop.OrdersProcess.Class
{
    /// <summary>
    /// Members use default values 0 to 7 in declared order, so inserting one shifts every later
    /// value.
    /// </summary>
    public enum MainGridViewType
    {
        GridView_All,
        GridView_WaitPost,
        GridView_Sorting,
        GridView_IsLock,
        GridView_NeedInvoice,
        GridView_IsRefund,
        GridView_IsExchange,
        GridView_OwnPickOrder
    }
}
