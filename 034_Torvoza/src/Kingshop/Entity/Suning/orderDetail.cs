namespace Torvoza.Kingshop.Entity.Suning
{
    /// <summary>
    /// 苏宁订单详细
    /// </summary>
    public class orderDetail
    {
        /// <summary>
        /// 商品编码
        /// </summary>
        public string productCode { get; set; }
        /// <summary>
        /// 商品名称
        /// </summary>
        public string productName { get; set; }
        /// <summary>
        /// 单价
        /// </summary>
        public string unitPrice { get; set; }

        /// <summary>
        /// Like every amount on this line record, this is a string and must be parsed before any
        /// arithmetic.
        /// </summary>
        public string payAmount { get; set; }
        /// <summary>
        /// 数量
        /// </summary>
        public string saleNum { get; set; }
        /// <summary>
        /// 状态
        /// </summary>
        public string orderLineStatus { get; set; }

        /// <summary>
        /// Freight is given per order line here, as a string.
        /// </summary>
        public string transportFee { get; set; }

        /// <summary>
        /// This is a returned-line marker kept as the raw string from the source.
        /// </summary>
        public string returnOrderFlag { get; set; }

        /// <summary>
        /// This coupon total is an unparsed string, kept apart from the voucher total below.
        /// </summary>
        public string coupontotalMoney { get; set; }

        /// <summary>
        /// This voucher total is an unparsed string, separate from the coupon total above.
        /// </summary>
        public string vouchertotalMoney { get; set; }
        /// <summary>
        /// 商家编码
        /// </summary>
        public string invCode { get; set; }
        /// <summary>
        /// 订单行号
        /// </summary>
        public string orderLineNumber { get; set; }

        /// <summary>
        /// This item code is a separate field from productCode and invCode, so do not substitute
        /// one for another.
        /// </summary>
        public string itemCode { get; set; }
        /// <summary>
        /// 促销类型;超长：非必填；长度限制：100
        /// </summary>
        public string activitytype { get; set; }
    }
}
