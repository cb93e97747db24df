// Stand-in for generated types of the VIP open platform that the first commit lacks: only the members its code calls.
using System;
using System.Collections.Generic;
using Osp.Sdk.Base;
using Osp.Sdk.Protocol;

namespace com.vip.fcs.osp.ar.intfc.service
{
    public class ArIntRecInModel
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
        private long? groupId_;
        public long? GetGroupId() { return groupId_; }
        public void SetGroupId(long? value) { groupId_ = value; }
        private string sourceName_;
        public string GetSourceName() { return sourceName_; }
        public void SetSourceName(string value) { sourceName_ = value; }
        private long? payId_;
        public long? GetPayId() { return payId_; }
        public void SetPayId(long? value) { payId_ = value; }
        private string payNumber_;
        public string GetPayNumber() { return payNumber_; }
        public void SetPayNumber(string value) { payNumber_ = value; }
        private string transactionNum_;
        public string GetTransactionNum() { return transactionNum_; }
        public void SetTransactionNum(string value) { transactionNum_ = value; }
        private string sourceOu_;
        public string GetSourceOu() { return sourceOu_; }
        public void SetSourceOu(string value) { sourceOu_ = value; }
        private string orderId_;
        public string GetOrderId() { return orderId_; }
        public void SetOrderId(string value) { orderId_ = value; }
        private string orderNum_;
        public string GetOrderNum() { return orderNum_; }
        public void SetOrderNum(string value) { orderNum_ = value; }
        private string recNumber_;
        public string GetRecNumber() { return recNumber_; }
        public void SetRecNumber(string value) { recNumber_ = value; }
        private string payMethod_;
        public string GetPayMethod() { return payMethod_; }
        public void SetPayMethod(string value) { payMethod_ = value; }
        private string recMethod_;
        public string GetRecMethod() { return recMethod_; }
        public void SetRecMethod(string value) { recMethod_ = value; }
        private string payType_;
        public string GetPayType() { return payType_; }
        public void SetPayType(string value) { payType_ = value; }
        private string recId_;
        public string GetRecId() { return recId_; }
        public void SetRecId(string value) { recId_ = value; }
        private double? payAmount_;
        public double? GetPayAmount() { return payAmount_; }
        public void SetPayAmount(double? value) { payAmount_ = value; }
        private double? orderAmount_;
        public double? GetOrderAmount() { return orderAmount_; }
        public void SetOrderAmount(double? value) { orderAmount_ = value; }
        private long? payTime_;
        public long? GetPayTime() { return payTime_; }
        public void SetPayTime(long? value) { payTime_ = value; }
        private long? glDate_;
        public long? GetGlDate() { return glDate_; }
        public void SetGlDate(long? value) { glDate_ = value; }
        private string currencyCode_;
        public string GetCurrencyCode() { return currencyCode_; }
        public void SetCurrencyCode(string value) { currencyCode_ = value; }
        private string customerName_;
        public string GetCustomerName() { return customerName_; }
        public void SetCustomerName(string value) { customerName_ = value; }
        private string batchName_;
        public string GetBatchName() { return batchName_; }
        public void SetBatchName(string value) { batchName_ = value; }
        private string recType_;
        public string GetRecType() { return recType_; }
        public void SetRecType(string value) { recType_ = value; }
        private string specialType_;
        public string GetSpecialType() { return specialType_; }
        public void SetSpecialType(string value) { specialType_ = value; }
        private string recClass_;
        public string GetRecClass() { return recClass_; }
        public void SetRecClass(string value) { recClass_ = value; }
        private string channel_;
        public string GetChannel() { return channel_; }
        public void SetChannel(string value) { channel_ = value; }
        private string sourceTable_;
        public string GetSourceTable() { return sourceTable_; }
        public void SetSourceTable(string value) { sourceTable_ = value; }
        private string invoiceType_;
        public string GetInvoiceType() { return invoiceType_; }
        public void SetInvoiceType(string value) { invoiceType_ = value; }
        private string posSource_;
        public string GetPosSource() { return posSource_; }
        public void SetPosSource(string value) { posSource_ = value; }
        private string shipAddress_;
        public string GetShipAddress() { return shipAddress_; }
        public void SetShipAddress(string value) { shipAddress_ = value; }
        private string exchangeType_;
        public string GetExchangeType() { return exchangeType_; }
        public void SetExchangeType(string value) { exchangeType_ = value; }
        private string exchangeRate_;
        public string GetExchangeRate() { return exchangeRate_; }
        public void SetExchangeRate(string value) { exchangeRate_ = value; }
        private long? exchangeDate_;
        public long? GetExchangeDate() { return exchangeDate_; }
        public void SetExchangeDate(long? value) { exchangeDate_ = value; }
        private string accountFlag_;
        public string GetAccountFlag() { return accountFlag_; }
        public void SetAccountFlag(string value) { accountFlag_ = value; }
        private string accountMessage_;
        public string GetAccountMessage() { return accountMessage_; }
        public void SetAccountMessage(string value) { accountMessage_ = value; }
        private string processFlag_;
        public string GetProcessFlag() { return processFlag_; }
        public void SetProcessFlag(string value) { processFlag_ = value; }
        private string errorMessage_;
        public string GetErrorMessage() { return errorMessage_; }
        public void SetErrorMessage(string value) { errorMessage_ = value; }
        private long? versionNumber_;
        public long? GetVersionNumber() { return versionNumber_; }
        public void SetVersionNumber(long? value) { versionNumber_ = value; }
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
        private string storeId_;
        public string GetStoreId() { return storeId_; }
        public void SetStoreId(string value) { storeId_ = value; }
        private string storeSource_;
        public string GetStoreSource() { return storeSource_; }
        public void SetStoreSource(string value) { storeSource_ = value; }
        private long? successUpdateTime_;
        public long? GetSuccessUpdateTime() { return successUpdateTime_; }
        public void SetSuccessUpdateTime(long? value) { successUpdateTime_ = value; }
        private string extOrderSn_;
        public string GetExtOrderSn() { return extOrderSn_; }
        public void SetExtOrderSn(string value) { extOrderSn_ = value; }
        private string revFlag_;
        public string GetRevFlag() { return revFlag_; }
        public void SetRevFlag(string value) { revFlag_ = value; }
        private string parentOrderSn_;
        public string GetParentOrderSn() { return parentOrderSn_; }
        public void SetParentOrderSn(string value) { parentOrderSn_ = value; }
        private string payClass_;
        public string GetPayClass() { return payClass_; }
        public void SetPayClass(string value) { payClass_ = value; }
        private string payReceipt_;
        public string GetPayReceipt() { return payReceipt_; }
        public void SetPayReceipt(string value) { payReceipt_ = value; }
        private string storeType_;
        public string GetStoreType() { return storeType_; }
        public void SetStoreType(string value) { storeType_ = value; }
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
        private byte? isDeleted_;
        public byte? GetIsDeleted() { return isDeleted_; }
        public void SetIsDeleted(byte? value) { isDeleted_ = value; }
    }
}
