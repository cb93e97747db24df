using System.Collections.Generic;

namespace Torvoza.Kingshop.Entity._1688
{
    /// <summary>
    /// A full 1688 order. Status is a lower-case string code, while rate, pay, logistics and COD
    /// states are ints. The lists and the invoice may be null.
    /// </summary>
    public class OrderModel
    {
        /// <summary>
        ///  订单状态:waitsellersend(等待发货),signinwithtmail(等待收货),confirm_goods(等待卖家确认收货),cancel(取消),waitbuyerpay(等待付款),success(交易成功)
        /// </summary>
        public string Status { get; set; }
        /// <summary>
        ///  修改时间
        /// </summary>
        public string ModifyTime { get; set; }
        /// <summary>
        ///  创建时间
        /// </summary>
        public string CreateTime { get; set; }
        /// <summary>
        /// 交易成功时间
        /// </summary>
        public string CompleteTime { get; set; }
        /// <summary>
        ///  付款时间
        /// </summary>
        public string PayTime { get; set; }
        /// <summary>
        ///  上次发货时间
        /// </summary>
        public string AllDeliveredTime { get; set; }
        /// <summary>
        ///  最后确认收货时间
        /// </summary>
        public string ConfirmedTime { get; set; }
        /// <summary>
        ///  多个退款状态的组合
        /// </summary>
        public string RefundStatus { get; set; }
        /// <summary>
        ///  买家评价状态
        /// </summary>
        public int BuyerRateStatus { get; set; }
        /// <summary>
        ///  卖家评价状态
        /// </summary>
        public int SellerRateStatus { get; set; }
        /// <summary>
        ///  优惠金额
        /// </summary>
        public decimal Discount { get; set; }
        /// <summary>
        ///  邮费
        /// </summary>
        public decimal ShippingFee { get; set; }
        /// <summary>
        ///  总退款金额
        /// </summary>
        public decimal RefundPayment { get; set; }
        /// <summary>
        ///  合计总金额
        /// </summary>
        public decimal TotalAmount { get; set; }
        /// <summary>
        ///  关闭原因
        /// </summary>
        public string CloseReason { get; set; }
        /// <summary>
        ///  订单备注
        /// </summary>
        public string Remark { get; set; }
        /// <summary>
        ///  备注图标
        /// </summary>
        public string BuyerRemarkIcon { get; set; }
        /// <summary>
        ///  邮编
        /// </summary>
        public string Zip { get; set; }
        /// <summary>
        ///  手机
        /// </summary>
        public string Mobile { get; set; }
        /// <summary>
        ///  固定电话
        /// </summary>
        public string Phone { get; set; }
        /// <summary>
        ///  联系人姓名
        /// </summary>
        public string ContactPerson { get; set; }
        /// <summary>
        ///  省份
        /// </summary>
        public string Province { get; set; }
        /// <summary>
        ///  地级市
        /// </summary>
        public string City { get; set; }
        /// <summary>
        ///  区，县
        /// </summary>
        public string Area { get; set; }
        /// <summary>
        ///  地址详细信息（除去省市区名称的地址信息）
        /// </summary>
        public string Address { get; set; }
        /// <summary>
        ///  镇
        /// </summary>
        public string Town { get; set; }
        /// <summary>
        ///  支付宝交易凭证号
        /// </summary>
        public string AlipayTradeId { get; set; }
        /// <summary>
        ///  卖家公司名称
        /// </summary>
        public string SellerCompanyName { get; set; }
        /// <summary>
        ///  Email
        /// </summary>
        public string SellerEmail { get; set; }
        /// <summary>
        /// 订单商品详情
        /// </summary>
        public List<OrderEntryModel> OrderEntries { get; set; }
        /// <summary>
        /// 订单备注
        /// </summary>
        public List<OrderMemoModel> orderMemoList { get; set; }
        /// <summary>
        /// 发票信息
        /// </summary>
        public OrderInvoiceModel OrderInvoice { get; set; }
        /// <summary>
        ///  支持分阶段付款
        /// </summary>
        public bool StepPayAll { get; set; }
        /// <summary>
        ///  支付状态
        /// </summary>
        public int PayStatus { get; set; }
        /// <summary>
        ///  LogisticsStatus
        /// </summary>
        public int LogisticsStatus { get; set; }
        /// <summary>
        ///  StepAgreementPath
        /// </summary>
        public string StepAgreementPath { get; set; }
        /// <summary>
        ///  CodStatus
        /// </summary>
        public int CodStatus { get; set; }
        /// <summary>
        ///  CodAudit
        /// </summary>
        public bool CodAudit { get; set; }
        /// <summary>
        ///  CodFee
        /// </summary>
        public long CodFee { get; set; }
        /// <summary>
        ///  CodBuyerFee
        /// </summary>
        public long CodBuyerFee { get; set; }
        /// <summary>
        ///  CodSellerFee
        /// </summary>
        public long CodSellerFee { get; set; }
        /// <summary>
        ///  CodActualFee
        /// </summary>
        public long CodActualFee { get; set; }
        /// <summary>
        ///  GmtSign
        /// </summary>
        public string GmtSign { get; set; }
        /// <summary>
        ///  CodFeeDividend
        /// </summary>
        public string CodFeeDividend { get; set; }
        /// <summary>
        ///  CodInitFee
        /// </summary>
        public string CodInitFee { get; set; }
        /// <summary>
        ///  CodBuyerInitFee
        /// </summary>
        public string CodBuyerInitFee { get; set; }
        /// <summary>
        ///  卖家备注
        /// </summary>
        public string SellerMemo { get; set; }
        /// <summary>
        ///  卖家备注图标
        /// </summary>
        public string SellerRemarkIcon { get; set; }
        /// <summary>
        ///  订单ID
        /// </summary>
        public long Id { get; set; }
        /// <summary>
        ///  买家会员名（买家阿里巴巴JAVA平台的唯一,loginId）
        /// </summary>
        public string BuyerMemberId { get; set; }
        /// <summary>
        ///  卖家会员名（卖家阿里巴巴JAVA平台的唯一,loginId）
        /// </summary>
        public string SellerMemberId { get; set; }
        /// <summary>
        ///  卖家用户id
        /// </summary>
        public string SellerUserId { get; set; }
        /// <summary>
        ///  买家用户id
        /// </summary>
        public string BuyerUserId { get; set; }
        /// <summary>
        ///  买家alipayid
        /// </summary>
        public string BuyerAlipayId { get; set; }
        /// <summary>
        ///  卖家alipayid
        /// </summary>
        public string SellerAlipayId { get; set; }
        /// <summary>
        ///  卖家会员名（卖家阿里巴巴JAVA平台的唯一,loginId）
        /// </summary>
        public string SellerLoginId { get; set; }
        /// <summary>
        ///  买家会员名（买家阿里巴巴JAVA平台的唯一,loginId）
        /// </summary>
        public string BuyerLoginId { get; set; }
        /// <summary>
        ///  枚举值:type_current、type_sample，如果存在折扣则有type_ws
        /// </summary>
        public string TradeType { get; set; }
        /// <summary>
        ///  CAID
        /// </summary>
        public string CAID { get; set; }
    }
}
