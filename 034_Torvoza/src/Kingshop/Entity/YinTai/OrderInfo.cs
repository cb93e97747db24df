using System.Collections.Generic;

namespace Torvoza.Kingshop.Entity.YinTai
{
    /// <summary>
    /// 银泰订单,对应OrderPara
    /// </summary>
    public class OrderInfo
    {

        /// <summary>
        /// 渠道编号;超长：非必填；长度限制：-1
        /// </summary>
        public string ChannelId { get; set; }

        /// <summary>
        /// 渠道名称;超长：非必填；长度限制：40
        /// </summary>
        public string ChannelName { get; set; }

        /// <summary>
        /// 父订单编号;超长：必填；长度限制：40
        /// </summary>
        public string SONumber { get; set; }

        /// <summary>
        /// 原始单号
        /// </summary>
        public string OriginalNumber { get; set; }

        /// <summary>
        /// 赠送积分比;超长：非必填；长度限制：-1
        /// </summary>
        public int ScoreRatio { get; set; }

        /// <summary>
        /// 订单类型;超长：非必填；长度限制:0
        /// </summary>
        public string OrderType { get; set; }

        /// <summary>
        /// 成功时间;超长：非必填；长度限制:-1
        /// </summary>
        public string TradeSuccessTime { get; set; }

        /// <summary>
        /// 下单时间; 超长：非必填；长度限制: -1
        /// </summary>
        public string TradeCreateTime { get; set; }

        /// <summary>
        /// 收货人名称;超长：非必填；长度限制40
        /// </summary>
        public string BuyerName { get; set; }

        /// <summary>
        /// 送货方式; 超长：非必填；长度限制：20
        /// </summary>
        public string ShipVia { get; set; }

        /// <summary>
        /// 父单订单状态
        /// </summary>
        public string OrderStatus { get; set; }

        /// <summary>
        /// 最后一次添加或修改时间;超长：非必填；长度限制:-1
        /// </summary>
        public string UpdateTime { get; set; }

        /// <summary>
        /// 支付金额;超长：非必填；长度限制:-1
        /// </summary>
        public decimal PayAmount { get; set; }

        /// <summary>
        /// 商品成交金额;超长：非必填；长度限制:-1
        /// </summary>
        public decimal GoodsAmount { get; set; }

        /// <summary>
        /// 赠送积分数量;超长：非必填；长度限制：-1
        /// </summary>
        public decimal ScoreAmout { get; set; }

        /// <summary>
        /// 运费;超长：非必填；长度限制:-1
        /// </summary>
        public decimal ShippingVARCHARge { get; set; }

        /// <summary>
        /// 实际支付金额;超长：非必填；长度限制:-1
        /// </summary>
        public decimal PaidAmount { get; set; }

        /// <summary>
        /// 数量;超长：非必填；长度限制:45
        /// </summary>
        public string Quantity { get; set; }

        /// <summary>
        /// 是否货到付款;超长：非必填；长度限制：-1
        /// </summary>
        public bool IsCod { get; set; }

        /// <summary>
        /// 详细地址;超长：非必填；长度限制 255
        /// </summary>
        public string ShippingAddress { get; set; }

        /// <summary>
        /// 收货人姓名;超长：非必填；长度限制：45
        /// </summary>
        public string ShippingContactWith { get; set; }

        /// <summary>
        /// 手机;超长：非必填；长度限制：50
        /// </summary>
        public string ShippingMobilePhone { get; set; }

        /// <summary>
        /// 所属省份;超长：非必填；长度限制：128
        /// </summary>
        public string ShippingProvince { get; set; }

        /// <summary>
        /// 所属市县;超长：非必填；长度限制：128
        /// </summary>
        public string ShippingCity { get; set; }

        /// <summary>
        /// 所属区域;超长：非必填；长度限制：128
        /// </summary>
        public string ShippingArea { get; set; }

        /// <summary>
        /// 邮编;超长：非必填；长度限制：8
        /// </summary>
        public string ShippingPostCode { get; set; }

        /// <summary>
        /// 商品信息集合
        /// </summary>
        public List<OrderGoodsInfo> OrderGoodsList { get; set; }
    }
}
