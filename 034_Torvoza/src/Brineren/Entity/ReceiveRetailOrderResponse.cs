namespace Torvoza.Brineren.Entity
{
    /// <summary>
    /// 订单推送返回结果
    /// </summary>
    public class ReceiveRetailOrderResponse
    {
        /// <summary>
        /// ''处理结果 1成功，0失败
        /// </summary>
        public int code { get; set; }

        /// <summary>
        /// 处理消息返回
        /// </summary>
        public string msg { get; set; }

        /// <summary>
        /// 系统订单号
        /// </summary>
        public string OrderID { get; set; }
    }
}
