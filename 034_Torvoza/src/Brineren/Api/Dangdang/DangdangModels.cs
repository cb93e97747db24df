/*
 * Maps the XML reply of an order-list query into objects through XmlSerializer attributes. A root
 * response element carries summary counts and paging fields, an OrdersList wrapper holds one
 * OrderInfo per order, and each order holds an ItemsList of ItemInfo lines. Every scalar,
 * including counts, money and times, is kept as text, so any number or date parsing happens
 * wherever these objects are read. XML element matching is case-sensitive, so the element names in
 * the attributes must match the reply exactly.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace Torvoza.Brineren.Api.Dangdang
{
    /// <summary>
    /// With no XmlRoot attribute, XmlSerializer takes the root element name from the class, so the
    /// root must be named response, in lowercase.
    /// </summary>
    [Serializable]
    public class response
    {
        /// <summary>
        /// Each field below is bound by its XmlElement name. An element missing from the reply
        /// leaves its string property null.
        /// </summary>
        [XmlElement("functionID")]
        public string functionID { get; set; }

        [XmlElement("time")]
        public string time { get; set; }

        /// <summary>
        /// sendGoodsOrderCount and needExchangeOrderCount are tallies separate from orderCount. All
        /// three stay strings, and none is checked against the number of entries in OrdersList.
        /// </summary>
        [XmlElement("sendGoodsOrderCount")]
        public string sendGoodsOrderCount { get; set; }

        [XmlElement("needExchangeOrderCount")]
        public string needExchangeOrderCount { get; set; }

        [XmlElement("orderCount")]
        public string orderCount { get; set; }

        /// <summary>
        /// Total money arrives as text, so summing or comparing it needs an explicit numeric parse
        /// first.
        /// </summary>
        [XmlElement("totalOrderMoney")]
        public string totalOrderMoney { get; set; }

        /// <summary>
        /// The paging values are strings, so a caller walking pages has to parse currentPage and
        /// pageTotal before comparing them; compared as text, "10" sorts before "9".
        /// </summary>
        [XmlElement("pageSize")]
        public string pageSize { get; set; }

        [XmlElement("pageTotal")]
        public string pageTotal { get; set; }

        [XmlElement("currentPage")]
        public string currentPage { get; set; }

        /// <summary>
        /// XmlArray names the wrapper element and XmlArrayItem names each child, so the expected
        /// shape is an OrdersList element holding repeated OrderInfo elements. Children with any
        /// other name are not read into the list.
        /// </summary>
        [XmlArray("OrdersList")]
        [XmlArrayItem(typeof(OrderInfo), ElementName = "OrderInfo")]
        public List<OrderInfo> OrdersList { get; set; }
    }

    /// <summary>
    /// One order inside OrdersList. Coded fields such as sendGoodsMode, orderState and PayMode stay
    /// raw strings, so their listed codes are compared as text, and a code not in those lists
    /// passes through unchanged.
    /// </summary>
    [Serializable]
    public class OrderInfo
    {
        [XmlElement("orderID")]
        public string orderID { get; set; }

        /// <summary>
        /// 收货人姓名
        /// </summary>
        [XmlElement("consigneeName")]
        public string consigneeName { get; set; }

        /// <summary>
        /// 收货人座机号
        /// </summary>
        [XmlElement("consigneeTel")]
        public string consigneeTel { get; set; }

        /// <summary>
        /// 收货人手机
        /// </summary>
        [XmlElement("consigneeMobileTel")]
        public string consigneeMobileTel { get; set; }

        /// <summary>
        /// 收货人地址
        /// </summary>
        [XmlElement("consigneeAddr")]
        public string consigneeAddr { get; set; }

        /// <summary>
        /// 当当海外仓库地址
        /// </summary>
        [XmlElement("DangdangWarehouseAddr")]
        public string DangdangWarehouseAddr { get; set; }

        /// <summary>
        /// 发货方式   "SELF": "商家发货";  "DANGDANG": "当当发货";   "THIRD":"外包发货";"CONSOLIDATION":"并单订单";
        /// </summary>
        [XmlElement("sendGoodsMode")]
        public string sendGoodsMode { get; set; }

        /// <summary>
        /// 订单金额
        /// </summary>
        [XmlElement("orderMoney")]
        public string orderMoney { get; set; }

        /// <summary>
        /// 订单创建时间
        /// </summary>
        [XmlElement("orderTimeStart")]
        public string orderTimeStart { get; set; }

        /// <summary>
        /// 订单最后修改时间
        /// </summary>
        [XmlElement("lastModifyTime")]
        public string lastModifyTime { get; set; }

        /// <summary>
        /// 订单状态枚举    "WAIT_SELLER_STOCK_OUT":"等待商家发货";   "WAIT_BUYER_RECEIVE":"等待买家确认收货";    "TRADE_EXCHANGE":"换货订单";    "TRADE_BUYER_SIGNED":"买家已签收";"TRADE_FINISHED":"完成订单";"TRADE_CLOSED":"退货订单";
        /// </summary>
        [XmlElement("orderState")]
        public string orderState { get; set; }

        /// <summary>
        /// 订单备注
        /// </summary>
        [XmlElement("remark")]
        public string remark { get; set; }

        /// <summary>
        /// 订单标签
        /// </summary>
        [XmlElement("label")]
        public string label { get; set; }

        /// <summary>
        /// 买家留言
        /// </summary>
        [XmlElement("message")]
        public string message { get; set; }

        /// <summary>
        /// 支付方式枚举   "COD":"货到付款";  "ONLINE":"在线支付";  "POST":"邮政汇款";   "BANKREMIT":"银行汇款";   "UNION":"银联转帐";"CASH":"现金支付";"ALIPAY":"支付宝支付";
        /// </summary>
        [XmlElement("PayMode")]
        public string PayMode { get; set; }

        /// <summary>
        /// 买家付款时间
        /// </summary>
        [XmlElement("PayTime")]
        public string PayTime { get; set; }

        /// <summary>
        /// 物流公司名称
        /// </summary>
        [XmlElement("Company")]
        public string Company { get; set; }

        /// <summary>
        /// 运费
        /// </summary>
        [XmlElement("PostFee")]
        public string PostFee { get; set; }

        /// <summary>
        /// 发票抬头
        /// </summary>
        [XmlElement("InvoiceName")]
        public string InvoiceName { get; set; }

        /// <summary>
        /// 当当网帐户ID
        /// </summary>
        [XmlElement("dangdangAccountID")]
        public string dangdangAccountID { get; set; }

        /// <summary>
        /// 省份
        /// </summary>
        [XmlElement("consigneeAddr_Province")]
        public string consigneeAddr_Province { get; set; }

        /// <summary>
        /// 城市
        /// </summary>
        [XmlElement("consigneeAddr_City")]
        public string consigneeAddr_City { get; set; }

        /// <summary>
        /// 区
        /// </summary>
        [XmlElement("consigneeAddr_Area")]
        public string consigneeAddr_Area { get; set; }

        /// <summary>
        /// 邮政编码
        /// </summary>
        [XmlElement("consigneePostcode")]
        public string consigneePostcode { get; set; }

        /// <summary>
        /// 定发货时间
        /// </summary>
        [XmlElement("sendDate")]
        public string sendDate { get; set; }

        /// <summary>
        /// The C# property is named Items while the XML uses an ItemsList wrapper with ItemInfo
        /// children. Renaming the property does not affect parsing, but changing either attribute
        /// name changes the XML that is expected.
        /// </summary>
        [XmlArray("ItemsList")]
        [XmlArrayItem("ItemInfo")]
        public List<ItemInfo> Items { get; set; }
    }

    /// <summary>
    /// One goods line of an order. Its orderCount is this item's quantity and is separate from the
    /// orderCount element of response, even though the two elements share a name at different
    /// depths.
    /// </summary>
    [Serializable]
    public class ItemInfo
    {
        /// <summary>
        /// 商品唯一ID编码，当当网定义
        /// </summary>
        [XmlElement("itemID")]
        public string itemID { get; set; }

        /// <summary>
        /// 商品外部ID
        /// </summary>
        [XmlElement("outerItemID")]
        public string outerItemID { get; set; }

        /// <summary>
        /// 商品名称
        /// </summary>
        [XmlElement("itemName")]
        public string itemName { get; set; }

        /// <summary>
        /// 商品类型 "27","中文图书";  "28","少儿图书";  "31","教育影音";  "30","原版书";  "32","数字化音像";  "33","期刊";  "66","百货商品";"301","生活音像";
        /// </summary>
        [XmlElement("itemType")]
        public string itemType { get; set; }

        /// <summary>
        /// 商品特别信息标识
        /// </summary>
        [XmlElement("specialAttribute")]
        public string specialAttribute { get; set; }

        /// <summary>
        /// 商品定价
        /// </summary>
        [XmlElement("marketPrice")]
        public string marketPrice { get; set; }

        /// <summary>
        /// 商品实际销售价格
        /// </summary>
        [XmlElement("unitPrice")]
        public string unitPrice { get; set; }

        /// <summary>
        /// 商品数量
        /// </summary>
        [XmlElement("orderCount")]
        public string orderCount { get; set; }

    }
}
