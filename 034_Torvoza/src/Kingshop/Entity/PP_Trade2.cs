/*
 * Holds one trade record as mutable data, with each public property reading and writing its own
 * private field without checks or side effects. Order identifiers, recipient details, fees, status
 * and time values, and logistics numbers are kept side by side. Most are strings, while
 * ConfirmTime, OperatorStatus and CouponFee use DateTime, int and decimal. Nothing links the
 * fields, so callers must keep related values, such as a state code and its text, in step
 * themselves.
 */
using System;

namespace Torvoza.Kingshop.Entity
{
    /// <summary>
    /// There is no constructor, so string fields start as null, ConfirmTime at DateTime.MinValue,
    /// OperatorStatus at 0 and CouponFee at 0m until set.
    /// </summary>
    public class PP_Trade2
    {
        //交易号(微店订单号)
        private string dealCode;
        //订单详情页URL
        private string dealDetailLink;
        //买家备注
        private string buyerRemark;
        //交易的支付类型(货到付款，在线支付等)
        private string dealPayType;
        //交易是否已评价
        private string dealRateState;
        //财付通单号
        private string tenpayCode;
        //物流ID
        private string wuliuID;
        //收件人地址
        private string receiverAddress;
        //手机
        private string receiverMobile;
        //收件人姓名
        private string receiverName;
        //收件人固定电话号码
        private string receiverPhone;
        //收件人邮政编码
        private string receiverPostCode;
        //买家
        private string buyerName;
        //买家QQ
        private string buyerUin;
        //订单运费
        private string feight;
        //配送方式(快递、EMS等)
        private string tansportType;
        //交易总额
        private string totalCash;
        //交易状态
        private string dealState;
        //交易状态文字
        private string dealStateDesc;
        //创建时间
        private string createTime;
        //交易完成时间
        private string dealEndTime;
        //交易状态更新时间
        private string lastUpdateTime;
        //支付完成时间
        private string payTime;
        //平台退还买家预付款的时间
        private string payReturnTime;
        //平台退还买家货到付款的时间
        private string recvfeeReturnTime;
        //平台返还卖家货到付款的时间
        private string recvfeeTime;
        //发货时间
        private string sellerConsignmentTime;
        //标记交易类型
        private string dealFlag;
        //交易当前动作
        private string availableAction;
        //卖家
        private string sellerUin;
        //操作者
        private string operators;
        //订单交易的确认时间
        private DateTime confirmTime;
        //订单处理备注
        private string operatorRemark;
        //WMS状态
        private string erpStatus;
        //财务处理状态(1：完成)
        private int operatorStatus;
        //电商平台订单号
        private string erpOrderId;
        //快递公司代码
        private string company_Code;
        //传入的物流公司运单号
        private string tansprotNo;
        //物流信息（物流接口返回的所有内容）
        private string comInfo;
        /// 优惠金额
        private decimal couponFee;
        /// 支付方式
        private string paymentType;
        /// 订单备注
        private string dealNote;
        /// 订单来源
        private string dealSource;
        /// 订单类型
        private string cashType;

        #region 用 于 属 性 赋 值
        /// <summary>
        /// 交易号(微店订单号)
        /// </summary>
        public string DealCode
        {
            // Returns the stored value as is, with no trimming or null substitution, so a null set
            // earlier reads back as null.
            get { return dealCode; }
            // Overwrites without validation, and an empty string is kept distinct from null.
            set { dealCode = value; }
        }
        /// <summary>
        /// 订单详情页URL
        /// </summary>
        public string DealDetailLink
        {
            get { return dealDetailLink; }
            set { dealDetailLink = value; }
        }
        /// <summary>
        /// 买家备注
        /// </summary>
        public string BuyerRemark
        {
            // Separate from DealNote and OperatorRemark; writing one remark leaves the others
            // untouched.
            get { return buyerRemark; }
            set { buyerRemark = value; }
        }
        /// <summary>
        /// 交易的支付类型(货到付款，在线支付等)
        /// </summary>
        public string DealPayType
        {
            // Independent of PaymentType; the class does not copy or reconcile the two.
            get { return dealPayType; }
            set { dealPayType = value; }
        }
        /// <summary>
        /// 交易是否已评价
        /// </summary>
        public string DealRateState
        {
            get { return dealRateState; }
            set { dealRateState = value; }
        }
        /// <summary>
        /// 财付通单号
        /// </summary>
        public string TenpayCode
        {
            get { return tenpayCode; }
            set { tenpayCode = value; }
        }
        /// <summary>
        /// 物流ID
        /// </summary>
        public string WuliuID
        {
            // Kept apart from Company_Code and TansprotNo; nothing here keeps the logistics values
            // consistent with each other.
            get { return wuliuID; }
            set { wuliuID = value; }
        }
        /// <summary>
        /// 收件人地址
        /// </summary>
        public string ReceiverAddress
        {
            get { return receiverAddress; }
            set { receiverAddress = value; }
        }
        /// <summary>
        /// 手机
        /// </summary>
        public string ReceiverMobile
        {
            get { return receiverMobile; }
            set { receiverMobile = value; }
        }
        /// <summary>
        /// 收件人姓名
        /// </summary>
        public string ReceiverName
        {
            get { return receiverName; }
            set { receiverName = value; }
        }
        /// <summary>
        /// 收件人固定电话号码
        /// </summary>
        public string ReceiverPhone
        {
            // Mobile and landline numbers are kept in two fields with no format check, and either
            // may be null while the other is set.
            get { return receiverPhone; }
            set { receiverPhone = value; }
        }
        /// <summary>
        /// 收件人邮政编码
        /// </summary>
        public string ReceiverPostCode
        {
            get { return receiverPostCode; }
            set { receiverPostCode = value; }
        }
        /// <summary>
        /// 买家
        /// </summary>
        public string BuyerName
        {
            get { return buyerName; }
            set { buyerName = value; }
        }
        /// <summary>
        /// 买家QQ
        /// </summary>
        public string BuyerUin
        {
            get { return buyerUin; }
            set { buyerUin = value; }
        }
        /// <summary>
        /// 订单运费
        /// </summary>
        public string Feight
        {
            // Stored as text, so a fee such as "12.50" must be parsed by the caller before it is
            // added to an amount.
            get { return feight; }
            set { feight = value; }
        }
        /// <summary>
        /// 配送方式(快递、EMS等)
        /// </summary>
        public string TansportType
        {
            get { return tansportType; }
            set { tansportType = value; }
        }
        /// <summary>
        /// 交易总额
        /// </summary>
        public string TotalCash
        {
            // Also text, unlike CouponFee. To net a discount the caller parses first: "100.00"
            // becomes 100.00m, and subtracting a CouponFee of 5m gives 95.00m.
            get { return totalCash; }
            set { totalCash = value; }
        }
        /// <summary>
        /// 交易状态
        /// </summary>
        public string DealState
        {
            // Setting the state does not refresh DealStateDesc, so both must be assigned together
            // to stay matched.
            get { return dealState; }
            set { dealState = value; }
        }
        /// <summary>
        /// 交易状态文字
        /// </summary>
        public string DealStateDesc
        {
            get { return dealStateDesc; }
            set { dealStateDesc = value; }
        }
        /// <summary>
        /// 创建时间
        /// </summary>
        public string CreateTime
        {
            // Times in this class are plain strings with no format enforced. Comparing them as
            // strings orders by characters, which matches time order only when every value uses
            // the same fixed-width layout.
            get { return createTime; }
            set { createTime = value; }
        }
        /// <summary>
        /// 交易完成时间
        /// </summary>
        public string DealEndTime
        {
            get { return dealEndTime; }
            set { dealEndTime = value; }
        }
        /// <summary>
        /// 交易状态更新时间
        /// </summary>
        public string LastUpdateTime
        {
            get { return lastUpdateTime; }
            set { lastUpdateTime = value; }
        }
        /// <summary>
        /// 支付完成时间
        /// </summary>
        public string PayTime
        {
            get { return payTime; }
            set { payTime = value; }
        }
        /// <summary>
        /// 平台退还买家预付款的时间
        /// </summary>
        public string PayReturnTime
        {
            get { return payReturnTime; }
            set { payReturnTime = value; }
        }
        /// <summary>
        /// 平台退还买家货到付款的时间
        /// </summary>
        public string RecvfeeReturnTime
        {
            get { return recvfeeReturnTime; }
            set { recvfeeReturnTime = value; }
        }
        /// <summary>
        /// 平台返还卖家货到付款的时间
        /// </summary>
        public string RecvfeeTime
        {
            // The two cash-on-delivery times and the prepayment refund time are independent
            // strings, and setting one implies nothing about the others.
            get { return recvfeeTime; }
            set { recvfeeTime = value; }
        }
        /// <summary>
        /// 发货时间
        /// </summary>
        public string SellerConsignmentTime
        {
            get { return sellerConsignmentTime; }
            set { sellerConsignmentTime = value; }
        }
        /// <summary>
        /// 标记交易类型
        /// </summary>
        public string DealFlag
        {
            get { return dealFlag; }
            set { dealFlag = value; }
        }
        /// <summary>
        /// 交易当前动作
        /// </summary>
        public string AvailableAction
        {
            // Stored as text set by the caller; the class does not derive it from DealState.
            get { return availableAction; }
            set { availableAction = value; }
        }
        /// <summary>
        /// 卖家
        /// </summary>
        public string SellerUin
        {
            get { return sellerUin; }
            set { sellerUin = value; }
        }
        /// <summary>
        /// 操作者
        /// </summary>
        public string Operators
        {
            // Holds whatever operator text is assigned; nothing here records who set the other
            // fields.
            get { return operators; }
            set { operators = value; }
        }
        /// <summary>
        /// 订单交易的确认时间
        /// </summary>
        public DateTime ConfirmTime
        {
            // Unlike the other times this is a DateTime, so an unassigned value reads as
            // DateTime.MinValue rather than null. Test against that value to detect a missing
            // confirmation.
            get { return confirmTime; }
            set { confirmTime = value; }
        }
        /// <summary>
        /// 订单处理备注
        /// </summary>
        public string OperatorRemark
        {
            get { return operatorRemark; }
            set { operatorRemark = value; }
        }
        /// <summary>
        /// WMS状态
        /// </summary>
        public string ErpStatus
        {
            // A string status, separate from the int OperatorStatus; the two are never compared or
            // synced here.
            get { return erpStatus; }
            set { erpStatus = value; }
        }
        /// <summary>
        /// 财务处理状态(1：完成)
        /// </summary>
        public int OperatorStatus
        {
            // An unset record reads 0, which is not the completed value 1 named in its comment.
            get { return operatorStatus; }
            set { operatorStatus = value; }
        }


        /// <summary>
        /// 电商平台订单号
        /// </summary>
        public string ErpOrderId
        {
            // Held separately from DealCode; assigning one order number never fills in the other.
            get { return erpOrderId; }
            set { erpOrderId = value; }
        }
        /// <summary>
        /// 快递公司代码
        /// </summary>
        public string Company_Code
        {
            get { return company_Code; }
            set { company_Code = value; }
        }
        /// <summary>
        /// 传入的物流公司运单号
        /// </summary>
        public string TansprotNo
        {
            // Stored as given, with no link to Company_Code, so a waybill number set without its
            // carrier code stays that way.
            get { return tansprotNo; }
            set { tansprotNo = value; }
        }
        /// <summary>
        /// 物流信息（物流接口返回的所有内容）
        /// </summary>
        public string ComInfo
        {
            // No length limit or parsing is applied here, so the full text is held as one string.
            get { return comInfo; }
            set { comInfo = value; }
        }
        /// <summary>
        /// 优惠金额
        /// </summary>
        public decimal CouponFee
        {
            // A decimal defaulting to 0m, so an order without a discount needs no assignment for
            // arithmetic on this value to work.
            get { return couponFee; }
            set { couponFee = value; }
        }
        /// <summary>
        /// 支付方式
        /// </summary>
        public string PaymentType
        {
            get { return paymentType; }
            set { paymentType = value; }
        }
        /// <summary>
        /// 订单备注
        /// </summary>
        public string DealNote
        {
            // Overwritten whole on each set; to append a note, read the current value and
            // concatenate first.
            get { return dealNote; }
            set { dealNote = value; }
        }

        /// <summary>
        /// 订单来源
        /// </summary>
        public string DealSource
        {
            // Set independently of the other fields. No default source is filled in when left
            // unset, so it reads null.
            get { return dealSource; }
            set { dealSource = value; }
        }

        /// <summary>
        /// 订单类型
        /// </summary>
        public string CashType
        {
            // A plain string with no allowed-value check; any code the caller assigns is stored.
            get { return cashType; }
            set { cashType = value; }
        }

        #endregion

    }
}
