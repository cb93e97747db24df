using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace Torvoza.Kingshop.Entity
{
    /// <summary>
    /// 商城交易评价列表
    /// </summary>
    [Serializable()]
    public class getDealEvalList
    {
        /// <summary>
        /// 错误信息：描述操作执行的结果，操作成功为空，操作失败为具体的错误描述
        /// </summary>
        [XmlElement("errorMessage")]
        public string ErrorMessage { get; set; }

        /// <summary>
        /// 错误编码：0表示成功，非0表示失败
        /// </summary>
        [XmlElement("errorCode")]
        public string ErrorCode { get; set; }

        /// <summary>
        /// 总记录数
        /// </summary>
        [XmlElement("countTotal")]
        public string CountTotal { get; set; }

        /// <summary>
        /// 当前页码
        /// </summary>
        [XmlElement("pageIndex")]
        public string PageIndex { get; set; }

        /// <summary>
        /// 每页大小
        /// </summary>
        [XmlElement("pageSize")]
        public string PageSize { get; set; }

        /// <summary>
        /// 总页数
        /// </summary>
        [XmlElement("pageTotal")]
        public string PageTotal { get; set; }

        /// <summary>
        /// 卖家编号
        /// </summary>
        [XmlElement("sellerUin")]
        public string SellerUin { get; set; }

        /// <summary>
        /// 评价列表
        /// </summary>
        [XmlArray("evalList"), XmlArrayItem(typeof(evalList), ElementName = "eval")]
        public List<evalList> evalList { get; set; }
    }

    /// <summary>
    /// 交易评价
    /// </summary>
    [Serializable()]
    public class evalList
    {
        /// <summary>
        /// Every member here is a string, so scores, prices and times arrive exactly as the
        /// marketplace sent them and must be parsed by the caller; a missing element leaves null,
        /// not zero.
        /// </summary>
        [XmlElement("dealCode")]
        public string dealCode { get; set; }

        [XmlElement("itemCode")]
        public string itemCode { get; set; }

        [XmlElement("itemName")]
        public string itemName { get; set; }

        /// <summary>
        /// Kept as text; converting it to decimal is the caller's job and can fail on an empty or
        /// malformed value.
        /// </summary>
        [XmlElement("itemPrice")]
        public string itemPrice { get; set; }

        [XmlElement("picLink")]
        public string picLink { get; set; }

        [XmlElement("snapItemCode")]
        public string snapItemCode { get; set; }

        [XmlElement("sellerUin")]
        public string sellerUin { get; set; }

        [XmlElement("sellerName")]
        public string sellerName { get; set; }

        [XmlElement("buyerUin")]
        public string buyerUin { get; set; }

        [XmlElement("buyerName")]
        public string buyerName { get; set; }

        /// <summary>
        /// Evaluation levels are kept as raw codes with no mapping in this class.
        /// </summary>
        [XmlElement("buyerEvalLevel")]
        public string buyerEvalLevel { get; set; }

        [XmlElement("sellerEvalLevel")]
        public string sellerEvalLevel { get; set; }

        /// <summary>
        /// The time format depends on what the marketplace sends; nothing here checks or parses it.
        /// </summary>
        [XmlElement("buyerEvalTime")]
        public string buyerEvalTime { get; set; }

        [XmlElement("sellerEvalTime")]
        public string sellerEvalTime { get; set; }

        [XmlElement("buyerEvalContent")]
        public string buyerEvalContent { get; set; }

        [XmlElement("sellerEvalContent")]
        public string sellerEvalContent { get; set; }

        [XmlElement("buyerReason")]
        public string buyerReason { get; set; }

        [XmlElement("buyerReasonDesc")]
        public string buyerReasonDesc { get; set; }

        [XmlElement("sellerReason")]
        public string sellerReason { get; set; }

        [XmlElement("sellerReasonDesc")]
        public string sellerReasonDesc { get; set; }

        /// <summary>
        /// Stored as text like the other scores, so comparing scores as strings gives lexical
        /// order, not numeric order ("10" sorts before "9").
        /// </summary>
        [XmlElement("buyerScore")]
        public string buyerScore { get; set; }

        [XmlElement("sellerScore")]
        public string sellerScore { get; set; }

        /// <summary>
        /// The three dsr scores are separate elements; a reply may fill some and leave others null.
        /// </summary>
        [XmlElement("dsrShippingScore")]
        public string dsrShippingScore { get; set; }

        [XmlElement("dsrQualityScore")]
        public string dsrQualityScore { get; set; }

        [XmlElement("dsrServiceScore")]
        public string dsrServiceScore { get; set; }

        [XmlElement("dsrScoreTime")]
        public string dsrScoreTime { get; set; }

        /// <summary>
        /// A string, unlike the decimal money fields on the order entities, so a bad value only
        /// fails once the caller converts it.
        /// </summary>
        [XmlElement("dealPayment")]
        public string dealPayment { get; set; }

        [XmlElement("systemScoreTime")]
        public string systemScoreTime { get; set; }
    }

    /// <summary>
    /// 商城修改商品库存
    /// </summary>
    [Serializable()]
    public class modifyItemStock
    {
        /// <summary>
        /// 错误编码：0表示成功，非0表示失败
        /// </summary>
        [XmlElement("errorCode")]
        public string ErrorCode { get; set; }

        /// <summary>
        /// 错误信息：描述操作执行的结果，操作成功为空，操作失败为具体的错误描述
        /// </summary>
        [XmlElement("errorMessage")]
        public string ErrorMessage { get; set; }

        /// <summary>
        /// 商品编码：指定修改上柜库存的商品编码
        /// </summary>
        [XmlElement("itemCode")]
        public string ItemCode { get; set; }
    }

    /// <summary>
    /// 商城订单
    /// </summary>
    public partial class PP_Order
    {
        /// <summary>
        /// 商品标题
        /// </summary>
        private string itemName;
        /// <summary>
        /// 商品编码
        /// </summary>
        private string itemCode;
        /// <summary>
        /// 商品外部编码
        /// </summary>
        private string itemLocalCode;
        /// <summary>
        /// 商品属性
        /// </summary>
        private string stockAttr;
        /// <summary>
        /// 商品详情链接
        /// </summary>
        private string itemDetailLink;
        /// <summary>
        /// 商品图片链接
        /// </summary>
        private string itemPic80;
        /// <summary>
        /// 商品一口价格，商品一口价，单位元。
        /// </summary>
        private decimal itemDealPrice;
        /// <summary>
        /// 商品交易均价（交易总额/交易件数），单位元
        /// </summary>
        private decimal itemAdjustPrice;
        /// <summary>
        /// 购买件数
        /// </summary>
        private int itemDealCount;
        /// <summary>
        /// 购物备注
        /// </summary>
        private string account;
        /// <summary>
        ///  是否有提交给售后的售后单，具体为:0没有售后，1有售后
        /// </summary>
        private string refundStateDesc;
        /// <summary>
        /// 04退款协议达成
        /// </summary>
        private string refundState;

        /// <summary>
        /// 物理购买ID
        /// </summary>
        private string dealSubCode;
        /// <summary>
        /// 商品外部编码
        /// </summary>
        private string stockLocalCode;

        /// <summary>
        /// 商品标题
        /// </summary>
        public string ItemName { get => itemName; set => itemName = value; }
        /// <summary>
        /// 商品编码
        /// </summary>
        public string ItemCode { get => itemCode; set => itemCode = value; }
        /// <summary>
        /// 商品外部编码
        /// </summary>
        public string ItemLocalCode { get => itemLocalCode; set => itemLocalCode = value; }
        /// <summary>
        /// 商品属性
        /// </summary>
        public string StockAttr { get => stockAttr; set => stockAttr = value; }
        /// <summary>
        /// 商品详情链接
        /// </summary>
        public string ItemDetailLink { get => itemDetailLink; set => itemDetailLink = value; }
        /// <summary>
        /// 商品图片链接
        /// </summary>
        public string ItemPic80 { get => itemPic80; set => itemPic80 = value; }
        /// <summary>
        /// 商品一口价格，商品一口价，单位元。
        /// </summary>
        public decimal ItemDealPrice { get => itemDealPrice; set => itemDealPrice = value; }
        /// <summary>
        /// 商品交易均价（交易总额/交易件数），单位元
        /// </summary>
        public decimal ItemAdjustPrice { get => itemAdjustPrice; set => itemAdjustPrice = value; }
        /// <summary>
        /// 购买件数
        /// </summary>
        public int ItemDealCount { get => itemDealCount; set => itemDealCount = value; }
        /// <summary>
        /// 购物备注
        /// </summary>
        public string Account { get => account; set => account = value; }
        /// <summary>
        ///  是否有提交给售后的售后单
        /// </summary>
        public string RefundStateDesc { get => refundStateDesc; set => refundStateDesc = value; }
        /// <summary>
        /// 退款协议达成
        /// </summary>
        public string RefundState { get => refundState; set => refundState = value; }
        /// <summary>
        /// 物理购买ID
        /// </summary>
        public string DealSubCode { get => dealSubCode; set => dealSubCode = value; }
        /// <summary>
        /// 商品外部编码
        /// </summary>
        public string StockLocalCode { get => stockLocalCode; set => stockLocalCode = value; }
    }


    /// <summary>
    /// 商城搜索店铺商品
    /// </summary>
    [Serializable()]
    public partial class sellerSearchItemList
    {
        /// <summary>
        /// 错误信息：描述操作执行的结果，操作成功为空，操作失败为具体的错误描述
        /// </summary>
        [XmlElement("errorMessage")]
        public string ErrorMessage { get; set; }

        /// <summary>
        /// 错误编码：0表示成功，非0表示失败
        /// </summary>
        [XmlElement("errorCode")]
        public string ErrorCode { get; set; }

        /// <summary>
        /// 总记录数
        /// </summary>
        [XmlElement("countTotal")]
        public string CountTotal { get; set; }

        /// <summary>
        /// 当前页码
        /// </summary>
        [XmlElement("pageIndex")]
        public string PageIndex { get; set; }

        /// <summary>
        /// 每页大小
        /// </summary>
        [XmlElement("pageSize")]
        public string PageSize { get; set; }

        /// <summary>
        /// 总页数
        /// </summary>
        [XmlElement("pageTotal")]
        public string PageTotal { get; set; }

        /// <summary>
        /// 卖家编号
        /// </summary>
        [XmlElement("sellerUin")]
        public string SellerUin { get; set; }

        /// <summary>
        /// 商品列表
        /// </summary>
        [XmlArray("itemList"),XmlArrayItem(typeof(PP_ItemInfo_ItemList), ElementName = "item")]
        public List<PP_ItemInfo_ItemList> Items { get; set; }
    }

    /// <summary>
    /// 商品列表
    /// </summary>
    public partial class PP_ItemInfo_ItemList
    {
        /// <summary>
        /// 商品编码：建议用“P”和时间组合
        /// </summary>
        [XmlElement("itemCode")]
        public string ItemCode { get; set; }

        /// <summary>
        /// 商品标题
        /// </summary>
        [XmlElement("itemName")]
        public string ItemName { get; set; }

        /// <summary>
        /// 商品外部编码
        /// </summary>
        [XmlElement("itemLocalCode")]
        public string ItemLocalCode { get; set; }

        /// <summary>
        /// 商品状态代码，详见“商品状态定义”
        /// </summary>
        [XmlElement("itemState")]
        public string ItemState { get; set; }


        /// <summary>
        /// 商品属性
        /// </summary>
        [XmlElement("itemProperty")]
        public string itemProperty { get; set; }

        /// <summary>
        /// 商品状态描述，详见“商品状态定义”
        /// </summary>
        [XmlElement("stateDesc")]
        public string StateDesc { get; set; }

        /// <summary>
        /// 相关条形码
        /// </summary>
        [XmlElement("relatedItems")]
        public string RelatedItems { get; set; }

        /// <summary>
        /// TMS商品分类叶子ID
        /// </summary>
        [XmlElement("categoryId")]
        public string CategoryId { get; set; }

        /// <summary>
        ///分类ID（即类目ID）
        /// </summary>
        [XmlElement("classId")]
        public string ClassId { get; set; }

        /// <summary>
        /// 商品属性：详见“商品属性定义”
        /// </summary>
        [XmlElement("attr")]
        public string Attr { get; set; }

        /// <summary>
        /// 定制属性：详见“定制属性定义”
        /// </summary>
        [XmlElement("customAttr")]
        public string CustomAttr { get; set; }

        /// <summary>
        /// 支付方式：详见“支付方式定义”
        /// </summary>
        [XmlElement("payType")]
        public string PayType { get; set; }

        /// <summary>
        /// 商品市场价格: 商品市场价格（推荐值），单位元
        /// </summary>
        [XmlElement("marketPrice")]
        public string MarketPrice { get; set; }

        /// <summary>
        /// 商品价格: 商品一口价，单位元
        /// </summary>
        [XmlElement("itemPrice")]
        public string ItemPrice { get; set; }

        /// <summary>
        /// qq会员专享price
        /// </summary>
        [XmlElement("qqvipItem")]
        public string QqvipItem { get; set; }

        /// <summary>
        /// qq会员专享折扣
        /// </summary>
        [XmlElement("qqvipDiscount")]
        public string QqvipDiscount { get; set; }

        /// <summary>
        /// 商品库存数量: 商品库存（上柜库存）
        /// </summary>
        [XmlElement("stockCount")]
        public string StockCount { get; set; }

        /// <summary>
        /// 商品卖家昵称
        /// </summary>
        [XmlElement("sellerName")]
        public string SellerName { get; set; }

        /// <summary>
        /// 是否包运费： 卖家是否包运费(10包运费 0不包)
        /// </summary>
        [XmlElement("sellerPayFreight")]
        public string SellerPayFreight { get; set; }

        /// <summary>
        /// 运费模板Id
        /// </summary>
        [XmlElement("freightId")]
        public string FreightId { get; set; }

        /// <summary>
        /// 商品重量: 商品重量，单位：克（g）
        /// </summary>
        [XmlElement("weight")]
        public string Weight { get; set; }

        /// <summary>
        /// 平邮价格
        /// </summary>
        [XmlElement("mailPrice")]
        public string MailPrice { get; set; }

        /// <summary>
        /// 快递价格
        /// </summary>
        [XmlElement("expressPrice")]
        public string ExpressPrice { get; set; }

        /// <summary>
        /// 国家ID
        /// </summary>
        [XmlElement("countryId")]
        public string CountryId { get; set; }

        /// <summary>
        /// 省份ID
        /// </summary>
        [XmlElement("provinceId")]
        public string ProvinceId { get; set; }

        /// <summary>
        /// 城市ID
        /// </summary>
        [XmlElement("cityId")]
        public string CityId { get; set; }

        /// <summary>
        /// 是否库存商品：二手商品标识
        /// </summary>
        [XmlElement("secondHandItem")]
        public string SecondHandItem { get; set; }

        /// <summary>
        /// 是否推荐商品：推荐商品标识
        /// </summary>
        [XmlElement("recommendItem")]
        public string RecommendItem { get; set; }

        /// <summary>
        /// 是否是橱窗商品：橱窗商品标识
        /// </summary>
        [XmlElement("windowItem")]
        public string WindowItem { get; set; }

        /// <summary>
        /// 是否提供发票
        /// </summary>
        [XmlElement("invoiceItem")]
        public string InvoiceItem { get; set; }

        /// <summary>
        /// 是否提供服务/商品保证补偿
        /// </summary>
        [XmlElement("guaranteeCompensation")]
        public string GuaranteeCompensation { get; set; }

        /// <summary>
        /// 是否14天无理由退货
        /// </summary>
        [XmlElement("guarantee14Days")]
        public string Guarantee14Days { get; set; }

        /// <summary>
        /// 是否7天无理由退货
        /// </summary>
        [XmlElement("guarantee7Days")]
        public string Guarantee7Days { get; set; }

        /// <summary>
        /// 是否提供保修服务
        /// </summary>
        [XmlElement("guaranteeRepair")]
        public string RuaranteeRepair { get; set; }

        /// <summary>
        /// 是否提供财付通服务
        /// </summary>
        [XmlElement("supportTenpay")]
        public string SupportTenpay { get; set; }

        /// <summary>
        /// 购买限制
        /// </summary>
        [XmlElement("buyLimit")]
        public string GuyLimit { get; set; }

        /// <summary>
        /// 有效期限
        /// </summary>
        [XmlElement("validDuration")]
        public string ValidDuration { get; set; }

        /// <summary>
        /// 股数： 仅li评类目下这个字段才有意义，表示“股数”
        /// </summary>
        [XmlElement("theme")]
        public string Theme { get; set; }

        /// <summary>
        /// 商品所使用的尺码表id
        /// </summary>
        [XmlElement("sizeTableId")]
        public string SizeTableId { get; set; }

        /// <summary>
        /// 商品图片链接
        /// </summary>
        [XmlElement("picLink")]
        public string PicLink { get; set; }

        /// <summary>
        /// 商品关注次数
        /// </summary>
        [XmlElement("reloadCount")]
        public string ReloadCount { get; set; }

        /// <summary>
        /// 商品访问次数
        /// </summary>
        [XmlElement("visitCount")]
        public string VisitCount { get; set; }

        /// <summary>
        /// 商品创建时间：格式为1980-01-01 00:00:00
        /// </summary>
        [XmlElement("createTime")]
        public string CreateTime { get; set; }

        /// <summary>
        /// 商品信息最后修改时间：格式为1980-01-01 00:00:00
        /// </summary>
        [XmlElement("lastModifyTime")]
        public string LastModifyTime { get; set; }

        /// <summary>
        /// 商品上架时间：格式为1980-01-01 00:00:00
        /// </summary>
        [XmlElement("lastToSaleTime")]
        public string LastToSaleTime { get; set; }

        /// <summary>
        /// 商品下架时间：格式为1980-01-01 00:00:00
        /// </summary>
        [XmlElement("lastToStoreTime")]
        public string lastToStoreTime { get; set; }
    }

    /// <summary>
    /// 商城订单
    /// </summary>
    [Serializable()]
    public partial class PP_Trade
    {
        /// <summary>
        /// 交易单编号
        /// </summary>
        [XmlElement("dealCode")]
        public string DealCode { get; set; }

        /// <summary>
        /// 交易详情链接
        /// </summary>
        [XmlElement("dealDetailLink")]
        public string DealDetailLink { get; set; }

        /// <summary>
        /// 买家附言
        /// </summary>
        [XmlElement("buyerRemark")]
        public string BuyerRemark { get; set; }

        /// <summary>
        /// 支付方式: 详见“支付方式定义”
        /// </summary>
        [XmlElement("dealPayType")]
        public string DealPayType { get; set; }

        /// <summary>
        /// 交易是否已评价:详见“交易评价状态定义” 
        /// </summary>
        [XmlElement("dealRateState")]
        public string DealRateState { get; set; }

        /// <summary>
        /// 财付通支付单号
        /// </summary>
        [XmlElement("tenpayCode")]
        public string TenpayCode { get; set; }

        /// <summary>
        ///物流单号:快递公司单号
        /// </summary>
        [XmlElement("wuliuId")]
        public string WuLiuID { get; set; }

        /// <summary>
        /// 收货地址
        /// </summary>
        [XmlElement("receiverAddress")]
        public string ReceiverAddress { get; set; }

        /// <summary>
        /// 手机
        /// </summary>
        [XmlElement("receiverMobile")]
        public string ReceiverMobile { get; set; }

        /// <summary>
        /// 收货人
        /// </summary>
        [XmlElement("receiverName")]
        public string ReceiverName { get; set; }

        /// <summary>
        /// 电话
        /// </summary>
        [XmlElement("receiverPhone")]
        public string ReceiverPhone { get; set; }

        /// <summary>
        /// 邮编
        /// </summary>
        [XmlElement("receiverPostcode")]
        public string ReceiverPostCode { get; set; }

        /// <summary>
        /// 买家昵称
        /// </summary>
        [XmlElement("buyerName")]
        public string BuyerName { get; set; }

        /// <summary>
        /// 买家QQ
        /// </summary>
        [XmlElement("buyerUin")]
        public string BuyerUin { get; set; }

        /// <summary>
        /// 运费
        /// </summary>
        [XmlElement("freight")]
        public string Feight { get; set; }

        /// <summary>
        /// 配送方式:详见“物流选择方式定义”
        /// </summary>
        [XmlElement("tansportType")]
        public string TansprotType { get; set; }

        /// <summary>
        /// 交易支付额:此属性并不反映真正的交易支付额
        /// </summary>
        [XmlElement("totalCash")]
        public string TotalCash { get; set; }

        /// <summary>
        /// 物流公司信息,示例：HTKY圆通速递
        /// </summary>
        [XmlElement("comInfo")]
        public string ComInfo { get; set; }

        /// <summary>
        /// 拍拍劵使用的金额
        /// </summary>
        [XmlElement("couponFee")]
        public decimal CouponFee { get; set; }

        /// <summary>
        /// 交易状态:详见“交易状态定义”
        /// </summary>
        [XmlElement("dealState")]
        public string DealState { get; set; }

        /// <summary>
        /// 交易状态描述
        /// </summary>
        [XmlElement("dealStateDesc")]
        public string DealStateDesc { get; set; }

        /// <summary>
        /// 创建时间
        /// </summary>
        [XmlElement("createTime")]
        public string CreateTime { get; set; }

        /// <summary>
        /// 交易结束时间 格式为1980-01-01 00:00:00
        /// </summary>
        [XmlElement("dealEndTime")]
        public string DealEndTime { get; set; }

        /// <summary>
        /// 交易最后修改时间 格式为1980-01-01 00:00:00
        /// </summary>
        [XmlElement("lastUpdateTime")]
        public string LastUpdateTime { get; set; }

        /// <summary>
        /// 支付时间 格式为1980-12-12
        /// </summary>
        [XmlElement("payTime")]
        public string PayTime { get; set; }

        /// <summary>
        /// 拍拍退款时间 格式为1980-01-01 00:00:00
        /// </summary>
        [XmlElement("payReturnTime")]
        public string PayReturnTime { get; set; }

        /// <summary>
        /// 拍拍确认卖家退款时间 格式为1980-01-01 00:00:00
        /// </summary>
        [XmlElement("recvfeeReturnTime")]
        public string RecvfeeReturnTime { get; set; }

        /// <summary>
        /// 确认付款时间 格式为1980-01-01 00:00:00
        /// </summary>
        [XmlElement("recVfeeTime")]
        public string RecvfeeTime { get; set; }

        /// <summary>
        /// 卖家发货时间 格式为1980-01-01 00:00:00
        /// </summary>
        [XmlElement("sellerconsignmentTime")]
        public string SellerConsignmentTime { get; set; }

        /// <summary>
        /// 交易标识:10京东供货 0正常
        /// </summary>
        [XmlElement("dealFlag")]
        public string DealFlag { get; set; }

        /// <summary>
        /// 可执行动作集合:详见“交易可执行动作定义 ”
        /// </summary>
        [XmlElement("availableAction")]
        public string AvailableAction { get; set; }

        /// <summary>
        /// 交易备注 卖家旗帜标记的备注信息
        /// </summary>
        [XmlElement("dealNote")]
        public string DealNote { get; set; }

        /// <summary>
        /// 交易实际支付额:真正的交易支付额，等于:交易总额+交易运费+交易加价-交易减价，如果使用了优惠券，回有所不同;挂深圳F仓库运费为45元
        /// </summary>
        [XmlElement("dealPayFeeTotal")]
        public string DealPayFeeTotal { get; set; }

        /// <summary>
        /// 交易中的物品记录
        /// </summary>
        [XmlArray("itemListNew"),XmlArrayItem("itemInfo")]
        public List<PP_ItemInfo> Orders { get; set; }
    }

    /// <summary>
    /// 商城订单搜索返回内容
    /// </summary>
    [Serializable()]
    public partial class sellerSearchDealList
    {
        /// <summary>
        /// 错误编码：0表示成功，非0表示失败
        /// </summary>
        [XmlElement("errorCode")]
        public string ErrorCode { get; set; }

        /// <summary>
        /// 错误信息：描述操作执行的结果，操作成功为空，操作失败为具体的错误描述
        /// </summary>
        [XmlElement("errorMessage")]
        public string ErrorMessage { get; set; }

        /// <summary>
        /// 当前页码:用户传入此字段，如果使用applyTime查询，必须为1
        /// </summary>
        [XmlElement("pageIndex")]
        public string PageIndex { get; set; }

        /// <summary>
        /// 总页数
        /// </summary>
        [XmlElement("pageTotal")]
        public string PageTotal { get; set; }

        /// <summary>
        /// 总记录数
        /// </summary>
        [XmlElement("countTotal")]
        public string CountTotal { get; set; }

        /// <summary>
        /// 商城订单列表
        /// </summary>
        [XmlArray("dealList"),XmlArrayItem(typeof(PP_Trade),ElementName = "dealInfo")]
        public List<PP_Trade> DealList { get; set; }
    }

    /// <summary>
    /// 商城商品列表
    /// </summary>
    [Serializable()]
    public partial class PP_ItemInfo
    {
        /// <summary>
        /// 物理购买ID
        /// </summary>
        [XmlElement("dealSubCode")]
        public string DealSubCode { get; set; }

        /// <summary>
        /// 商品标题
        /// </summary>
        [XmlElement("itemName")]
        public string ItemName { get; set; }

        /// <summary>
        /// 商品编码
        /// </summary>
        [XmlElement("itemCode")]
        public string ItemCode { get; set; }

        /// <summary>
        /// 商品外部编码
        /// </summary>
        [XmlElement("itemLocalCode")]
        public string ItemLocalCode { get; set; }

        /// <summary>
        /// 属性 示例：颜色:红色;尺寸:XXL
        /// </summary>
        [XmlElement("stockAttr")]
        public string StockAttr { get; set; }

        /// <summary>
        /// 商品详情链接
        /// </summary>
        [XmlElement("itemDetailLink")]
        public string ItemDetailLink { get; set; }

        /// <summary>
        /// 商品图片链接
        /// </summary>
        [XmlElement("itemPic80")]
        public string ItemPic80 { get; set; }

        /// <summary>
        /// 商品一口价格:商品一口价，单位元
        /// </summary>
        [XmlElement("itemDealPrice")]
        public decimal ItemDealPrice { get; set; }

        /// <summary>
        /// 商品交易均价（交易总额/交易件数），单位元
        /// </summary>
        [XmlElement("itemAdjustPrice")]
        public decimal ItemAdjustPrice { get; set; }

        /// <summary>
        /// 购买件数
        /// </summary>
        [XmlElement("itemDealCount")]
        public int ItemDealCount { get; set; }

        /// <summary>
        /// 购物备注
        /// </summary>
        [XmlElement("account")]
        public string Account { get; set; }

        /// <summary>
        ///  是否有提交给售后的售后单，具体为:0没有售后，1有售后
        /// </summary>
        [XmlElement("refundStateDesc")]
        public string RefundStateDesc { get; set; }

        /// <summary>
        /// 04退款协议达成
        /// </summary>
        [XmlElement("refundState")]
        public string RefundState { get; set; }

        /// <summary>
        ///商品实际外部编码:此字段前台返回给商家
        /// </summary>
        [XmlElement("stockLocalCode")]
        public string StockLocalCode { get; set; }

        /// <summary>
        /// 商品优惠金额
        /// </summary>
        [XmlElement("itemDiscountFee")]
        public decimal ItemDiscountFee { get; set; }
    }
}
