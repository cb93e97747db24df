/*
 * Plain data holder for one after-sale payment or refund detail record, with a private field and a
 * get/set pair for each value. Every field is nullable: numbers are Int64?, Int32? or byte?, and
 * the rest are strings. Null means not set, because OmAfterSaleOrderPayDetailModelHelper writes
 * only non-null fields and sets only the fields it reads. The setters store values as given, with
 * no checks.
 */
using System;
using System.Net.Sockets;
using Osp.Sdk.Protocol;
using Osp.Sdk.Base;
using Osp.Sdk.Util;
using Osp.Sdk.Exception;
using Osp.Sdk.Context;

namespace com.vip.fcs.osp.om.intfc.service
{
    /// <summary>
    /// No invariants are kept here, so any mix of set and unset fields is allowed.
    /// </summary>
    public class OmAfterSaleOrderPayDetailModel
    {
        /// <summary>
        /// Nullable so that an absent id stays distinct from zero; the helper writes id only when
        /// it has a value.
        /// </summary>
        private Int64? id_;

        private Int64? ebsOrderReturnId_;

        private Int32? payType_;

        private Int32? payId_;

        private string originalOrderSn_;

        private string refundSn_;

        private string paySn_;

        /// <summary>
        /// Times are plain Int64 values; nothing in this class or its helper converts or checks
        /// them.
        /// </summary>
        private Int64? refundTime_;

        /// <summary>
        /// Money amounts are kept as strings, so no rounding or numeric parsing happens in this
        /// class or its helper.
        /// </summary>
        private string refundMoney_;

        /// <summary>
        /// refundWay is a single byte, matching the protocol's byte read and write calls the helper
        /// uses for it.
        /// </summary>
        private byte? refundWay_;

        private Int64? createTime_;

        private Int64? updateTime_;

        private string refundClass_;

        private string ctReference_;

        private string payMethod_;

        private string invoiceDeductMoney_;

        /// <summary>
        /// taxMoneyFlag is an Int32?, so any 32-bit value passes through unchecked.
        /// </summary>
        private Int32? taxMoneyFlag_;

        private string payAccount_;

        public Int64? GetId() {
            return this.id_;
        }

        public void SetId(Int64? value) {
            this.id_ = value;
        }

        public Int64? GetEbsOrderReturnId() {
            return this.ebsOrderReturnId_;
        }

        public void SetEbsOrderReturnId(Int64? value) {
            this.ebsOrderReturnId_ = value;
        }

        public Int32? GetPayType() {
            return this.payType_;
        }

        public void SetPayType(Int32? value) {
            this.payType_ = value;
        }

        public Int32? GetPayId() {
            return this.payId_;
        }

        public void SetPayId(Int32? value) {
            this.payId_ = value;
        }

        public string GetOriginalOrderSn() {
            return this.originalOrderSn_;
        }

        public void SetOriginalOrderSn(string value) {
            this.originalOrderSn_ = value;
        }

        public string GetRefundSn() {
            return this.refundSn_;
        }

        public void SetRefundSn(string value) {
            this.refundSn_ = value;
        }

        public string GetPaySn() {
            return this.paySn_;
        }

        public void SetPaySn(string value) {
            this.paySn_ = value;
        }

        public Int64? GetRefundTime() {
            return this.refundTime_;
        }

        public void SetRefundTime(Int64? value) {
            this.refundTime_ = value;
        }

        public string GetRefundMoney() {
            return this.refundMoney_;
        }

        public void SetRefundMoney(string value) {
            this.refundMoney_ = value;
        }

        public byte? GetRefundWay() {
            return this.refundWay_;
        }

        public void SetRefundWay(byte? value) {
            this.refundWay_ = value;
        }

        public Int64? GetCreateTime() {
            return this.createTime_;
        }

        public void SetCreateTime(Int64? value) {
            this.createTime_ = value;
        }

        public Int64? GetUpdateTime() {
            return this.updateTime_;
        }

        public void SetUpdateTime(Int64? value) {
            this.updateTime_ = value;
        }

        public string GetRefundClass() {
            return this.refundClass_;
        }

        public void SetRefundClass(string value) {
            this.refundClass_ = value;
        }

        public string GetCtReference() {
            return this.ctReference_;
        }

        public void SetCtReference(string value) {
            this.ctReference_ = value;
        }

        public string GetPayMethod() {
            return this.payMethod_;
        }

        public void SetPayMethod(string value) {
            this.payMethod_ = value;
        }

        public string GetInvoiceDeductMoney() {
            return this.invoiceDeductMoney_;
        }

        public void SetInvoiceDeductMoney(string value) {
            this.invoiceDeductMoney_ = value;
        }

        public Int32? GetTaxMoneyFlag() {
            return this.taxMoneyFlag_;
        }

        public void SetTaxMoneyFlag(Int32? value) {
            this.taxMoneyFlag_ = value;
        }

        public string GetPayAccount() {
            return this.payAccount_;
        }

        public void SetPayAccount(string value) {
            this.payAccount_ = value;
        }

        /// <summary>
        /// Starts with every field null, so a freshly built model serializes to an empty struct.
        /// </summary>
        public OmAfterSaleOrderPayDetailModel()
        {
        }

    }
}
