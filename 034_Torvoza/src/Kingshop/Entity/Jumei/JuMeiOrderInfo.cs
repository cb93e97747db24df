/*
 * Holds one order as plain data. Order-level payment, invoice and receiver values sit on
 * JuMeiOrderInfo, with nested lists of JuMeiOrderGoodsInfo lines and JuMeiOrderPromotionInfo
 * entries. No type here has logic or a constructor, so each property keeps exactly what is
 * assigned to it.
 */
using System.Collections.Generic;

namespace Torvoza.Kingshop.Entity.Jumei
{
    /// <summary>
    /// 订单优惠详情
    /// </summary>
    public class JuMeiOrderPromotionInfo
    {
        public string sku_id { get; set; }
        public string orderid { get; set; }
        public string coupon_type { get; set; }
        /// <summary>
        /// This is the only non-string amount in the file and defaults to 0 when unset. Other
        /// prices, such as deal_price or payment_amount, arrive as text and must be parsed before
        /// any arithmetic.
        /// </summary>
        public decimal coupon_price { get; set; }
    }

    /// <summary>
    /// Order-level fields are all strings, including amounts, times and the status, so no parsing
    /// or range check happens on assignment.
    /// </summary>
    public class JuMeiOrderInfo
    {
        public string order_id { get; set; }
        public string shipping_system_id { get; set; }
        public string payment_method { get; set; }
        public string delivery_fee { get; set; }
        public string price_discount_amount { get; set; }
        public string payment_amount { get; set; }
        public string status { get; set; }
        public string prefer_delivery_time_note { get; set; }
        public string creation_time { get; set; }
        public string timestamp { get; set; }
        public string delivery_time { get; set; }
        public string completed_time { get; set; }
        public string balance_paid_amount { get; set; }
        public string promo_card_discount_price { get; set; }
        public string order_discount_price { get; set; }
        public string uid { get; set; }
        public string red_envelope_discount_price { get; set; }
        public string red_envelope_discount_price_real { get; set; }
        public string order_type { get; set; }
        public string invoice_header { get; set; }
        public string invoice_medium { get; set; }
        public string invoice_contents { get; set; }
        public string total_products_price { get; set; }
        /// <summary>
        /// Neither this list nor orderPromotion is initialized, so both are null on a new instance
        /// until assigned; check before iterating.
        /// </summary>
        public List<JuMeiOrderGoodsInfo> orderGoods { get; set; }//商品详情
        public List<JuMeiOrderPromotionInfo> orderPromotion { get; set; }//优惠详情
        public string partner_promo_card_discount_price { get; set; }
        public string need_invoice { get; set; }
        public string address_id { get; set; }
        public string receiver_name { get; set; }
        public string address { get; set; }
        public string district_code { get; set; }
        public string postalcode { get; set; }
        public string hp { get; set; }
        public string phone { get; set; }
        public string email { get; set; }
    }
}
