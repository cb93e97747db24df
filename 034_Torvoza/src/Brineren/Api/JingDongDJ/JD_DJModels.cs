/*
 * Plain data classes for an order feed made of a main record, product lines, discount entries and
 * settlement details, linked only through the lists they hold. OrderMain carries lists of
 * OrderProduct, OrderDiscount and Discountlist plus one OrderExtend, and OassBussinessSkus carries
 * a list of Discountlist. Every value, including money, ratios, counts and flags, is a string, so
 * parsing and arithmetic are left to the code that reads these objects. There are no serialization
 * attributes, so any mapping from a payload depends on the property names exactly as written.
 */
using System.Collections.Generic;

namespace Torvoza.Brineren.Api.JingDongDJ
{
    /// <summary>
    /// A per-sku discount entry. When a discount cannot be split, the others hold 0, so summing
    /// skuDiscountMoney across the skus still gives the whole discount.
    /// </summary>
    public class Discountlist
    {
        /// <summary>
        /// 优惠类型
        /// </summary>
        public string promotionType { get; set; }
        /// <summary>
        /// 优惠明细类型
        /// </summary>
        public string promotionDetailType { get; set; }
        /// <summary>
        /// 商品单sku优惠总金额  若是优惠总金额不可切分 则全部优惠金额放在第一个sku上，另外的sku上默认为0
        /// </summary>
        public string skuDiscountMoney { get; set; }
        /// <summary>
        /// 转入京东收入比例
        /// </summary>
        public string saleRadio { get; set; }
        /// <summary>
        /// 促销编号
        /// </summary>
        public string promotionCode { get; set; }
    }

    /// <summary>
    /// Settlement figures for one sku. Its list property is named OrderProduct but holds
    /// Discountlist entries, not OrderProduct objects.
    /// </summary>
    public  class OassBussinessSkus
    {
        /// <summary>
        ///增值价
        /// </summary>
        public string promotionPrice { get; set; }
        /// <summary>
        ///卖家结算成本比例
        /// </summary>
        public string costRadio { get; set; }
        /// <summary>
        /// 平台扣点比例
        /// </summary>
        public string saleRadio { get; set; }
        /// <summary>
        /// 京东结算价格
        /// </summary>
        public string skuJdMoney { get; set; }
        /// <summary>
        /// 京东结算比例
        /// </summary>
        public string jdSaleRedio { get; set; }
        /// <summary>
        /// 卖家优惠明细
        /// </summary>
        public List<Discountlist> OrderProduct { get; set; }
    }

    /// <summary>
    /// One discount row. skuIds packs several colon-joined pairs into one string, so a reader must
    /// split on commas and then on colons; for example, 88887:2 yields the parts 88887 and 2.
    /// </summary>
    public class OrderDiscount
    {

        /// <summary>
        /// 订单编号
        /// </summary>
        public string orderId { get; set; }
        /// <summary>
        /// skuID
        /// </summary>
        public string skuId { get; set; }
        /// <summary>
        /// skuIds格式：88888:1,88887:2,88886:3
        /// </summary>
        public string skuIds { get; set; }
        /// <summary>
        /// 优惠类型
        /// </summary>
        public string discountType { get; set; }
        /// <summary>
        /// 优惠明细类型
        /// </summary>
        public string discountDetailType { get; set; }
        /// <summary>
        /// 优惠编号
        /// </summary>
        public string discountCode { get; set; }
        /// <summary>
        /// 优惠金额
        /// </summary>
        public string discountPrice { get; set; }
    }

    /// <summary>
    /// Extra address, invoice and remark fields for an order, tied to it through orderId. OrderMain
    /// also holds its own copies of the same fields, and nothing here keeps the two sets in step.
    /// </summary>
    public class OrderExtend
    {
        public string orderId { get; set; }

        public string buyerProvinceName { get; set; }

        public string buyerCityName { get; set; }

        public string buyerCountryName { get; set; }

        public string buyerTownName { get; set; }

        public string orderInvoiceType { get; set; }

        public string orderInvoiceTitle { get; set; }

        public string orderInvoiceContent { get; set; }

        public string orderBuyerRemark { get; set; }

        public string orderVenderRemark { get; set; }

        public string orderDeliveryRemark { get; set; }

        public string orderCustomerServiceRemark { get; set; }

    }

    /// <summary>
    /// Top-level order record joining buyer, station, carrier, money and invoice data with the
    /// nested lists. Money fields such as orderTotalMoney, orderDiscountMoney and orderFreightMoney
    /// are separate strings, and none is derived from another here.
    /// </summary>
    public class OrderMain
    {
        public string orderId { get; set; }

        public string orderStatus { get; set; }

        public string orderStartTime { get; set; }

        public string orderPurchaseTime { get; set; }

        public string orderAgingType { get; set; }

        public string orderCancelRemark { get; set; }

        public string orgCode { get; set; }

        public string popVenderId { get; set; }

        public string buyerPin { get; set; }

        public string buyerNickName { get; set; }

        public string buyerFullName { get; set; }

        public string buyerFullAddress { get; set; }

        public string buyerTelephone { get; set; }

        public string buyerMobile { get; set; }

        public string produceStationNo { get; set; }

        public string produceStationName { get; set; }

        public string produceStationNoIsv { get; set; }

        public string deliveryStationNo { get; set; }

        public string deliveryStationName { get; set; }

        public string deliveryCarrierNo { get; set; }

        public string deliveryCarrierName { get; set; }

        public string deliveryBillNo { get; set; }

        public string orderPayType { get; set; }

        public string orderTotalMoney { get; set; }

        public string orderDiscountMoney { get; set; }

        public string orderFreightMoney { get; set; }

        public string orderBuyerPayableMoney { get; set; }

        public string orderVenderChargeMoney { get; set; }

        public string packagingMoney { get; set; }

        public string orderBalanceUsed { get; set; }

        public string orderInvoiceOpenMark { get; set; }


        /// <summary>
        /// From here to orderCustomerServiceRemark the names repeat those of OrderExtend, so the
        /// same values can appear both flat here and nested in orderExtend.
        /// </summary>
        public string buyerProvinceName { get; set; }

        public string buyerCityName { get; set; }

        public string buyerCountryName { get; set; }

        public string buyerTownName { get; set; }

        public string orderInvoiceType { get; set; }

        public string orderInvoiceTitle { get; set; }

        public string orderInvoiceContent { get; set; }

        public string orderBuyerRemark { get; set; }

        public string orderVenderRemark { get; set; }

        public string orderDeliveryRemark { get; set; }

        public string orderCustomerServiceRemark { get; set; }
        /// <summary>
        /// 备注,需要发票的时候传入。目前暂不支持开具普票。
        /// </summary>
        public OrderExtend orderExtend { get; set; }

        /// <summary>
        /// 商品表
        /// </summary>
        public List<OrderProduct> OrderProduct { get; set; }

       
        /// <summary>
        /// 促销表
        /// </summary>
        public List<OrderDiscount> OrderDiscount { get; set; }


        /// <summary>
        /// 一单多品结算接口使用
        /// </summary>
        public List<Discountlist> DiscountList { get; set; }
    }

    /// <summary>
    /// One product line. isGift holds the text 1 or 0 rather than a bool, so a test such as isGift
    /// == "1" is needed. skuCount and skuJdPrice must be parsed before a line total can be
    /// computed.
    /// </summary>
    public  class OrderProduct
    {

        /// <summary>
        /// 订单号
        /// </summary>
        public string orderId { get; set; }

        /// <summary>
        /// 商品编号
        /// </summary>
        public string skuId { get; set; }

        /// <summary>
        /// 商品名称
        /// </summary>
        public string skuName { get; set; }

        /// <summary>
        /// 商品编码
        /// </summary>
        public string skuIdIsv { get; set; }
        /// <summary>
        /// 编号
        /// </summary>
        public string skuSpuId { get; set; }
        /// <summary>
        /// 商品单价
        /// </summary>
        public string skuJdPrice { get; set; }
        /// <summary>
        /// 商品数量
        /// </summary>
        public string skuCount { get; set; }
        /// <summary>
        /// 是否是赠品1:是,0:否
        /// </summary>
        public string isGift { get; set; }
        /// <summary>
        /// 条形码
        /// </summary>
        public string upcCode { get; set; }
        /// <summary>
        /// 促销编号
        /// </summary>
        public string promotionId { get; set; }
        /// <summary>
        /// 促销类型
        /// </summary>
        public string promotionType { get; set; }

    }
}
