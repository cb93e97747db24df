/*
 * Holds the data of one order as a plain mutable record that other code fills in and reads back.
 * Each private field is paired with a Get method that returns it as is and a Set method that
 * overwrites it. No method checks, converts or derives a value, and no call depends on another, so
 * the calls can come in any order. Most scalar values, including money amounts and times, are kept
 * as strings. Any parsing or formatting is left to the callers.
 */
using System.Collections.Generic;

namespace com.vip.sof.sof.service
{
    /// <summary>
    /// Has only the implicit parameterless constructor, so every field starts at its default.
    /// Reference fields and nullable value fields therefore read back as null until their setter is
    /// called.
    /// </summary>
    public class OrderResult
    {
        /// <summary>
        /// Holds the goods of the order. Starts as null rather than an empty list, so a caller that
        /// enumerates GetGoods() on a new instance gets a NullReferenceException unless it checks
        /// for null first.
        /// </summary>
        private List<GoodsResult> goods_;
		private List<ReturnOrderResult> returnOrders_;
		private List<TransportInfoResult> transportInfos_;
		/// <summary>
		/// Stored as free text with no format or uniqueness check. Two instances can carry the same
		/// value, and nothing here relates it to oldOrderSn_.
		/// </summary>
		private string orderSn_;
		private string stat_;
		private string vipclub_;
		private string storeSn_;
		private string storeName_;
		private string transportDay_;
		private string address_;
		private string isExport_;
		private string cancelReason_;
		private string invoice_;
		/// <summary>
		/// Money fields are strings, so a value such as "12.50" is returned exactly as set. Nothing
		/// rounds it, sums it or compares it with goodsMoney_, carriage_ or payableAmount_.
		/// </summary>
		private string exPayMoney1_;
		/// <summary>
		/// Holds no arithmetic link to the other amount fields. If a caller wants any total to
		/// agree with its parts, it must keep them in step itself.
		/// </summary>
		private string goodsMoney_;
		private string carriage_;
		private string favourableMoney_;
		private string exFavMoney_;
		private string remark_;
		/// <summary>
		/// Nullable, so a missing value differs from zero. After SetVendorId(null), HasValue is
		/// false. After SetVendorId(0), HasValue is true and Value is 0.
		/// </summary>
		private int? vendorId_;
		private string vendorName_;
		/// <summary>
		/// Time fields are kept as strings in whatever form the caller supplies. Nothing here
		/// parses them or orders them against updateTime_, createTime_ or the other time fields.
		/// </summary>
		private string addTime_;
		private string updateTime_;
		private string exportTime_;
		private string buyer_;
		private string mobile_;
		private string tel_;
		private string invoiceTransportNo_;
		private string postcode_;
		private string county_;
		private string city_;
		private string state_;
		private string countryId_;
		private string createTime_;
		/// <summary>
		/// Independent of orderSn_. Setting one never changes the other.
		/// </summary>
		private string oldOrderSn_;
		private string warehouseName_;
		private string ebsWarehouseCode_;
		private string b2cWarehouseCode_;
		private string userType_;
		private string userName_;
		private string returnFastType_;
		private string returnDeal_;
		private string saleType_;
		private string invoiceCreateTime_;
		private string transportNo_;
		private string carrier_;
		private string carriersCode_;
		private string vendorRemark_;
		private string invoiceCarrier_;
		private string taxPayerNo_;
		private string deliveryTime_;
		private string storeId_;
		private string invoiceStat_;
		/// <summary>
		/// Stored by reference like every list field. Changes made through the list passed to
		/// SetInvoiceInfos, or through the list that GetInvoiceInfos returns, show up in this
		/// object.
		/// </summary>
		private List<InvoiceVO> invoiceInfos_;
		/// <summary>
		/// Uses long? unlike the int? identifier fields, so it can hold values above int.MaxValue.
		/// It is null when not set.
		/// </summary>
		private long? vSkuId_;
		private string b2cWarehouseName_;
		private string openId_;
		private int? buyerId_;
		private string payableAmount_;
		private string payType_;
		private string exPayMoney2_;
		private string invoiceDeductMoney_;
		/// <summary>
		/// Three states are possible: null when never set, true, or false. Code that tests it with
		/// == true treats null the same as false.
		/// </summary>
		private bool? hasRefusePackage_;
		private int? storeSource_;
		private int? shippingMethod_;
		private string saleWarehouse_;
		/// <summary>
		/// Like the other lists, it may be null, empty or populated. The class does not tell these
		/// apart beyond storing what it is given.
		/// </summary>
		private List<CancelQueryResult> cancelInfos_;
		private List<ClearanceInfo> clearanceInfoList_;
		private string invoiceType_;
		private string rejectDelay_;
		private string signedLocal_;
		private string expectDeliveryTime_;
		private string cancelApplyTime_;
		private string autoCancelTime_;
		private string autoApplyTime_;
		private string transRefuseTime_;
		private string autoRefuseTime_;
		private string refuseConfirmTime_;
		private string lbsSignTime_;
		private string signTime_;
		/// <summary>
		/// The byte? fields accept 0 to 255 or null. A larger int must be cast explicitly. In an
		/// unchecked context a cast such as (byte)300 wraps to 44 before it ever reaches the
		/// setter.
		/// </summary>
		private byte? refuseConfirm_;
		private string isPrepay_;
		private byte? deliveryStatus_;
		private List<ProblemOrder> problemOrderList_;
		/// <summary>
		/// Shares its element type with reDeliverPackageList_ but is a separate field. The two
		/// lists hold the same items only if a caller passes the same list to both setters.
		/// </summary>
		private List<PackageInfoResult> packageList_;
		private List<CSCRefundInfo> cscRefundList_;
		private int? finalStatus_;
		private int? hasOpereate_;
		private string eximType_;
		/// <summary>
		/// Kept apart from buyer_, just as the other *Encrypt fields are kept apart from their
		/// plain counterparts. This class performs no encryption or decryption and never copies one
		/// field into the other.
		/// </summary>
		private string buyerEncrypt_;
		private string addressEncrypt_;
		private string telEncrypt_;
		private string mobileEncrypt_;
		private int? yunPeiType_;
		private string yunPeiTypeName_;
		private string goodsBizFlags_;
		private List<GoodsBizFlag> orderBizFlagList_;
		/// <summary>
		/// Separate from packageList_. Setting or clearing one leaves the other untouched.
		/// </summary>
		private List<PackageInfoResult> reDeliverPackageList_;
		private string hebaoIdentificationCode_;
		private byte? isCreateTransport_;
		private byte? isShipOrCancel_;
		private byte? isPrint_;
		private string orderType_;
		private string street_;
		private byte? transportConfirm_;
		private byte? transportNoType_;
		private byte? controlAddress_;
		private List<OrderLabel> orderLabelList_;
		private string controlInvalidTime_;
		private string controlEventName_;
		/// <summary>
		/// A single nested object held by reference, not a list. Changes made to the instance after
		/// SetOrderPlanTime show up through GetOrderPlanTime.
		/// </summary>
		private OrderPlanTime orderPlanTime_;
		private string cancelAuditStatus_;
		private string payTime_;
		/// <summary>
		/// Holds the same element type as storeRemarkList_ but is kept separate from it. Nothing
		/// here merges or dedupes the two lists.
		/// </summary>
		private List<Remark> cscRemarkList_;
		private List<Remark> storeRemarkList_;
        /// <summary>
        /// Returns the stored reference and not a copy. For example, GetGoods().Clear() empties the
        /// list held by this order.
        /// </summary>
        public List<GoodsResult> GetGoods() { return goods_; }
        /// <summary>
        /// Replaces the reference outright, and passing null sets the field back to null. If a
        /// caller keeps the list it passed and later adds an item, GetGoods().Count goes up by one
        /// as well, because both refer to the same list.
        /// </summary>
        public void SetGoods(List<GoodsResult> value) { this.goods_ = value; }
        public List<ReturnOrderResult> GetReturnOrders() { return returnOrders_; }
        public void SetReturnOrders(List<ReturnOrderResult> value) { this.returnOrders_ = value; }
        public List<TransportInfoResult> GetTransportInfos() { return transportInfos_; }
        public void SetTransportInfos(List<TransportInfoResult> value) { this.transportInfos_ = value; }
        /// <summary>
        /// Returns null until SetOrderSn has been called, and an empty string if that is what was
        /// set.
        /// </summary>
        public string GetOrderSn() { return orderSn_; }
        public void SetOrderSn(string value) { this.orderSn_ = value; }
        public string GetStat() { return stat_; }
        public void SetStat(string value) { this.stat_ = value; }
        public string GetVipclub() { return vipclub_; }
        public void SetVipclub(string value) { this.vipclub_ = value; }
        public string GetStoreSn() { return storeSn_; }
        public void SetStoreSn(string value) { this.storeSn_ = value; }
        public string GetStoreName() { return storeName_; }
        public void SetStoreName(string value) { this.storeName_ = value; }
        public string GetTransportDay() { return transportDay_; }
        public void SetTransportDay(string value) { this.transportDay_ = value; }
        public string GetAddress() { return address_; }
        public void SetAddress(string value) { this.address_ = value; }
        public string GetIsExport() { return isExport_; }
        public void SetIsExport(string value) { this.isExport_ = value; }
        public string GetCancelReason() { return cancelReason_; }
        public void SetCancelReason(string value) { this.cancelReason_ = value; }
        public string GetInvoice() { return invoice_; }
        public void SetInvoice(string value) { this.invoice_ = value; }
        /// <summary>
        /// Returns the exact text given to SetExPayMoney1, with no trimming and no numeric check. A
        /// value such as "abc" is stored and returned unchanged.
        /// </summary>
        public string GetExPayMoney1() { return exPayMoney1_; }
        public void SetExPayMoney1(string value) { this.exPayMoney1_ = value; }
        public string GetGoodsMoney() { return goodsMoney_; }
        public void SetGoodsMoney(string value) { this.goodsMoney_ = value; }
        public string GetCarriage() { return carriage_; }
        public void SetCarriage(string value) { this.carriage_ = value; }
        public string GetFavourableMoney() { return favourableMoney_; }
        public void SetFavourableMoney(string value) { this.favourableMoney_ = value; }
        public string GetExFavMoney() { return exFavMoney_; }
        public void SetExFavMoney(string value) { this.exFavMoney_ = value; }
        public string GetRemark() { return remark_; }
        public void SetRemark(string value) { this.remark_ = value; }
        /// <summary>
        /// Returns the nullable value directly. Callers should read HasValue before Value, because
        /// Value throws InvalidOperationException when the field is null.
        /// </summary>
        public int? GetVendorId() { return vendorId_; }
        public void SetVendorId(int? value) { this.vendorId_ = value; }
        public string GetVendorName() { return vendorName_; }
        public void SetVendorName(string value) { this.vendorName_ = value; }
        public string GetAddTime() { return addTime_; }
        public void SetAddTime(string value) { this.addTime_ = value; }
        public string GetUpdateTime() { return updateTime_; }
        public void SetUpdateTime(string value) { this.updateTime_ = value; }
        public string GetExportTime() { return exportTime_; }
        public void SetExportTime(string value) { this.exportTime_ = value; }
        public string GetBuyer() { return buyer_; }
        public void SetBuyer(string value) { this.buyer_ = value; }
        public string GetMobile() { return mobile_; }
        public void SetMobile(string value) { this.mobile_ = value; }
        public string GetTel() { return tel_; }
        public void SetTel(string value) { this.tel_ = value; }
        public string GetInvoiceTransportNo() { return invoiceTransportNo_; }
        public void SetInvoiceTransportNo(string value) { this.invoiceTransportNo_ = value; }
        public string GetPostcode() { return postcode_; }
        public void SetPostcode(string value) { this.postcode_ = value; }
        public string GetCounty() { return county_; }
        public void SetCounty(string value) { this.county_ = value; }
        public string GetCity() { return city_; }
        public void SetCity(string value) { this.city_ = value; }
        public string GetState() { return state_; }
        public void SetState(string value) { this.state_ = value; }
        public string GetCountryId() { return countryId_; }
        public void SetCountryId(string value) { this.countryId_ = value; }
        public string GetCreateTime() { return createTime_; }
        public void SetCreateTime(string value) { this.createTime_ = value; }
        public string GetOldOrderSn() { return oldOrderSn_; }
        public void SetOldOrderSn(string value) { this.oldOrderSn_ = value; }
        public string GetWarehouseName() { return warehouseName_; }
        public void SetWarehouseName(string value) { this.warehouseName_ = value; }
        public string GetEbsWarehouseCode() { return ebsWarehouseCode_; }
        public void SetEbsWarehouseCode(string value) { this.ebsWarehouseCode_ = value; }
        public string GetB2cWarehouseCode() { return b2cWarehouseCode_; }
        public void SetB2cWarehouseCode(string value) { this.b2cWarehouseCode_ = value; }
        public string GetUserType() { return userType_; }
        public void SetUserType(string value) { this.userType_ = value; }
        public string GetUserName() { return userName_; }
        public void SetUserName(string value) { this.userName_ = value; }
        public string GetReturnFastType() { return returnFastType_; }
        public void SetReturnFastType(string value) { this.returnFastType_ = value; }
        public string GetReturnDeal() { return returnDeal_; }
        public void SetReturnDeal(string value) { this.returnDeal_ = value; }
        public string GetSaleType() { return saleType_; }
        public void SetSaleType(string value) { this.saleType_ = value; }
        public string GetInvoiceCreateTime() { return invoiceCreateTime_; }
        public void SetInvoiceCreateTime(string value) { this.invoiceCreateTime_ = value; }
        public string GetTransportNo() { return transportNo_; }
        public void SetTransportNo(string value) { this.transportNo_ = value; }
        public string GetCarrier() { return carrier_; }
        public void SetCarrier(string value) { this.carrier_ = value; }
        public string GetCarriersCode() { return carriersCode_; }
        public void SetCarriersCode(string value) { this.carriersCode_ = value; }
        public string GetVendorRemark() { return vendorRemark_; }
        public void SetVendorRemark(string value) { this.vendorRemark_ = value; }
        public string GetInvoiceCarrier() { return invoiceCarrier_; }
        public void SetInvoiceCarrier(string value) { this.invoiceCarrier_ = value; }
        public string GetTaxPayerNo() { return taxPayerNo_; }
        public void SetTaxPayerNo(string value) { this.taxPayerNo_ = value; }
        public string GetDeliveryTime() { return deliveryTime_; }
        public void SetDeliveryTime(string value) { this.deliveryTime_ = value; }
        public string GetStoreId() { return storeId_; }
        public void SetStoreId(string value) { this.storeId_ = value; }
        public string GetInvoiceStat() { return invoiceStat_; }
        public void SetInvoiceStat(string value) { this.invoiceStat_ = value; }
        public List<InvoiceVO> GetInvoiceInfos() { return invoiceInfos_; }
        public void SetInvoiceInfos(List<InvoiceVO> value) { this.invoiceInfos_ = value; }
        /// <summary>
        /// Returns null if SetVSkuId was never called, so a missing value can be told apart from 0.
        /// </summary>
        public long? GetVSkuId() { return vSkuId_; }
        public void SetVSkuId(long? value) { this.vSkuId_ = value; }
        public string GetB2cWarehouseName() { return b2cWarehouseName_; }
        public void SetB2cWarehouseName(string value) { this.b2cWarehouseName_ = value; }
        public string GetOpenId() { return openId_; }
        public void SetOpenId(string value) { this.openId_ = value; }
        public int? GetBuyerId() { return buyerId_; }
        public void SetBuyerId(int? value) { this.buyerId_ = value; }
        public string GetPayableAmount() { return payableAmount_; }
        public void SetPayableAmount(string value) { this.payableAmount_ = value; }
        public string GetPayType() { return payType_; }
        public void SetPayType(string value) { this.payType_ = value; }
        public string GetExPayMoney2() { return exPayMoney2_; }
        public void SetExPayMoney2(string value) { this.exPayMoney2_ = value; }
        public string GetInvoiceDeductMoney() { return invoiceDeductMoney_; }
        public void SetInvoiceDeductMoney(string value) { this.invoiceDeductMoney_ = value; }
        /// <summary>
        /// Returns the three-state value as stored. GetHasRefusePackage() ?? false collapses null
        /// into false when a caller wants a plain bool.
        /// </summary>
        public bool? GetHasRefusePackage() { return hasRefusePackage_; }
        public void SetHasRefusePackage(bool? value) { this.hasRefusePackage_ = value; }
        public int? GetStoreSource() { return storeSource_; }
        public void SetStoreSource(int? value) { this.storeSource_ = value; }
        public int? GetShippingMethod() { return shippingMethod_; }
        public void SetShippingMethod(int? value) { this.shippingMethod_ = value; }
        public string GetSaleWarehouse() { return saleWarehouse_; }
        public void SetSaleWarehouse(string value) { this.saleWarehouse_ = value; }
        public List<CancelQueryResult> GetCancelInfos() { return cancelInfos_; }
        public void SetCancelInfos(List<CancelQueryResult> value) { this.cancelInfos_ = value; }
        public List<ClearanceInfo> GetClearanceInfoList() { return clearanceInfoList_; }
        public void SetClearanceInfoList(List<ClearanceInfo> value) { this.clearanceInfoList_ = value; }
        public string GetInvoiceType() { return invoiceType_; }
        public void SetInvoiceType(string value) { this.invoiceType_ = value; }
        public string GetRejectDelay() { return rejectDelay_; }
        public void SetRejectDelay(string value) { this.rejectDelay_ = value; }
        public string GetSignedLocal() { return signedLocal_; }
        public void SetSignedLocal(string value) { this.signedLocal_ = value; }
        public string GetExpectDeliveryTime() { return expectDeliveryTime_; }
        public void SetExpectDeliveryTime(string value) { this.expectDeliveryTime_ = value; }
        public string GetCancelApplyTime() { return cancelApplyTime_; }
        public void SetCancelApplyTime(string value) { this.cancelApplyTime_ = value; }
        public string GetAutoCancelTime() { return autoCancelTime_; }
        public void SetAutoCancelTime(string value) { this.autoCancelTime_ = value; }
        public string GetAutoApplyTime() { return autoApplyTime_; }
        public void SetAutoApplyTime(string value) { this.autoApplyTime_ = value; }
        public string GetTransRefuseTime() { return transRefuseTime_; }
        public void SetTransRefuseTime(string value) { this.transRefuseTime_ = value; }
        public string GetAutoRefuseTime() { return autoRefuseTime_; }
        public void SetAutoRefuseTime(string value) { this.autoRefuseTime_ = value; }
        public string GetRefuseConfirmTime() { return refuseConfirmTime_; }
        public void SetRefuseConfirmTime(string value) { this.refuseConfirmTime_ = value; }
        public string GetLbsSignTime() { return lbsSignTime_; }
        public void SetLbsSignTime(string value) { this.lbsSignTime_ = value; }
        public string GetSignTime() { return signTime_; }
        public void SetSignTime(string value) { this.signTime_ = value; }
        /// <summary>
        /// Returns the stored byte or null. No name or meaning is attached to any numeric value
        /// here, and the same holds for the other byte? getters.
        /// </summary>
        public byte? GetRefuseConfirm() { return refuseConfirm_; }
        public void SetRefuseConfirm(byte? value) { this.refuseConfirm_ = value; }
        public string GetIsPrepay() { return isPrepay_; }
        public void SetIsPrepay(string value) { this.isPrepay_ = value; }
        public byte? GetDeliveryStatus() { return deliveryStatus_; }
        public void SetDeliveryStatus(byte? value) { this.deliveryStatus_ = value; }
        public List<ProblemOrder> GetProblemOrderList() { return problemOrderList_; }
        public void SetProblemOrderList(List<ProblemOrder> value) { this.problemOrderList_ = value; }
        /// <summary>
        /// Returns the live list reference. Code that enumerates it while another part of the
        /// program adds to it through the same reference gets an InvalidOperationException from the
        /// enumerator.
        /// </summary>
        public List<PackageInfoResult> GetPackageList() { return packageList_; }
        public void SetPackageList(List<PackageInfoResult> value) { this.packageList_ = value; }
        public List<CSCRefundInfo> GetCscRefundList() { return cscRefundList_; }
        public void SetCscRefundList(List<CSCRefundInfo> value) { this.cscRefundList_ = value; }
        public int? GetFinalStatus() { return finalStatus_; }
        public void SetFinalStatus(int? value) { this.finalStatus_ = value; }
        public int? GetHasOpereate() { return hasOpereate_; }
        public void SetHasOpereate(int? value) { this.hasOpereate_ = value; }
        public string GetEximType() { return eximType_; }
        public void SetEximType(string value) { this.eximType_ = value; }
        /// <summary>
        /// Returns only the value given to SetBuyerEncrypt. It never falls back to buyer_ when this
        /// field is null.
        /// </summary>
        public string GetBuyerEncrypt() { return buyerEncrypt_; }
        public void SetBuyerEncrypt(string value) { this.buyerEncrypt_ = value; }
        public string GetAddressEncrypt() { return addressEncrypt_; }
        public void SetAddressEncrypt(string value) { this.addressEncrypt_ = value; }
        public string GetTelEncrypt() { return telEncrypt_; }
        public void SetTelEncrypt(string value) { this.telEncrypt_ = value; }
        public string GetMobileEncrypt() { return mobileEncrypt_; }
        public void SetMobileEncrypt(string value) { this.mobileEncrypt_ = value; }
        public int? GetYunPeiType() { return yunPeiType_; }
        public void SetYunPeiType(int? value) { this.yunPeiType_ = value; }
        public string GetYunPeiTypeName() { return yunPeiTypeName_; }
        public void SetYunPeiTypeName(string value) { this.yunPeiTypeName_ = value; }
        public string GetGoodsBizFlags() { return goodsBizFlags_; }
        public void SetGoodsBizFlags(string value) { this.goodsBizFlags_ = value; }
        public List<GoodsBizFlag> GetOrderBizFlagList() { return orderBizFlagList_; }
        public void SetOrderBizFlagList(List<GoodsBizFlag> value) { this.orderBizFlagList_ = value; }
        /// <summary>
        /// Returns this field's own list even when packageList_ holds the same items, because the
        /// two fields are never linked here.
        /// </summary>
        public List<PackageInfoResult> GetReDeliverPackageList() { return reDeliverPackageList_; }
        public void SetReDeliverPackageList(List<PackageInfoResult> value) { this.reDeliverPackageList_ = value; }
        public string GetHebaoIdentificationCode() { return hebaoIdentificationCode_; }
        public void SetHebaoIdentificationCode(string value) { this.hebaoIdentificationCode_ = value; }
        public byte? GetIsCreateTransport() { return isCreateTransport_; }
        public void SetIsCreateTransport(byte? value) { this.isCreateTransport_ = value; }
        public byte? GetIsShipOrCancel() { return isShipOrCancel_; }
        public void SetIsShipOrCancel(byte? value) { this.isShipOrCancel_ = value; }
        public byte? GetIsPrint() { return isPrint_; }
        public void SetIsPrint(byte? value) { this.isPrint_ = value; }
        public string GetOrderType() { return orderType_; }
        public void SetOrderType(string value) { this.orderType_ = value; }
        public string GetStreet() { return street_; }
        public void SetStreet(string value) { this.street_ = value; }
        public byte? GetTransportConfirm() { return transportConfirm_; }
        public void SetTransportConfirm(byte? value) { this.transportConfirm_ = value; }
        public byte? GetTransportNoType() { return transportNoType_; }
        public void SetTransportNoType(byte? value) { this.transportNoType_ = value; }
        public byte? GetControlAddress() { return controlAddress_; }
        public void SetControlAddress(byte? value) { this.controlAddress_ = value; }
        public List<OrderLabel> GetOrderLabelList() { return orderLabelList_; }
        public void SetOrderLabelList(List<OrderLabel> value) { this.orderLabelList_ = value; }
        public string GetControlInvalidTime() { return controlInvalidTime_; }
        public void SetControlInvalidTime(string value) { this.controlInvalidTime_ = value; }
        public string GetControlEventName() { return controlEventName_; }
        public void SetControlEventName(string value) { this.controlEventName_ = value; }
        /// <summary>
        /// Returns the nested object itself. Setting a new OrderPlanTime replaces the reference and
        /// leaves the earlier instance unchanged for anyone still holding it.
        /// </summary>
        public OrderPlanTime GetOrderPlanTime() { return orderPlanTime_; }
        public void SetOrderPlanTime(OrderPlanTime value) { this.orderPlanTime_ = value; }
        public string GetCancelAuditStatus() { return cancelAuditStatus_; }
        public void SetCancelAuditStatus(string value) { this.cancelAuditStatus_ = value; }
        public string GetPayTime() { return payTime_; }
        public void SetPayTime(string value) { this.payTime_ = value; }
        /// <summary>
        /// Returns the stored list or null. Like the other list getters, it never builds an empty
        /// list on demand.
        /// </summary>
        public List<Remark> GetCscRemarkList() { return cscRemarkList_; }
        public void SetCscRemarkList(List<Remark> value) { this.cscRemarkList_ = value; }
        /// <summary>
        /// Returns the store remark list, which is kept apart from the list behind
        /// GetCscRemarkList.
        /// </summary>
        public List<Remark> GetStoreRemarkList() { return storeRemarkList_; }
        /// <summary>
        /// The last setter, and like every setter here it only assigns the field. Passing the same
        /// list object that was given to SetCscRemarkList makes the two getters return one shared
        /// list.
        /// </summary>
        public void SetStoreRemarkList(List<Remark> value) { this.storeRemarkList_ = value; }
    }
}
