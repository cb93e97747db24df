namespace Torvoza.Kingshop.Entity.YinTai
{
    /// <summary>
    /// 银泰商品
    /// </summary>
    public class OrderGoodsInfo
    {
        /// <summary>
        /// 父订单编号;超长：必填；长度限制:40
        /// </summary>
        public string SONumber { get; set; }

        /// <summary>
        /// 原始单号
        /// </summary>
        public string OriginalNumber { get; set; }

        /// <summary>
        /// 赠送的积分数量;超长：非必填；长度限制:-1
        /// </summary>
        public int AddScore { get; set; }

        /// <summary>
        /// 购买数量;超长：非必填；长度限制45
        /// </summary>
        public int DetailQuantity { get; set; }

        /// <summary>
        /// 购买数量;超长：必填；长度限制45
        /// </summary>
        public int BuyCount { get; set; }

        /// <summary>
        /// 子订单商品编号;超长：必填；长度限制:50
        /// </summary>
        public string ChildOrderNumber { get; set; }

        /// <summary>
        /// 货号;超长：非必填；长度限制:50
        /// </summary>
        public string VendorItemCode { get; set; }

        /// <summary>
        /// 单价;超长：非必填；长度限制:-1
        /// </summary>
        public decimal GoodPrice { get; set; }

        /// <summary>
        /// 子订单状态;超长：非必填；长度限制:50
        /// </summary>
        public string ChildOrderStatus { get; set; }

        /// <summary>
        /// 子订单商品名称;超长：非必填；长度限制：45
        /// </summary>
        public string GoodName { get; set; }

        /// <summary>
        /// 支付金额;超长：非必填；长度限制：-1
        /// </summary>
        public decimal PayAmount { get; set; }

        /// <summary>
        /// 单位成本;超长：非必填；长度限制：-1
        /// </summary>
        public decimal LastCost { get; set; }

        /// <summary>
        /// 平均成本;超长：非必填;：长度限制:-1
        /// </summary>
        public decimal AverageCost { get; set; }

        /// <summary>
        /// 购物币支付金额;超长：非必填；长度限制：-1
        /// </summary>
        public decimal ShoppingCurrencyPay { get; set; }

    }
}
