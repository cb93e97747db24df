namespace Torvoza.Brineren.Entity
{
    /// <summary>
    /// Delivery confirmation request for a retail order. Every field is sent as a string.
    /// </summary>
    public class CallAPIDeliveryRequest
    {
        /// <summary>
        /// ERP店铺零售单编号
        /// </summary>
        public string RetailOrderID { get; set; }

        /// <summary>
        /// 物流方式ID，查看物流方式ID对照表
        /// </summary>
        public string LogisticsID { get; set; }

        /// <summary>
        /// 物流单号
        /// </summary>
        public string ExpressNo { get; set; }

       //操作员 Id
        public string UserNo { get; set; }
        /// <summary>
        /// 是否跳过验证码 确认发货时验证验证码
        /// </summary>
        public string SkipValidationCode { get; set; }
    }
}
