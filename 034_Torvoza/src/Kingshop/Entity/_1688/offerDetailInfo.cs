using System.Collections.Generic;

namespace Torvoza.Kingshop.Entity._1688
{
    /// <summary>
    /// A 1688 offer as returned. The enum-like fields Type, OfferStatus and TradingType are plain
    /// strings and are not validated.
    /// </summary>
    public class offerDetailInfo
    {
        /// <summary>
        ///  Offer的Id
        /// </summary>
        public long OfferId { get; set; }
        /// <summary>
        ///  是否是私有发布的Offer
        /// </summary>
        public bool IsPrivate { get; set; }
        /// <summary>
        ///  私有属性(如果是Private,这个属性也将是值)
        /// </summary>
        public string PrivateProperties { get; set; }
        /// <summary>
        ///  Offer详情访问的远程URL
        /// </summary>
        public string DetailsUrl { get; set; }
        /// <summary>
        ///  是否是国际站Offer的类型（global）(enum值：global,domestic,syncOffer)
        /// </summary>
        public string Type { get; set; }
        /// <summary>
        ///  交易方案offerdetail.globalTradeType.enum
        /// </summary>
        public string TradeType { get; set; }
        /// <summary>
        ///  叶子类目Id
        /// </summary>
        public string PostCategryId { get; set; }
        /// <summary>
        ///  Offer状态(enum:published/auditing/ overdue/outdate/login/pause/member)
        /// </summary>
        public string OfferStatus { get; set; }
        /// <summary>
        ///  Offer所属的会员loginId
        /// </summary>
        public string MemberId { get; set; }
        /// <summary>
        ///  Offer的主题内容
        /// </summary>
        public string Subject { get; set; }
        /// <summary>
        ///  Offer详情(html文档)
        /// </summary>
        public string Details { get; set; }
        /// <summary>
        ///  质量等级
        /// </summary>
        public string QualityLevel { get; set; }
        /// <summary>
        ///  产品属性,可通过/alibaba/product/cateAndFeature接口获取该类目下的可用产
        ///  品属性
        /// </summary>
        public List<ProductFeatureInfo> ProductFeatureList { get; set; }
        /// <summary>
        ///  是否支持在线交易
        /// </summary>
        public bool IsOfferSupportOnlineTrade { get; set; }
        /// <summary>
        ///  交易方式(enum:1:cod,2normal,3:'all')
        /// </summary>
        public string TradingType { get; set; }
        /// <summary>
        ///  商品的数量单位
        /// </summary>
        public string Unit { get; set; }
        /// <summary>
        ///  商品的价格单位
        /// </summary>
        public string PriceUnit { get; set; }
        /// <summary>
        ///  商品库存数量
        /// </summary>
        public int Amount { get; set; }
        /// <summary>
        ///  商品可售库存数量
        /// </summary>
        public int AmountOnSale { get; set; }
        /// <summary>
        ///  已销售数量
        /// </summary>
        public int SaledCount { get; set; }
        /// <summary>
        ///  零售价
        /// </summary>
        public decimal RetailPrice { get; set; }
        /// <summary>
        ///  阿里巴巴的商品价格
        /// </summary>
        public decimal UnitPrice { get; set; }
        /// <summary>
        ///  商品单件重量
        /// </summary>
        public int ProductUnitWeight { get; set; }
        /// <summary>
        ///  物流方式(enum:1:freight/2:standard_logistics)
        /// </summary>
        public int FreightType { get; set; }
        /// <summary>
        ///  Offer是否支持SKU交易方式
        /// </summary>
        public bool IsSkuTradeSupported { get; set; }
        /// <summary>
        ///  SKU列表
        /// </summary>
        public string SkuArray { get; set; }
        /// <summary>
        ///  Offer发布日期
        /// </summary>
        public string GmtCreate { get; set; }
        /// <summary>
        ///  Offer修改日期
        /// </summary>
        public string GmtModified { get; set; }
        /// <summary>
        ///  最后一次更新日期
        /// </summary>
        public string GmtLastRepost { get; set; }
        /// <summary>
        ///  Offer审核通过日期
        /// </summary>
        public string GmtApproved { get; set; }
        /// <summary>
        ///  Offer过期日期
        /// </summary>
        public string GmtExpire { get; set; }

    }
}
