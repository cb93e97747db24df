using System.Collections.Generic;

namespace Torvoza.Brineren.Api.JingDong
{
    #region 请求

    /// <summary>
    /// A coupon row links to an order line through order_id plus sku_id, and several coupons may
    /// share one pair. The price stays a string as received, so parse it before doing arithmetic on
    /// it.
    /// </summary>
    public  class coupon_detail_list
    {
        /// <summary>
        /// 成交编号
        /// </summary>
        public string order_id { get; set; }
        /// <summary>
        /// sku编码
        /// </summary>
        public string sku_id { get; set; }
        /// <summary>
        /// 优惠券类型
        /// </summary>
        public string coupon_type { get; set; }
        /// <summary>
        /// Coupon amount kept as the raw platform string. It may be empty or non-numeric, so parse
        /// it defensively.
        /// </summary>
        public string coupon_price { get; set; }
    }

    /// <summary>
    /// One goods line of an order. Prices and counts are strings as received, so item_total must be
    /// parsed before summing quantities.
    /// </summary>
    public  class item_info_list
    {
        /// <summary>
        /// 
        ///sku_i 编码
        ///
        /// </summary>
        public  string sku_id { get; set; }
        /// <summary>
        /// 
        /// 商品外部编码
        ///
        /// </summary>
        public  string outer_sku_id { get; set; }     /// <summary>
        /// 商品名称
        /// </summary>
        public  string sku_name { get; set; }
        /// <summary>
        ///京东价 
        /// </summary>
        public  string jd_price { get; set; }
        /// <summary>
        /// 京豆
        /// </summary>
        public  string gift_point { get; set; }
        /// <summary>
        /// 物流Id
        /// </summary>
        public  string ware_id { get; set; }
        /// <summary>
        /// 商品数量
        /// </summary>
        public  string item_total { get; set; }
        /// <summary>
        /// 生产厂家
        /// </summary>
        public string product_no { get; set; }
    }

    /// <summary>
    /// One order as received. The class name follows the platform's field naming, so renaming it or
    /// its properties changes what a name-matched deserializer fills.
    /// </summary>
    public  class order_info_list
    {
        /// <summary>
        /// 卖家编码
        /// </summary>
        public  string vender_id { get; set; }
        /// <summary>
        /// 购买者账号
        /// </summary>
        public  string pin { get; set; }
        /// <summary>
        /// 订单编号
        /// </summary>
        public  string order_id { get; set; }
        /// <summary>
        /// 卖家备注
        /// </summary>
        public  string vender_remark { get; set; }
        /// <summary>
        /// 支付方式
        /// </summary>
        public  string pay_type { get; set; }
        /// <summary>
        /// 订单原始金额
        /// </summary>
        public  string order_total_price { get; set; }
        /// <summary>
        /// 卖家原始金额
        /// </summary>
        public  string order_seller_price { get; set; }
        /// <summary>
        /// 运费
        /// </summary>
        public  string freight_price { get; set; }
        /// <summary>
        /// 卖家优惠金额
        /// </summary>
        public  string seller_discount { get; set; }
        /// <summary>
        /// 实付金额
        /// </summary>
        public  string order_payment { get; set; }
        /// <summary>
        /// 配送方式
        /// </summary>
        public  string delivery_type { get; set; }
        /// <summary>
        /// 订单状态
        /// </summary>
        public  string order_state { get; set; }
        /// <summary>
        /// 订单状态描述
        /// </summary>
        public  string order_state_remark { get; set; }
        /// <summary>
        /// 发票信息
        /// </summary>
        public  string invoice_info { get; set; }
        /// <summary>
        /// 订单备注
        /// </summary>
        public  string order_remark { get; set; }
        /// <summary>
        /// 下单时间
        /// </summary>
        public  string order_start_time { get; set; }
        /// <summary>
        /// 付款时间
        /// </summary>
        public  string payment_confirm_time { get; set; }
        /// <summary>
        /// 配送方式备注
        /// </summary>
        public  string delivery_date_remark { get; set; }
        /// <summary>
        /// 买家下单备注
        /// </summary>
        public  string buyer_order_remark { get; set; }
        /// <summary>
        /// 收货人信息
        /// </summary>
        public  consignee_info consignee_info_list { get; set; }
        /// <summary>
        /// 订单项信息
        /// </summary>
        public  List<item_info_list> item_info_list { get; set; }
        /// <summary>
        /// 优惠券信息
        /// </summary>
        public List<coupon_detail_list> coupon_detail_list { get; set; }
        /// <summary>
        /// 仓库地址
        /// </summary>
        public string warehouseAddr { get; set; }
        /// <summary>
        /// 订单完成时间, yyyy-mm-dd hh:mi:ss
        /// </summary>
        public string order_end_time { get; set; }
        /// <summary>
        /// 物流公司 如物流公司不是京东物流，LogisticsID为0，ExpressNo为京东物流订单交易号
        /// </summary>
        public string LogisticsID { get; set; }
        /// <summary>
        /// 物流单号如物流公司不是京东物流，LogisticsID为0，ExpressNo为京东物流订单交易号
        /// </summary>
        public string ExpressNo { get; set; }
        /// <summary>
        /// //如果此单为合并的大单，则该条数据中表示goods相关信息的数据均为子单的合并，store_order为1子单的数量
        /// </summary>
        public string store_order { get; set; }

        /// <summary>
        /// 增值税发票发票的激活码
        /// </summary>
        public string invoiceCode { get; set; }
        /// <summary>
        /// 订单的订单使用备注
        /// </summary>
        public string orderMarkDesc { get; set; }
        /// <summary>
        /// 订单过滤掉产品编码000000，产品数量1的商品
        /// </summary>
        public bool isQualaTor { get; set; }

    }

    /// <summary>
    /// Holds the receiver both in plain and in encrypted form. The plain fields may be empty or
    /// masked while the encrypted and index fields carry the real values.
    /// </summary>
    public class consignee_info
    {

        /// <summary>
        /// 收货人姓名
        /// </summary>
        public  string fullname { get; set; }
        /// <summary>
        /// 买家地址
        /// </summary>
        public  string full_address { get; set; }
        /// <summary>
        /// 收货人座机号
        /// </summary>
        public  string telephone { get; set; }
        /// <summary>
        /// 收货人手机号
        /// </summary>
        public  string mobilephone { get; set; }
        /// <summary>
        /// 省
        /// </summary>
        public  string province { get; set; }
        /// <summary>
        /// 市
        /// </summary>
        public  string city { get; set; }
        /// <summary>
        /// 区
        /// </summary>
        public  string county { get; set; }
        /// <summary>
        /// 收货人手机加密
        /// </summary>
        public string ReceiverMobileEncrypt { get; set; }
        /// <summary>
        /// 收货人电话
        /// </summary>
        public string ReceiverPhoneEncrypt { get; set; }
        /// <summary>
        /// 收货信息mobile的校验值
        /// </summary>
        public string ReceiverMobileStringIndex { get; set; }
        /// <summary>
        /// 收货信息phone的校验值
        /// </summary>
        public string ReceiverPhoneStringIndex { get; set; }
        /// <summary>
        /// 收货人地址加密
        /// </summary>
        public string ReceiverAddressEncrypt { get; set; }
        /// <summary>
        /// 收货人姓名加密
        /// </summary>
        public string ReceiverNameEncrypt { get; set; }
        /// <summary>
        /// 收货信息name的校验值
        /// </summary>
        public string ReceiverNameStringIndex { get; set; }
        /// <summary>
        /// 收货信息address的校验值
        /// </summary>
        public string ReceiverAddressStringIndex { get; set; }
        /// <summary>
        /// 收货人座机号脱敏
        /// </summary>
        public string mix_telephone { get; set; }
        /// <summary>
        /// 收货人手机号脱敏
        /// </summary>
        public string mix_mobilephone { get; set; }
    }



    #endregion


        #region 逆向

    /// <summary>
    /// 申请售后信息VO(退货单)
    /// </summary>
    public  class refundapply
    {
        /// <summary>
		/// 售后编号
		/// </summary>
		public string id { get; set; }

        /// <summary>
        /// 订单号
        /// </summary>
        public string order_id { get; set; }

        /// <summary>
        /// 售后服务提出方的京东账号
        /// </summary>
        public string buyer_id { get; set; }

        /// <summary>
        /// 买家的京东账号
        /// </summary>
        public string buyer_name { get; set; }

        /// <summary>
        /// 京东或卖家处理退单时间
        /// </summary>
        public string check_time { get; set; }

        /// <summary>
        /// 申请时间
        /// </summary>
        public string apply_time { get; set; }

        /// <summary>
        /// 申请赔付金额，获取申请退款金额，不是订单的全部金额，物流公司不赔付邮费的
        /// </summary>
        public string apply_refund_sum { get; set; }

        /// <summary>
        /// 京东或卖家账号
        /// </summary>
        public string check_username { get; set; }

        /// <summary>
        /// 退单处理状态
        /// </summary>
        public string status { get; set; }

    }
    #endregion
}
