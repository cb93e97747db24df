namespace Torvoza.Kingshop.Entity.Jumei
{

    /// <summary>
    /// Jumei order line. Price, quantity and gift-card values are all strings, so they must be
    /// parsed before any sum.
    /// </summary>
    public class JuMeiOrderGoodsInfo
    {
        /// <summary>
        /// 聚美deal表
        /// </summary>
        public string deal_hash_id { get; set; }

        /// <summary>
        /// 聚美的价格，交给第三方的价格
        /// </summary>
        public string deal_price { get; set; }

        /// <summary>
        /// 数量
        /// </summary>
        public string quantity { get; set; }

        /// <summary>
        /// 聚美内部SKU编码
        /// </summary>
        public string sku_no { get; set; }

        /// <summary>
        /// 交给供应商的结算价
        /// </summary>
        public string settlement_price { get; set; }

        /// <summary>
        /// 商品短名
        /// </summary>
        public string deal_short_name { get; set; }

        /// <summary>
        /// 已预付的礼金卡价格
        /// </summary>
        public string deposit_gift_card_price { get; set; }

        /// <summary>
        /// 已预付的礼金卡数量
        /// </summary>
        public string deposit_gift_card_amount { get; set; }

        /// <summary>
        /// 代付的礼金卡价格
        /// </summary>
        public string balance_due_gift_card_price { get; set; }

        /// <summary>
        /// 代付的礼金卡数量
        /// </summary>
        public string balance_due_gift_card_amount { get; set; }

        /// <summary>
        /// 供应商编号
        /// </summary>
        public string supplier_code { get; set; }

        /// <summary>
        /// 聚美SKU UPC码
        /// </summary>
        public string upc_code { get; set; }

        /// <summary>
        /// 聚美SKU对应的保税仓代码，二期开发保税仓使用
        /// </summary>
        public string attribute { get; set; }
    }
}
