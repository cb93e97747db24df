namespace Torvoza.Kingshop.RetailOrder
{
    /// <summary>
    /// 平台 (KS2_RetailOrder.PlatformID), as the order form names them: the Kingshop commons'
    /// EPlatform values; the names that EPlatform lacks (京东分销, 山东电信, 线下小票, 跨境贸易) have no
    /// platform id in this code, so they take values that no platform has.
    /// </summary>
    public enum KS2_Platform_Enum
    {
        淘宝 = Torvoza.Kingshop.Commons.EPlatform.淘宝,
        京东 = Torvoza.Kingshop.Commons.EPlatform.京东,
        苏宁易购 = Torvoza.Kingshop.Commons.EPlatform.苏宁,
        拼多多 = Torvoza.Kingshop.Commons.EPlatform.拼多多,
        抖音 = Torvoza.Kingshop.Commons.EPlatform.头条小店,
        天猫国际 = Torvoza.Kingshop.Commons.EPlatform.天猫国际,
        京东分销 = -1,
        山东电信 = -2,
        线下小票 = -3,
        跨境贸易 = -4
    }

    /// <summary>订单的整数状态</summary>
    public static class IntEnum
    {
        /// <summary>
        /// 订单状态 (OrderStatusID): 草稿 is an order entered by hand and not yet submitted, before
        /// 1 (未付款), 2 (等待买家付款) and 3 (买家已付款).
        /// </summary>
        public enum KS2_Order_StatusEnum
        {
            草稿 = 0
        }
    }

    /// <summary>付款方式 (PaymentTypeID): 1 货到付款, 2 在线支付 (the default)</summary>
    public enum PaymentMode
    {
        货到付款 = 1,
        在线支付 = 2
    }

    /// <summary>操作日志的类型 (BusinessCommon.RecordOperateLogData): 订单操作 is OperateType.操作</summary>
    public enum RecordOperateLogTypes : short
    {
        订单操作 = Torvoza.OperateType.操作
    }
}
