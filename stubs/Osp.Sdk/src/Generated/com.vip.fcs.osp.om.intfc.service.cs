// Stand-in for generated types of the VIP open platform that the first commit lacks: only the members its code calls.
using System;
using System.Collections.Generic;
using Osp.Sdk.Base;
using Osp.Sdk.Protocol;
using Osp.Sdk.Util;

namespace com.vip.fcs.osp.om.intfc.service
{
    public class GeneralResponse { }
    public class GeneralResponseHelper : ReflectiveSerializer<GeneralResponse> { public static GeneralResponseHelper OBJ = new GeneralResponseHelper(); public static GeneralResponseHelper getInstance() { return OBJ; } }

    public class OmAfterSaleOrderDetail { }
    public class OmAfterSaleOrderDetailHelper : ReflectiveSerializer<OmAfterSaleOrderDetail> { public static OmAfterSaleOrderDetailHelper OBJ = new OmAfterSaleOrderDetailHelper(); public static OmAfterSaleOrderDetailHelper getInstance() { return OBJ; } }

    public class OmAfterSaleOrderModel { }
    public class OmAfterSaleOrderModelHelper : ReflectiveSerializer<OmAfterSaleOrderModel> { public static OmAfterSaleOrderModelHelper OBJ = new OmAfterSaleOrderModelHelper(); public static OmAfterSaleOrderModelHelper getInstance() { return OBJ; } }

    public interface OmAfterSaleOrderOspService
    {
        com.vip.hermes.core.health.CheckResult healthCheck();
        com.vip.fcs.osp.om.intfc.service.GeneralResponse orderImport(com.vip.fcs.osp.om.intfc.service.OmAfterSaleOrderModel orderModel_);
        com.vip.fcs.osp.om.intfc.service.OmAfterSaleOrderDetail queryOrderDetail(com.vip.fcs.osp.om.intfc.service.OmIntOrderInHeaderIdAndOrderNumReqModel reqModel_);
    }

    public class OmIntOrderInHeaderIdAndOrderNumReqModel { }
    public class OmIntOrderInHeaderIdAndOrderNumReqModelHelper : ReflectiveSerializer<OmIntOrderInHeaderIdAndOrderNumReqModel> { public static OmIntOrderInHeaderIdAndOrderNumReqModelHelper OBJ = new OmIntOrderInHeaderIdAndOrderNumReqModelHelper(); public static OmIntOrderInHeaderIdAndOrderNumReqModelHelper getInstance() { return OBJ; } }

    public class OmIntOrderInModel
    {
        private long? id_;
        public long? GetId() { return id_; }
        public void SetId(long? value) { id_ = value; }
        private long? globalId_;
        public long? GetGlobalId() { return globalId_; }
        public void SetGlobalId(long? value) { globalId_ = value; }
        private string dbNo_;
        public string GetDbNo() { return dbNo_; }
        public void SetDbNo(string value) { dbNo_ = value; }
        private string sourceName_;
        public string GetSourceName() { return sourceName_; }
        public void SetSourceName(string value) { sourceName_ = value; }
        private string orderEbsScenario_;
        public string GetOrderEbsScenario() { return orderEbsScenario_; }
        public void SetOrderEbsScenario(string value) { orderEbsScenario_ = value; }
        private long? headerId_;
        public long? GetHeaderId() { return headerId_; }
        public void SetHeaderId(long? value) { headerId_ = value; }
        private string orderNum_;
        public string GetOrderNum() { return orderNum_; }
        public void SetOrderNum(string value) { orderNum_ = value; }
        private string orderSn_;
        public string GetOrderSn() { return orderSn_; }
        public void SetOrderSn(string value) { orderSn_ = value; }
        private string ctReference_;
        public string GetCtReference() { return ctReference_; }
        public void SetCtReference(string value) { ctReference_ = value; }
        private string userId_;
        public string GetUserId() { return userId_; }
        public void SetUserId(string value) { userId_ = value; }
        private long? orderAddTime_;
        public long? GetOrderAddTime() { return orderAddTime_; }
        public void SetOrderAddTime(long? value) { orderAddTime_ = value; }
        private string specialType_;
        public string GetSpecialType() { return specialType_; }
        public void SetSpecialType(string value) { specialType_ = value; }
        private string warehouse_;
        public string GetWarehouse() { return warehouse_; }
        public void SetWarehouse(string value) { warehouse_ = value; }
        private string channel_;
        public string GetChannel() { return channel_; }
        public void SetChannel(string value) { channel_ = value; }
        private string saleSite_;
        public string GetSaleSite() { return saleSite_; }
        public void SetSaleSite(string value) { saleSite_ = value; }
        private string carrierName_;
        public string GetCarrierName() { return carrierName_; }
        public void SetCarrierName(string value) { carrierName_ = value; }
        private string transportNumber_;
        public string GetTransportNumber() { return transportNumber_; }
        public void SetTransportNumber(string value) { transportNumber_ = value; }
        private string carriageAmount_;
        public string GetCarriageAmount() { return carriageAmount_; }
        public void SetCarriageAmount(string value) { carriageAmount_ = value; }
        private string deliveryAmount_;
        public string GetDeliveryAmount() { return deliveryAmount_; }
        public void SetDeliveryAmount(string value) { deliveryAmount_ = value; }
        private string orderAmount_;
        public string GetOrderAmount() { return orderAmount_; }
        public void SetOrderAmount(string value) { orderAmount_ = value; }
        private string diffAmount_;
        public string GetDiffAmount() { return diffAmount_; }
        public void SetDiffAmount(string value) { diffAmount_ = value; }
        private string invoiceType_;
        public string GetInvoiceType() { return invoiceType_; }
        public void SetInvoiceType(string value) { invoiceType_ = value; }
        private string invoiceTitle_;
        public string GetInvoiceTitle() { return invoiceTitle_; }
        public void SetInvoiceTitle(string value) { invoiceTitle_ = value; }
        private string invoiceAmount_;
        public string GetInvoiceAmount() { return invoiceAmount_; }
        public void SetInvoiceAmount(string value) { invoiceAmount_ = value; }
        private string currency_;
        public string GetCurrency() { return currency_; }
        public void SetCurrency(string value) { currency_ = value; }
        private string discountRate_;
        public string GetDiscountRate() { return discountRate_; }
        public void SetDiscountRate(string value) { discountRate_ = value; }
        private string detailedAddr_;
        public string GetDetailedAddr() { return detailedAddr_; }
        public void SetDetailedAddr(string value) { detailedAddr_ = value; }
        private string orderExtFlags_;
        public string GetOrderExtFlags() { return orderExtFlags_; }
        public void SetOrderExtFlags(string value) { orderExtFlags_ = value; }
        private long? transTime_;
        public long? GetTransTime() { return transTime_; }
        public void SetTransTime(long? value) { transTime_ = value; }
        private string storeId_;
        public string GetStoreId() { return storeId_; }
        public void SetStoreId(string value) { storeId_ = value; }
        private long? storeSource_;
        public long? GetStoreSource() { return storeSource_; }
        public void SetStoreSource(long? value) { storeSource_ = value; }
        private string extOrderSn_;
        public string GetExtOrderSn() { return extOrderSn_; }
        public void SetExtOrderSn(string value) { extOrderSn_ = value; }
        private string processFlag_;
        public string GetProcessFlag() { return processFlag_; }
        public void SetProcessFlag(string value) { processFlag_ = value; }
        private string errorMessage_;
        public string GetErrorMessage() { return errorMessage_; }
        public void SetErrorMessage(string value) { errorMessage_ = value; }
        private long? versionNumber_;
        public long? GetVersionNumber() { return versionNumber_; }
        public void SetVersionNumber(long? value) { versionNumber_ = value; }
        private long? createTime_;
        public long? GetCreateTime() { return createTime_; }
        public void SetCreateTime(long? value) { createTime_ = value; }
        private string createdBy_;
        public string GetCreatedBy() { return createdBy_; }
        public void SetCreatedBy(string value) { createdBy_ = value; }
        private long? updateTime_;
        public long? GetUpdateTime() { return updateTime_; }
        public void SetUpdateTime(long? value) { updateTime_ = value; }
        private string updatedBy_;
        public string GetUpdatedBy() { return updatedBy_; }
        public void SetUpdatedBy(string value) { updatedBy_ = value; }
        private long? requestId_;
        public long? GetRequestId() { return requestId_; }
        public void SetRequestId(long? value) { requestId_ = value; }
        private string attributeCategory_;
        public string GetAttributeCategory() { return attributeCategory_; }
        public void SetAttributeCategory(string value) { attributeCategory_ = value; }
        private string attribute1_;
        public string GetAttribute1() { return attribute1_; }
        public void SetAttribute1(string value) { attribute1_ = value; }
        private string attribute2_;
        public string GetAttribute2() { return attribute2_; }
        public void SetAttribute2(string value) { attribute2_ = value; }
        private string attribute3_;
        public string GetAttribute3() { return attribute3_; }
        public void SetAttribute3(string value) { attribute3_ = value; }
        private string attribute4_;
        public string GetAttribute4() { return attribute4_; }
        public void SetAttribute4(string value) { attribute4_ = value; }
        private string attribute5_;
        public string GetAttribute5() { return attribute5_; }
        public void SetAttribute5(string value) { attribute5_ = value; }
        private string attribute6_;
        public string GetAttribute6() { return attribute6_; }
        public void SetAttribute6(string value) { attribute6_ = value; }
        private string attribute7_;
        public string GetAttribute7() { return attribute7_; }
        public void SetAttribute7(string value) { attribute7_ = value; }
        private string attribute8_;
        public string GetAttribute8() { return attribute8_; }
        public void SetAttribute8(string value) { attribute8_ = value; }
        private string attribute9_;
        public string GetAttribute9() { return attribute9_; }
        public void SetAttribute9(string value) { attribute9_ = value; }
        private string attribute10_;
        public string GetAttribute10() { return attribute10_; }
        public void SetAttribute10(string value) { attribute10_ = value; }
        private long? isDeleted_;
        public long? GetIsDeleted() { return isDeleted_; }
        public void SetIsDeleted(long? value) { isDeleted_ = value; }
        private string channelStoreId_;
        public string GetChannelStoreId() { return channelStoreId_; }
        public void SetChannelStoreId(string value) { channelStoreId_ = value; }
        private string channelCoopId_;
        public string GetChannelCoopId() { return channelCoopId_; }
        public void SetChannelCoopId(string value) { channelCoopId_ = value; }
        private string invoiceDeductMoney_;
        public string GetInvoiceDeductMoney() { return invoiceDeductMoney_; }
        public void SetInvoiceDeductMoney(string value) { invoiceDeductMoney_ = value; }
        private string commodityTax_;
        public string GetCommodityTax() { return commodityTax_; }
        public void SetCommodityTax(string value) { commodityTax_ = value; }
        private long? serviceNo_;
        public long? GetServiceNo() { return serviceNo_; }
        public void SetServiceNo(long? value) { serviceNo_ = value; }
        private long? carriageApplyCancelReason_;
        public long? GetCarriageApplyCancelReason() { return carriageApplyCancelReason_; }
        public void SetCarriageApplyCancelReason(long? value) { carriageApplyCancelReason_ = value; }
        private string mallCode_;
        public string GetMallCode() { return mallCode_; }
        public void SetMallCode(string value) { mallCode_ = value; }
        private string rewardedPoint_;
        public string GetRewardedPoint() { return rewardedPoint_; }
        public void SetRewardedPoint(string value) { rewardedPoint_ = value; }
        private string eximType_;
        public string GetEximType() { return eximType_; }
        public void SetEximType(string value) { eximType_ = value; }
    }
}
