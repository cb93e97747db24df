using System.Collections.Generic;

namespace Torvoza.Kingshop.Entity.Yunji
{
    /// <summary>
    /// 云集订单
    /// </summary>
    public class YunjiOrderInfo
    {
        /// <summary>
        /// The constructor sets nothing, so goodsList is null until assigned and must be checked
        /// before iterating.
        /// </summary>
        public YunjiOrderInfo()
        {


        }

        /// <summary>
        /// 店铺名称;超长：非必填；长度限制:255
        /// </summary>
        public string shop_name { get; set; }

        /// <summary>
        /// 交易订单ID;超长：必填；长度限制:19
        /// </summary>
        public string order_id { get; set; }

        /// <summary>
        /// 收货人;超长：非必填；长度限制:1000
        /// </summary>
        public string receiver_name { get; set; }

        /// <summary>
        /// 省份/直辖市;超长：非必填；长度限制:255
        /// </summary>
        public string receiver_province { get; set; }

        /// <summary>
        /// 市;超长：非必填；长度限制:255
        /// </summary>
        public string receiver_city { get; set; }

        /// <summary>
        /// 区;超长：非必填；长度限制:255
        /// </summary>
        public string receiver_area { get; set; }

        /// <summary>
        /// 街道地址(1-7);超长：非必填；长度限制:8
        /// </summary>
        public string receiver_street { get; set; }

        /// <summary>
        /// 街道详细地址;超长：非必填；长度限制:1000
        /// </summary>
        public string receiver_address { get; set; }

        /// <summary>
        /// 收件人手机号;超长：非必填；长度限制:20
        /// </summary>
        public string receiver_mobile { get; set; }

        /// <summary>
        /// 手机号明文;超长：非必填；长度限制:20
        /// </summary>
        public string receiver_mobileMingwen { get; set; }

        /// <summary>
        /// 订单总额;超长：非必填；长度限制:-1
        /// </summary>
        public decimal total_price { get; set; }

        /// <summary>
        /// 商品总金额;超长：非必填；长度限制:-1
        /// </summary>
        public string item_price { get; set; }

        /// <summary>
        /// 实付金额;超长：非必填；长度限制:-1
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
        /// 物流费;超长：非必填；长度限制:-1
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

        /// <summary>
        /// 订单状态;超长：非必填；长度限制:2
        /// </summary>
        public string status { get; set; }

        /// <summary>
        /// 下单时间;超长：非必填；长度限制:20
        /// </summary>
        public string order_time { get; set; }

        /// <summary>
        /// 支付时间;超长：非必填；长度限制:20
        /// </summary>
        public string pay_time { get; set; }

        /// <summary>
        /// 订单创建时间;超长：非必填；长度限制:20
        /// </summary>
        public string create_time { get; set; }

        /// <summary>
        /// 订单修改时间;超长：非必填；长度限制:20
        /// </summary>
        public string modify_time { get; set; }

        /// <summary>
        /// 发货时间;超长：非必填；长度限制:20
        /// </summary>
        public string delivery_time { get; set; }

        /// <summary>
        /// 订单签收时间;超长：非必填；长度限制:20
        /// </summary>
        public string receipt_time { get; set; }

        /// <summary>
        /// 用户留言;超长：非必填；长度限制:1000
        /// </summary>
        public string buyer_message { get; set; }

        /// <summary>
        /// 商品明细
        /// </summary>
        public List<YunjiGoodsInfo> goodsList { get; set; }
    }
}
