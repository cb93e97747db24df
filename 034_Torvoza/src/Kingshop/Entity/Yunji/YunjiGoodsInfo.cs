namespace Torvoza.Kingshop.Entity.Yunji
{
    /// <summary>
    /// 云集订单商品
    /// </summary>
    public class YunjiGoodsInfo
    {
        /// <summary>
        /// The constructor sets nothing, so the decimal and int fields start at 0 and the strings
        /// at null.
        /// </summary>
        public YunjiGoodsInfo()
        {
        }

        /// <summary>
        /// 订单修改时间;超长：非必填；长度限制:19
        /// </summary>
        public string modify_time { get; set; }

        /// <summary>
        /// 订单创建时间;超长：非必填；长度限制:19
        /// </summary>
        public string create_time { get; set; }

        /// <summary>
        /// 子订单ID;超长：必填；长度限制:19
        /// </summary>
        public string trade_order_detail_id { get; set; }

        /// <summary>
        /// 子订单状态;超长：非必填；长度限制:2
        /// </summary>
        public string status { get; set; }

        /// <summary>
        /// 订单退货状态;超长：非必填；长度限制:1
        /// </summary>
        public string refund_status { get; set; }

        /// <summary>
        /// 商品ID;超长：必填；长度限制:19
        /// </summary>
        public string item_id { get; set; }

        /// <summary>
        /// 商品编号;超长：必填；长度限制:20
        /// </summary>
        public string spu_code { get; set; }

        /// <summary>
        /// 商品名称;超长：必填；长度限制:1000
        /// </summary>
        public string item_name { get; set; }

        /// <summary>
        /// 商品SKU编号;超长：必填；长度限制:20
        /// </summary>
        public string vsku_no { get; set; }

        /// <summary>
        /// 条形码;超长：非必填；长度限制:19
        /// </summary>
        public string bar_code { get; set; }

        /// <summary>
        /// 商品单价;超长：非必填；长度限制:-1
        /// </summary>
        public decimal item_price { get; set; }

        /// <summary>
        /// 商品数量;超长：非必填；长度限制:10
        /// </summary>
        public int count { get; set; }

        /// <summary>
        /// 配送地编码;超长：非必填；长度限制:10
        /// </summary>
        public string area_code { get; set; }

        /// <summary>
        /// 商品总金额;超长：非必填；长度限制:-1
        /// </summary>
        public decimal total_price { get; set; }

        /// <summary>
        /// 商品实际支付金额;超长：非必填；长度限制:-1
        /// </summary>
        public string pay_money { get; set; }

        /// <summary>
        /// 实收金额;超长：非必填；长度限制:-1
        /// </summary>
        public string received_price { get; set; }

        /// <summary>
        /// 优惠券;超长：非必填；长度限制:-1
        /// </summary>
        public string coupon { get; set; }

        /// <summary>
        /// 集划算优惠券;超长：非必填；长度限制:-1
        /// </summary>
        public string yunji_coupon { get; set; }

        /// <summary>
        /// 满减优惠券;超长：非必填；长度限制:-1
        /// </summary>
        public string shop_coupon { get; set; }

        /// <summary>
        /// 拼团优惠;超长：非必填；长度限制:-1
        /// </summary>
        public string merge_price { get; set; }

        /// <summary>
        /// 满减优惠价格;超长：非必填；长度限制:-1
        /// </summary>
        public string meet_subtract { get; set; }

        /// <summary>
        /// 店铺优惠价格;超长：非必填；长度限制:-1
        /// </summary>
        public string subtract { get; set; }

        /// <summary>
        /// 集划算优惠;超长：非必填；长度限制:-1
        /// </summary>
        public string yunji_currency { get; set; }

        /// <summary>
        /// 运费金额;超长：非必填；长度限制:-1
        /// </summary>
        public decimal logistic_price { get; set; }

        /// <summary>
        /// 税费;超长：非必填；长度限制:-1
        /// </summary>
        public string tax_price { get; set; }

        /// <summary>
        /// ;超长：非必填;：长度限制:-1
        /// </summary>
        public string correct_price { get; set; }

    }
}
