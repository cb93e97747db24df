/*
 * Holds one supplier location record as thirty optional values, each kept in a private field
 * behind a Get/Set pair that stores and returns the value unchanged. Numeric IDs and timestamps
 * use nullable types and the rest are strings, so every member can be null. Null is the only
 * marker for "not set": ApVendorLocationModelHelper.Write skips any null member, and Read calls
 * the setters only for fields present in its input. The class does no checking or conversion of
 * its own, so no rule on any value is enforced here.
 */
using System;
using Osp.Sdk.Protocol;
using Osp.Sdk.Exception;
using Osp.Sdk.Base;
using Osp.Sdk.Tools;
using Osp.Sdk.Util;


namespace com.vip.fcs.osp.ebs.ap.service
{
    /// <summary>
    /// 
    /// 供应商地点信息
    /// 
    /// 
    /// vipapps.com.vip.fcs.osp.ebs.ap.service.ApVendorLocationModel
    /// </summary>
    
    public class ApVendorLocationModel
    {
        /// <summary>
        /// Null until SetLocationId is called or Read meets a locationId field. A null value is
        /// left out entirely when the helper writes the record, so a receiver cannot tell it from a
        /// field that was never sent.
        /// </summary>
        private System.Nullable<long> locationId_;
        
        public System.Nullable<long> GetLocationId() {
            return locationId_;
        }
        
        ///<summary>
        /// 供应商地点ID
        /// </summary>
        public void SetLocationId(System.Nullable<long> value) {
            // Stores the value as given with no range or uniqueness check, so zero or negative IDs
            // are accepted.
            this.locationId_ = value;
        }
        /// <summary>
        /// Nullable like locationId_, and carried by the helper as a 64-bit integer through ReadI64
        /// and WriteI64.
        /// </summary>
        private System.Nullable<long> vendorId_;
        
        public System.Nullable<long> GetVendorId() {
            return vendorId_;
        }
        
        ///<summary>
        /// 供应商ID
        /// </summary>
        public void SetVendorId(System.Nullable<long> value) {
            this.vendorId_ = value;
        }
        /// <summary>
        /// String members keep null and empty apart: the helper skips null on write but sends an
        /// empty string as a field with empty content.
        /// </summary>
        private string locationCode_;
        
        public string GetLocationCode() {
            return locationCode_;
        }
        
        ///<summary>
        /// 供应商地点编码
        /// </summary>
        public void SetLocationCode(string value) {
            this.locationCode_ = value;
        }
        private string addressStyle_;
        
        public string GetAddressStyle() {
            return addressStyle_;
        }
        
        ///<summary>
        /// 地址格式
        /// </summary>
        public void SetAddressStyle(string value) {
            this.addressStyle_ = value;
        }
        private string country_;
        
        public string GetCountry() {
            return country_;
        }
        
        ///<summary>
        /// 国家
        /// </summary>
        public void SetCountry(string value) {
            this.country_ = value;
        }
        private string province_;
        
        public string GetProvince() {
            return province_;
        }
        
        ///<summary>
        /// 省
        /// </summary>
        public void SetProvince(string value) {
            this.province_ = value;
        }
        private string city_;
        
        public string GetCity() {
            return city_;
        }
        
        ///<summary>
        /// 市
        /// </summary>
        public void SetCity(string value) {
            this.city_ = value;
        }
        private string county_;
        
        public string GetCounty() {
            return county_;
        }
        
        ///<summary>
        /// 区县
        /// </summary>
        public void SetCounty(string value) {
            this.county_ = value;
        }
        private string address_;
        
        public string GetAddress() {
            return address_;
        }
        
        ///<summary>
        /// 注册地址
        /// </summary>
        public void SetAddress(string value) {
            this.address_ = value;
        }
        private string state_;
        
        public string GetState() {
            return state_;
        }
        
        ///<summary>
        /// 州
        /// </summary>
        public void SetState(string value) {
            this.state_ = value;
        }
        private string postalCode_;
        
        public string GetPostalCode() {
            return postalCode_;
        }
        
        ///<summary>
        /// 邮编
        /// </summary>
        public void SetPostalCode(string value) {
            this.postalCode_ = value;
        }
        /// <summary>
        /// The helper reads and writes this as plain text, so no phone number format is checked
        /// anywhere in this record.
        /// </summary>
        private string billAddrPhone_;
        
        public string GetBillAddrPhone() {
            return billAddrPhone_;
        }
        
        ///<summary>
        /// 手机号
        /// </summary>
        public void SetBillAddrPhone(string value) {
            this.billAddrPhone_ = value;
        }
        private string billBankAccount_;
        
        public string GetBillBankAccount() {
            return billBankAccount_;
        }
        
        ///<summary>
        /// 开户行
        /// </summary>
        public void SetBillBankAccount(string value) {
            this.billBankAccount_ = value;
        }
        private string email_;
        
        public string GetEmail() {
            return email_;
        }
        
        ///<summary>
        /// 邮箱
        /// </summary>
        public void SetEmail(string value) {
            this.email_ = value;
        }
        private string billProvince_;
        
        public string GetBillProvince() {
            return billProvince_;
        }
        
        ///<summary>
        /// 票据省
        /// </summary>
        public void SetBillProvince(string value) {
            this.billProvince_ = value;
        }
        private string billCity_;
        
        public string GetBillCity() {
            return billCity_;
        }
        
        ///<summary>
        /// 票据市
        /// </summary>
        public void SetBillCity(string value) {
            this.billCity_ = value;
        }
        private string billTaker_;
        
        public string GetBillTaker() {
            return billTaker_;
        }
        
        ///<summary>
        /// 票据收件人
        /// </summary>
        public void SetBillTaker(string value) {
            this.billTaker_ = value;
        }
        private string billRcvaddr_;
        
        public string GetBillRcvaddr() {
            return billRcvaddr_;
        }
        
        ///<summary>
        /// 票据收件地址
        /// </summary>
        public void SetBillRcvaddr(string value) {
            this.billRcvaddr_ = value;
        }
        private string billTakerPhone_;
        
        public string GetBillTakerPhone() {
            return billTakerPhone_;
        }
        
        ///<summary>
        /// 收件人手机号
        /// </summary>
        public void SetBillTakerPhone(string value) {
            this.billTakerPhone_ = value;
        }
        private string bankAccName_;
        
        public string GetBankAccName() {
            return bankAccName_;
        }
        
        ///<summary>
        /// 开户账号
        /// </summary>
        public void SetBankAccName(string value) {
            this.bankAccName_ = value;
        }
        /// <summary>
        /// Kept as a DateTime but carried as a 64-bit integer: the helper converts it with
        /// TimeUtil.ToUnixTime on write and TimeUtil.FromUnixTime on read, so a round trip keeps
        /// only what that conversion keeps.
        /// </summary>
        private System.Nullable<System.DateTime> startDateActive_;
        
        public System.Nullable<System.DateTime> GetStartDateActive() {
            return startDateActive_;
        }
        
        ///<summary>
        /// 生效日期
        /// </summary>
        public void SetStartDateActive(System.Nullable<System.DateTime> value) {
            this.startDateActive_ = value;
        }
        /// <summary>
        /// Nothing ties this to startDateActive_: an end earlier than the start, or an end with no
        /// start, is stored as it is.
        /// </summary>
        private System.Nullable<System.DateTime> endDateActive_;
        
        public System.Nullable<System.DateTime> GetEndDateActive() {
            return endDateActive_;
        }
        
        ///<summary>
        /// 失效日期
        /// </summary>
        public void SetEndDateActive(System.Nullable<System.DateTime> value) {
            this.endDateActive_ = value;
        }
        /// <summary>
        /// Free-form text; neither this class nor the helper's Validate, whose body is empty,
        /// checks it against any set of allowed values.
        /// </summary>
        private string status_;
        
        public string GetStatus() {
            return status_;
        }
        
        ///<summary>
        /// 状态
        /// </summary>
        public void SetStatus(string value) {
            this.status_ = value;
        }
        /// <summary>
        /// Held as a string rather than a bool, so any text can be stored and sent, not only a yes
        /// or no value.
        /// </summary>
        private string purchasingSiteFlag_;
        
        public string GetPurchasingSiteFlag() {
            return purchasingSiteFlag_;
        }
        
        ///<summary>
        /// 采购地点标识
        /// </summary>
        public void SetPurchasingSiteFlag(string value) {
            this.purchasingSiteFlag_ = value;
        }
        /// <summary>
        /// A string like purchasingSiteFlag_, with the same lack of checking.
        /// </summary>
        private string paySiteFlag_;
        
        public string GetPaySiteFlag() {
            return paySiteFlag_;
        }
        
        ///<summary>
        /// 供应商地点付款单位标识
        /// </summary>
        public void SetPaySiteFlag(string value) {
            this.paySiteFlag_ = value;
        }
        /// <summary>
        /// A nullable 64-bit value like the other IDs, written only when it has been set.
        /// </summary>
        private System.Nullable<long> requestId_;
        
        public System.Nullable<long> GetRequestId() {
            return requestId_;
        }
        
        ///<summary>
        /// 请求ID
        /// </summary>
        public void SetRequestId(System.Nullable<long> value) {
            this.requestId_ = value;
        }
        /// <summary>
        /// Never filled in automatically: the class sets no timestamps itself, so this stays null
        /// unless a caller or Read supplies it.
        /// </summary>
        private System.Nullable<System.DateTime> createTime_;
        
        public System.Nullable<System.DateTime> GetCreateTime() {
            return createTime_;
        }
        
        ///<summary>
        /// 创建时间
        /// </summary>
        public void SetCreateTime(System.Nullable<System.DateTime> value) {
            this.createTime_ = value;
        }
        private string createdBy_;
        
        public string GetCreatedBy() {
            return createdBy_;
        }
        
        ///<summary>
        /// 创建人
        /// </summary>
        public void SetCreatedBy(string value) {
            this.createdBy_ = value;
        }
        /// <summary>
        /// Set independently of createTime_, so nothing keeps the update time later than the
        /// creation time.
        /// </summary>
        private System.Nullable<System.DateTime> updateTime_;
        
        public System.Nullable<System.DateTime> GetUpdateTime() {
            return updateTime_;
        }
        
        ///<summary>
        /// 更新时间
        /// </summary>
        public void SetUpdateTime(System.Nullable<System.DateTime> value) {
            this.updateTime_ = value;
        }
        /// <summary>
        /// Last member the helper handles; Write emits the field-stop marker directly after it.
        /// </summary>
        private string updatedBy_;
        
        public string GetUpdatedBy() {
            return updatedBy_;
        }
        
        ///<summary>
        /// 更新人
        /// </summary>
        public void SetUpdatedBy(string value) {
            this.updatedBy_ = value;
        }
    }
    
}
