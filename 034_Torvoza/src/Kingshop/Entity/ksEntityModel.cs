/*
 * Plain data holders for a retail order, its promotion lines and a stock-sync log entry, declared
 * as partial classes with auto-properties and no logic except the order constructor.
 * KS2_RetailOrderInfo carries its goods and promotions as lists. KS2_RetailOrderPromotion refers
 * back to an order only through a RetailOrderID string. KS2_StockLog records one stock update
 * attempt per instance, holding the quantities, the outcome flag and a failure message. Nothing
 * here validates values or keeps related fields consistent, so callers must fill them correctly.
 */
namespace Torvoza.Kingshop.Entity
{
    using System;
    using System.Collections.Generic;
    using Torvoza.Brineren.Entity;
    
    public partial class KS2_RetailOrderInfo
    {
        /// <summary>
        /// Only the goods list is created here, so code can call KS2_RetailOrderGoods.Add straight
        /// after construction; PromotionDetails is left null.
        /// </summary>
        public KS2_RetailOrderInfo()
        {
            this.KS2_RetailOrderGoods = new List<KS2_RetailOrderGoodsInfo>();
        }
    
        public string RetailOrderID { get; set; }
        /// <summary>
        /// Nullable dates stay null until set, which lets an order have no order date instead of
        /// DateTime.MinValue.
        /// </summary>
        public Nullable<System.DateTime> RetailOrderDate { get; set; }
        public string Manual_ID { get; set; }
        /// <summary>
        /// Integer IDs such as PlatformID and OrderStatusID read as 0 when never assigned, so 0
        /// cannot be told apart from unset.
        /// </summary>
        public int PlatformID { get; set; }
        public string MergeRetailOrderID { get; set; }
        public string SplitRetailOrderID { get; set; }
        public string EOrderID { get; set; }
        public int OrderStatusID { get; set; }
        public string KSCustomer_ID { get; set; }
        public string SellerWarehouseAddress { get; set; }
        public string SellerAlipayNo { get; set; }
        public string SellerRemark { get; set; }
        public string BuyerNo { get; set; }
        public string BuyerAlipayNo { get; set; }
        public string BuyerRemark { get; set; }
        public string BuyerEmail { get; set; }
        /// <summary>
        /// Money fields are decimal and read as 0 when never assigned; nothing in this class checks
        /// that PaymentAmount, PostFee and BuyerPayment agree.
        /// </summary>
        public decimal PaymentAmount { get; set; }
        public decimal CodPaymentAmount { get; set; }
        public int PaymentTypeID { get; set; }
        public string AlipayTradeNo { get; set; }
        public decimal PostFee { get; set; }
        public Nullable<System.DateTime> PayTime { get; set; }
        public string ReceiverName { get; set; }
        public string ReceiverState { get; set; }
        public string ReceiverCity { get; set; }
        public string ReceiverDistrict { get; set; }
        public string ReceiverAddress { get; set; }
        public string ReceiverZip { get; set; }
        public string ReceiverMobile { get; set; }
        public string ReceiverMobileYJ { get; set; }
        public string ReceiverPhone { get; set; }
        public int SellerFlag { get; set; }
        public Nullable<System.DateTime> SendTime { get; set; }
        public int NoteTypeID { get; set; }
        public int InvoiceTypeID { get; set; }
        public string InvoiceKind { get; set; }
        public string InvoiceTitle { get; set; }
        public string InvoiceContent { get; set; }
        /// <summary>
        /// Flags like IsPaymentReceived, IsMerge and IsLock read as false on a new instance.
        /// </summary>
        public bool IsPaymentReceived { get; set; }
        public Nullable<System.DateTime> ConfimTime { get; set; }
        public Nullable<System.DateTime> Modi_Date { get; set; }
        public string Operator { get; set; }
        public int OperatorStatusID { get; set; }
        public string OperatorRemark { get; set; }
        public string Customer_id { get; set; }
        public string Warehouse_No { get; set; }
        public string PrintOperator { get; set; }
        public bool IsMerge { get; set; }
        public bool IsAutoPosted { get; set; }
        public bool IsLock { get; set; }
        public bool IsFx { get; set; }
        public decimal BuyerPayment { get; set; }
        public string ExpressNo { get; set; }
        public string LogisticsID { get; set; }
        public string LogisticsProductCode { get; set; }
        public string Vip { get; set; }
        public Nullable<System.DateTime> FinishTime { get; set; }
        /// <summary>
        /// Assigning a new list replaces the one made in the constructor; assigning null brings
        /// back the null case that the constructor avoids.
        /// </summary>
        public List<KS2_RetailOrderGoodsInfo> KS2_RetailOrderGoods { get; set; }
        /// <summary>
        /// Null after construction, so check for null before iterating or calling Add.
        /// </summary>
        public List<KS2_RetailOrderPromotion> PromotionDetails { get; set; }
        public string FxSellerNick { get; set; }
        public string StoreOrder { get; set; }
        public string OrderDetailNoStr { get; set; }
        public string TCOrderID { get; set; }
        public int OnlineSaleTypeID { get; set; }
        public string InvoicCode { get; set; }
        public string CheckCustomer_ID { get; set; }
        public int SaleTypeID { get; set; }
        public int EExpressType { get; set; }
        /// <summary>
        /// IsJitx and IsStoreDelivery are ints, not bools, so values other than 0 and 1 are not
        /// rejected here.
        /// </summary>
        public int IsJitx { get; set; }
        public string WarehouseCode { get; set; }
        public string ActivityID { get; set; }
        public string VipPoOrderID { get; set; }
        public int OrderType { get; set; }
        public int ForbiddingDelivery { get; set; }
        public Nullable<System.DateTime> DeliveryKPITime { get; set; }
        /// <summary>
        /// ReceiverMobile, its Encrypt form and its StringIndex form are separate strings; setting
        /// one never updates the others, and the same holds for the phone, name, address, buyer and
        /// email groups below.
        /// </summary>
        public string ReceiverMobileStringIndex { get; set; }
        public string ReceiverPhoneStringIndex { get; set; }
        public string ReceiverMobileEncrypt { get; set; }
        public string ReceiverPhoneEncrypt { get; set; }
        public string ReceiverAddressEncrypt { get; set; }
        public string ReceiverNameEncrypt { get; set; }
        public string ReceiverNameStringIndex { get; set; }
        public string ReceiverNameOriginal { get; set; }
        public string ReceiverAddressOriginal { get; set; }
        public string OwnPickTime { get; set; }
        public string OwnPickSiteID { get; set; }
        public string OwnPickSiteName { get; set; }
        public string OwnPickSiteCusID { get; set; }
        public string OwnPickCustomer_ID { get; set; }
        public int OwnPickStatus { get; set; }
        public string OrderDownCustomer { get; set; }
        public string OnlineArea_ID { get; set; }
        public string StepTradeStatus { get; set; }
        public decimal StepPaidFee { get; set; }
        public Nullable<System.DateTime> StepSendTime { get; set; }
        public string VerificationCode { get; set; }
        public string ReceiverAddressStringIndex { get; set; }
        public string DefaultCheckCustomer_ID { get; set; }
        public decimal Integral_Money { get; set; }
        public decimal Bouns_Money { get; set; }
        public string CooperationNo { get; set; }
        public string BusiManID { get; set; }
        public string BuyerNoEncrypt { get; set; }
        public string BuyerNoStringIndex { get; set; }
        public string BuyerAlipayNoEncrypt { get; set; }
        public string BuyerAlipayNoStringIndex { get; set; }
        public string BuyerEmailEncrypt { get; set; }
        public string BuyerEmailStringIndex { get; set; }
        public string ReceiverCountry { get; set; }
        public string MergedCode { get; set; }
        public int IsStoreDelivery { get; set; }
        public string MergedSn { get; set; }
        public string OAID { get; set; }
    }
    
    public partial class KS2_RetailOrderPromotion
    {
        public string AutoID { get; set; }
        /// <summary>
        /// This string is the only link to the owning order; adding a promotion to PromotionDetails
        /// does not fill it in.
        /// </summary>
        public string RetailOrderID { get; set; }
        public string PromotionName { get; set; }
        /// <summary>
        /// DiscountAmount is a decimal that reads as 0 when never assigned, and GiftItemQuantity
        /// likewise reads as 0.
        /// </summary>
        public decimal DiscountAmount { get; set; }
        public string GiftItemName { get; set; }
        public int GiftItemQuantity { get; set; }
        public string SkuID { get; set; }
    }
    
    public partial class KS2_StockLog
    {
        public string AutoID { get; set; }
        public string KSCustomer_ID { get; set; }
        public string Barcode { get; set; }
        public string WebGoods_No { get; set; }
        public string WebGoods_Name { get; set; }
        public Nullable<System.DateTime> LastUpdateTime { get; set; }
        /// <summary>
        /// OnlineQuantity and UpdateQuantity are plain ints with no range check; both read as 0 if
        /// never set.
        /// </summary>
        public int OnlineQuantity { get; set; }
        public int UpdateQuantity { get; set; }
        /// <summary>
        /// IsSuccess is false on a new instance, so a log that is never marked reads as failed,
        /// while FailMessage stays null.
        /// </summary>
        public bool IsSuccess { get; set; }
        public string FailMessage { get; set; }
        public string SyncType { get; set; }
    }
}
