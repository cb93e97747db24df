/*
 * Holds one vendor site record as a plain data object made of private fields, each reached only
 * through a Get/Set pair that has no checks, conversion or side effects. Every field is nullable,
 * so a value that was never set stays null. ApVendorSiteModelHelper writes only the non-null
 * fields and, when reading, sets only the fields it finds in the stream. The model keeps no rule
 * that links one field to another, and it stores flags, codes and ids exactly as they are given.
 */
using System;
using Osp.Sdk.Base;
using Osp.Sdk.Exception;
using Osp.Sdk.Protocol;
using Osp.Sdk.Util;

namespace com.vip.fcs.osp.ebs.ap.service {
    /// <summary>
    /// Exposes its data through explicit GetX/SetX methods rather than C# properties. The helper's
    /// Read and Write reach the data only through these methods, so renaming or retyping one means
    /// changing the matching calls in the helper as well.
    /// </summary>
    public class ApVendorSiteModel
    {
        /// <summary>
        /// Ids are long? so that null can mean "not supplied". Write leaves out a null id entirely,
        /// and it unwraps a present id with a (long) cast only after checking that the value is
        /// non-null.
        /// </summary>
        private long? vendorSiteId_;
        public long? GetVendorSiteId() { return vendorSiteId_; }
        public void SetVendorSiteId(long? value) { vendorSiteId_ = value; }
        private long? locationId_;
        public long? GetLocationId() { return locationId_; }
        public void SetLocationId(long? value) { locationId_ = value; }
        private long? vendorId_;
        public long? GetVendorId() { return vendorId_; }
        public void SetVendorId(long? value) { vendorId_ = value; }
        /// <summary>
        /// Flag fields are plain strings with no restriction on their content. Any text is stored
        /// and serialized unchanged, and only null is treated as absent.
        /// </summary>
        private string purchasingSiteFlag_;
        public string GetPurchasingSiteFlag() { return purchasingSiteFlag_; }
        public void SetPurchasingSiteFlag(string value) { purchasingSiteFlag_ = value; }
        private string paySiteFlag_;
        public string GetPaySiteFlag() { return paySiteFlag_; }
        public void SetPaySiteFlag(string value) { paySiteFlag_ = value; }
        private string areaCode_;
        public string GetAreaCode() { return areaCode_; }
        public void SetAreaCode(string value) { areaCode_ = value; }
        private string phone_;
        public string GetPhone() { return phone_; }
        public void SetPhone(string value) { phone_ = value; }
        private long? shipToLocationId_;
        public long? GetShipToLocationId() { return shipToLocationId_; }
        public void SetShipToLocationId(long? value) { shipToLocationId_ = value; }
        private long? billToLocationId_;
        public long? GetBillToLocationId() { return billToLocationId_; }
        public void SetBillToLocationId(long? value) { billToLocationId_ = value; }
        /// <summary>
        /// Dates are DateTime?. On the wire the helper sends them as a 64-bit integer through
        /// TimeUtil.ToUnixTime and turns them back with TimeUtil.FromUnixTime, so a value read back
        /// is whatever that pair of conversions yields.
        /// </summary>
        private DateTime? inactiveDate_;
        public DateTime? GetInactiveDate() { return inactiveDate_; }
        public void SetInactiveDate(DateTime? value) { inactiveDate_ = value; }
        private string fax_;
        public string GetFax() { return fax_; }
        public void SetFax(string value) { fax_ = value; }
        private string faxAreaCode_;
        public string GetFaxAreaCode() { return faxAreaCode_; }
        public void SetFaxAreaCode(string value) { faxAreaCode_ = value; }
        private string vatCode_;
        public string GetVatCode() { return vatCode_; }
        public void SetVatCode(string value) { vatCode_ = value; }
        private long? acctsPayCodeCombinationId_;
        public long? GetAcctsPayCodeCombinationId() { return acctsPayCodeCombinationId_; }
        public void SetAcctsPayCodeCombinationId(long? value) { acctsPayCodeCombinationId_ = value; }
        private long? prepayCodeCombinationId_;
        public long? GetPrepayCodeCombinationId() { return prepayCodeCombinationId_; }
        public void SetPrepayCodeCombinationId(long? value) { prepayCodeCombinationId_ = value; }
        private long? termsId_;
        public long? GetTermsId() { return termsId_; }
        public void SetTermsId(long? value) { termsId_ = value; }
        private string payDateBasisLookupCode_;
        public string GetPayDateBasisLookupCode() { return payDateBasisLookupCode_; }
        public void SetPayDateBasisLookupCode(string value) { payDateBasisLookupCode_ = value; }
        /// <summary>
        /// Currency codes are free strings with no format check here. Nothing compares the invoice
        /// currency with the payment currency.
        /// </summary>
        private string invoiceCurrencyCode_;
        public string GetInvoiceCurrencyCode() { return invoiceCurrencyCode_; }
        public void SetInvoiceCurrencyCode(string value) { invoiceCurrencyCode_ = value; }
        private string paymentCurrencyCode_;
        public string GetPaymentCurrencyCode() { return paymentCurrencyCode_; }
        public void SetPaymentCurrencyCode(string value) { paymentCurrencyCode_ = value; }
        private string holdAllPaymentsFlag_;
        public string GetHoldAllPaymentsFlag() { return holdAllPaymentsFlag_; }
        public void SetHoldAllPaymentsFlag(string value) { holdAllPaymentsFlag_ = value; }
        private string holdFuturePaymentsFlag_;
        public string GetHoldFuturePaymentsFlag() { return holdFuturePaymentsFlag_; }
        public void SetHoldFuturePaymentsFlag(string value) { holdFuturePaymentsFlag_ = value; }
        private string holdReason_;
        public string GetHoldReason() { return holdReason_; }
        public void SetHoldReason(string value) { holdReason_ = value; }
        private string holdUnmatchedInvoicesFlag_;
        public string GetHoldUnmatchedInvoicesFlag() { return holdUnmatchedInvoicesFlag_; }
        public void SetHoldUnmatchedInvoicesFlag(string value) { holdUnmatchedInvoicesFlag_ = value; }
        private string billAddr_;
        public string GetBillAddr() { return billAddr_; }
        public void SetBillAddr(string value) { billAddr_ = value; }
        /// <summary>
        /// Kept as a nullable 64-bit number like the ids and serialized with the same I64 calls, so
        /// only a null value is left out of the output.
        /// </summary>
        private long? validationNumber_;
        public long? GetValidationNumber() { return validationNumber_; }
        public void SetValidationNumber(long? value) { validationNumber_ = value; }
        private string excludeFreightFromDiscount_;
        public string GetExcludeFreightFromDiscount() { return excludeFreightFromDiscount_; }
        public void SetExcludeFreightFromDiscount(string value) { excludeFreightFromDiscount_ = value; }
        private string vatRegistrationNum_;
        public string GetVatRegistrationNum() { return vatRegistrationNum_; }
        public void SetVatRegistrationNum(string value) { vatRegistrationNum_ = value; }
        private long? orgId_;
        public long? GetOrgId() { return orgId_; }
        public void SetOrgId(long? value) { orgId_ = value; }
        private string primaryPaySiteFlag_;
        public string GetPrimaryPaySiteFlag() { return primaryPaySiteFlag_; }
        public void SetPrimaryPaySiteFlag(string value) { primaryPaySiteFlag_ = value; }
        private string status_;
        public string GetStatus() { return status_; }
        public void SetStatus(string value) { status_ = value; }
        private long? requestId_;
        public long? GetRequestId() { return requestId_; }
        public void SetRequestId(long? value) { requestId_ = value; }
        /// <summary>
        /// The create and update stamps are ordinary settable fields. Nothing in this class fills
        /// them in automatically, so callers must set them if they are to be sent.
        /// </summary>
        private DateTime? createTime_;
        public DateTime? GetCreateTime() { return createTime_; }
        public void SetCreateTime(DateTime? value) { createTime_ = value; }
        private long? createdBy_;
        public long? GetCreatedBy() { return createdBy_; }
        public void SetCreatedBy(long? value) { createdBy_ = value; }
        private DateTime? updateTime_;
        public DateTime? GetUpdateTime() { return updateTime_; }
        public void SetUpdateTime(DateTime? value) { updateTime_ = value; }
        private long? updatedBy_;
        public long? GetUpdatedBy() { return updatedBy_; }
        public void SetUpdatedBy(long? value) { updatedBy_ = value; }
        /// <summary>
        /// Declared last, and also written last by the helper. Write emits fields in a fixed order
        /// that follows this declaration order, while Read accepts them in any order.
        /// </summary>
        private string vendorSiteCode_;
        public string GetVendorSiteCode() { return vendorSiteCode_; }
        public void SetVendorSiteCode(string value) { vendorSiteCode_ = value; }
    }
}
