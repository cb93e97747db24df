/*
 * Serializes and deserializes ApVendorSiteModel over an Osp.Sdk Protocol, matching fields by name.
 * Write calls Validate and opens a struct. Each non-null model field then goes out as a named
 * field, with dates converted through TimeUtil, and the struct closes with a field stop and a
 * struct end. Read mirrors this: it opens the struct and loops over named fields until
 * ReadFieldBegin returns null. It matches each trimmed name against the known names, reads the
 * value with the same type Write used and hands it to the model's setter, skipping any unknown
 * name. Validate runs at the end of Read and at the start of Write.
 */
using System;
using Osp.Sdk.Base;
using Osp.Sdk.Exception;
using Osp.Sdk.Protocol;
using Osp.Sdk.Util;

namespace com.vip.fcs.osp.ebs.ap.service {
    /// <summary>
    /// Implements TBeanSerializer for the model. The class keeps no instance state, so one shared
    /// instance can serve every Read and Write call.
    /// </summary>
    public class ApVendorSiteModelHelper : TBeanSerializer<ApVendorSiteModel>
    {
        
        /// <summary>
        /// Created once with the class and returned by getInstance. It is a public static field
        /// that is not readonly, so code that reassigns it changes what getInstance returns
        /// afterwards.
        /// </summary>
        public static ApVendorSiteModelHelper OBJ = new ApVendorSiteModelHelper();
        
        public static ApVendorSiteModelHelper getInstance()
        {
            return OBJ;
        }
        
        /// <summary>
        /// Fills an existing model rather than creating one. Only fields found in the stream are
        /// set, so any field the sender left out keeps whatever value structs already held. Pass a
        /// fresh model if leftovers from earlier use matter. A null structs throws only when a
        /// known field name is met.
        /// </summary>
        public void Read(ApVendorSiteModel structs, Protocol iprot) {
            // ReadStructBegin returning null means no struct could be opened. That case goes to
            // the else branch and throws OspException without reading anything further.
            string _this_struct = iprot.ReadStructBegin ();
            if (_this_struct != null) {
                do {
                    // A null field name is the end-of-struct signal and leaves the loop through
                    // break. Any non-null name, even an unknown one, keeps the loop going.
                    string _this_struct_name2 = iprot.ReadFieldBegin ();
                    if (_this_struct_name2 != null) {
                        // isset_field starts true, and each matching branch sets it to false. It
                        // therefore stays true only when no known name matched, which is the
                        // condition that triggers the skip further down.
                        bool isset_field = true;
                        // Names are compared after Trim, so " vendorSiteId " still matches, but
                        // string.Equals is case-sensitive, so "VendorSiteId" would not. The checks
                        // are separate ifs rather than else-if, so every name is tested against
                        // all of them; because the names are distinct, at most one branch runs. If
                        // a name appears twice in one stream, the later value overwrites the
                        // earlier one.
                        if ("vendorSiteId".Equals(_this_struct_name2.Trim())) {
                            isset_field = false;
                            // Id fields are read with ReadI64, matching the WriteI64 call Write
                            // uses for the same name. The value goes straight to the setter.
                            long? myvendorSiteId = iprot.ReadI64();
                            structs.SetVendorSiteId(myvendorSiteId);
                        }
                        if ("locationId".Equals(_this_struct_name2.Trim())) {
                            isset_field = false;
                            long? mylocationId = iprot.ReadI64();
                            structs.SetLocationId(mylocationId);
                        }
                        if ("vendorId".Equals(_this_struct_name2.Trim())) {
                            isset_field = false;
                            long? myvendorId = iprot.ReadI64();
                            structs.SetVendorId(myvendorId);
                        }
                        if ("purchasingSiteFlag".Equals(_this_struct_name2.Trim())) {
                            isset_field = false;
                            // String fields are read with ReadString to match WriteString in
                            // Write. The value reaches the setter unchanged, because only the
                            // field name is trimmed, never the value.
                            string mypurchasingSiteFlag = iprot.ReadString();
                            structs.SetPurchasingSiteFlag(mypurchasingSiteFlag);
                        }
                        if ("paySiteFlag".Equals(_this_struct_name2.Trim())) {
                            isset_field = false;
                            string mypaySiteFlag = iprot.ReadString();
                            structs.SetPaySiteFlag(mypaySiteFlag);
                        }
                        if ("areaCode".Equals(_this_struct_name2.Trim())) {
                            isset_field = false;
                            string myareaCode = iprot.ReadString();
                            structs.SetAreaCode(myareaCode);
                        }
                        if ("phone".Equals(_this_struct_name2.Trim())) {
                            isset_field = false;
                            string myphone = iprot.ReadString();
                            structs.SetPhone(myphone);
                        }
                        if ("shipToLocationId".Equals(_this_struct_name2.Trim())) {
                            isset_field = false;
                            long? myshipToLocationId = iprot.ReadI64();
                            structs.SetShipToLocationId(myshipToLocationId);
                        }
                        if ("billToLocationId".Equals(_this_struct_name2.Trim())) {
                            isset_field = false;
                            long? mybillToLocationId = iprot.ReadI64();
                            structs.SetBillToLocationId(mybillToLocationId);
                        }
                        if ("inactiveDate".Equals(_this_struct_name2.Trim())) {
                            isset_field = false;
                            // Dates arrive as a 64-bit integer and become a DateTime through
                            // TimeUtil.FromUnixTime, the counterpart of the ToUnixTime call Write
                            // makes for this field.
                            DateTime? myinactiveDate = TimeUtil.FromUnixTime(iprot.ReadI64());
                            structs.SetInactiveDate(myinactiveDate);
                        }
                        if ("fax".Equals(_this_struct_name2.Trim())) {
                            isset_field = false;
                            string myfax = iprot.ReadString();
                            structs.SetFax(myfax);
                        }
                        if ("faxAreaCode".Equals(_this_struct_name2.Trim())) {
                            isset_field = false;
                            string myfaxAreaCode = iprot.ReadString();
                            structs.SetFaxAreaCode(myfaxAreaCode);
                        }
                        if ("vatCode".Equals(_this_struct_name2.Trim())) {
                            isset_field = false;
                            string myvatCode = iprot.ReadString();
                            structs.SetVatCode(myvatCode);
                        }
                        if ("acctsPayCodeCombinationId".Equals(_this_struct_name2.Trim())) {
                            isset_field = false;
                            long? myacctsPayCodeCombinationId = iprot.ReadI64();
                            structs.SetAcctsPayCodeCombinationId(myacctsPayCodeCombinationId);
                        }
                        if ("prepayCodeCombinationId".Equals(_this_struct_name2.Trim())) {
                            isset_field = false;
                            long? myprepayCodeCombinationId = iprot.ReadI64();
                            structs.SetPrepayCodeCombinationId(myprepayCodeCombinationId);
                        }
                        if ("termsId".Equals(_this_struct_name2.Trim())) {
                            isset_field = false;
                            long? mytermsId = iprot.ReadI64();
                            structs.SetTermsId(mytermsId);
                        }
                        if ("payDateBasisLookupCode".Equals(_this_struct_name2.Trim())) {
                            isset_field = false;
                            string mypayDateBasisLookupCode = iprot.ReadString();
                            structs.SetPayDateBasisLookupCode(mypayDateBasisLookupCode);
                        }
                        if ("invoiceCurrencyCode".Equals(_this_struct_name2.Trim())) {
                            isset_field = false;
                            string myinvoiceCurrencyCode = iprot.ReadString();
                            structs.SetInvoiceCurrencyCode(myinvoiceCurrencyCode);
                        }
                        if ("paymentCurrencyCode".Equals(_this_struct_name2.Trim())) {
                            isset_field = false;
                            string mypaymentCurrencyCode = iprot.ReadString();
                            structs.SetPaymentCurrencyCode(mypaymentCurrencyCode);
                        }
                        if ("holdAllPaymentsFlag".Equals(_this_struct_name2.Trim())) {
                            isset_field = false;
                            string myholdAllPaymentsFlag = iprot.ReadString();
                            structs.SetHoldAllPaymentsFlag(myholdAllPaymentsFlag);
                        }
                        if ("holdFuturePaymentsFlag".Equals(_this_struct_name2.Trim())) {
                            isset_field = false;
                            string myholdFuturePaymentsFlag = iprot.ReadString();
                            structs.SetHoldFuturePaymentsFlag(myholdFuturePaymentsFlag);
                        }
                        if ("holdReason".Equals(_this_struct_name2.Trim())) {
                            isset_field = false;
                            string myholdReason = iprot.ReadString();
                            structs.SetHoldReason(myholdReason);
                        }
                        if ("holdUnmatchedInvoicesFlag".Equals(_this_struct_name2.Trim())) {
                            isset_field = false;
                            string myholdUnmatchedInvoicesFlag = iprot.ReadString();
                            structs.SetHoldUnmatchedInvoicesFlag(myholdUnmatchedInvoicesFlag);
                        }
                        if ("billAddr".Equals(_this_struct_name2.Trim())) {
                            isset_field = false;
                            string mybillAddr = iprot.ReadString();
                            structs.SetBillAddr(mybillAddr);
                        }
                        if ("validationNumber".Equals(_this_struct_name2.Trim())) {
                            isset_field = false;
                            long? myvalidationNumber = iprot.ReadI64();
                            structs.SetValidationNumber(myvalidationNumber);
                        }
                        if ("excludeFreightFromDiscount".Equals(_this_struct_name2.Trim())) {
                            isset_field = false;
                            string myexcludeFreightFromDiscount = iprot.ReadString();
                            structs.SetExcludeFreightFromDiscount(myexcludeFreightFromDiscount);
                        }
                        if ("vatRegistrationNum".Equals(_this_struct_name2.Trim())) {
                            isset_field = false;
                            string myvatRegistrationNum = iprot.ReadString();
                            structs.SetVatRegistrationNum(myvatRegistrationNum);
                        }
                        if ("orgId".Equals(_this_struct_name2.Trim())) {
                            isset_field = false;
                            long? myorgId = iprot.ReadI64();
                            structs.SetOrgId(myorgId);
                        }
                        if ("primaryPaySiteFlag".Equals(_this_struct_name2.Trim())) {
                            isset_field = false;
                            string myprimaryPaySiteFlag = iprot.ReadString();
                            structs.SetPrimaryPaySiteFlag(myprimaryPaySiteFlag);
                        }
                        if ("status".Equals(_this_struct_name2.Trim())) {
                            isset_field = false;
                            string mystatus = iprot.ReadString();
                            structs.SetStatus(mystatus);
                        }
                        if ("requestId".Equals(_this_struct_name2.Trim())) {
                            isset_field = false;
                            long? myrequestId = iprot.ReadI64();
                            structs.SetRequestId(myrequestId);
                        }
                        if ("createTime".Equals(_this_struct_name2.Trim())) {
                            isset_field = false;
                            // Uses the same date conversion as inactiveDate. The createdBy and
                            // updatedBy branches that follow read plain 64-bit ids.
                            DateTime? mycreateTime = TimeUtil.FromUnixTime(iprot.ReadI64());
                            structs.SetCreateTime(mycreateTime);
                        }
                        if ("createdBy".Equals(_this_struct_name2.Trim())) {
                            isset_field = false;
                            long? mycreatedBy = iprot.ReadI64();
                            structs.SetCreatedBy(mycreatedBy);
                        }
                        if ("updateTime".Equals(_this_struct_name2.Trim())) {
                            isset_field = false;
                            DateTime? myupdateTime = TimeUtil.FromUnixTime(iprot.ReadI64());
                            structs.SetUpdateTime(myupdateTime);
                        }
                        if ("updatedBy".Equals(_this_struct_name2.Trim())) {
                            isset_field = false;
                            long? myupdatedBy = iprot.ReadI64();
                            structs.SetUpdatedBy(myupdatedBy);
                        }
                        // The last name checked. Adding a field to the model means adding a branch
                        // here with the same name string and read type as its Write block;
                        // otherwise incoming values for it are skipped as unknown.
                        if ("vendorSiteCode".Equals(_this_struct_name2.Trim())) {
                            isset_field = false;
                            string myvendorSiteCode = iprot.ReadString();
                            structs.SetVendorSiteCode(myvendorSiteCode);
                        }
                        // Skipping consumes the value of an unrecognized field so the stream stays
                        // positioned at the next field. Without it, the unread value would be left
                        // in the stream ahead of the next ReadFieldBegin.
                        if (isset_field) {
                            ProtocolUtil.skip (iprot);
                        }
                        // Called for every field, matched or skipped, to pair with the
                        // ReadFieldBegin above.
                        iprot.ReadFieldEnd ();
                    } else {
                        break;
                    }
                } while(true);
                // Reached only after a null field name. Validate then runs on the filled model,
                // and since its body is empty, no model is rejected here.
                iprot.ReadStructEnd ();
                this.Validate (structs);
            } else {
                // Thrown with no message or field detail, so callers learn only that the struct
                // could not be opened.
                throw new OspException ();
            }
        }
        
        /// <summary>
        /// Validate runs before anything is written, so a rule added there can stop a write before
        /// the stream is touched. structs must not be null, because the first getter call would
        /// throw.
        /// </summary>
        public void Write(ApVendorSiteModel structs, Protocol oprot) {
            this.Validate (structs);
            oprot.WriteStructBegin ();
            // Each field is written only when it is non-null, so absent values are omitted rather
            // than sent as defaults, and the (long) cast below is never applied to null. Example:
            // a model with only vendorId set to 42 produces a struct that holds the single field
            // vendorId, followed by the field stop and struct end.
            if (structs.GetVendorSiteId() != null) {
                oprot.WriteFieldBegin ("vendorSiteId");
                oprot.WriteI64 ((long)structs.GetVendorSiteId());
                oprot.WriteFieldEnd ();
            }
            if (structs.GetLocationId() != null) {
                oprot.WriteFieldBegin ("locationId");
                oprot.WriteI64 ((long)structs.GetLocationId());
                oprot.WriteFieldEnd ();
            }
            if (structs.GetVendorId() != null) {
                oprot.WriteFieldBegin ("vendorId");
                oprot.WriteI64 ((long)structs.GetVendorId());
                oprot.WriteFieldEnd ();
            }
            if (structs.GetPurchasingSiteFlag() != null) {
                oprot.WriteFieldBegin ("purchasingSiteFlag");
                // The getter already returns string, so this cast changes nothing. The null check
                // above is what keeps WriteString from receiving null.
                oprot.WriteString ((string)structs.GetPurchasingSiteFlag());
                oprot.WriteFieldEnd ();
            }
            if (structs.GetPaySiteFlag() != null) {
                oprot.WriteFieldBegin ("paySiteFlag");
                oprot.WriteString ((string)structs.GetPaySiteFlag());
                oprot.WriteFieldEnd ();
            }
            if (structs.GetAreaCode() != null) {
                oprot.WriteFieldBegin ("areaCode");
                oprot.WriteString ((string)structs.GetAreaCode());
                oprot.WriteFieldEnd ();
            }
            if (structs.GetPhone() != null) {
                oprot.WriteFieldBegin ("phone");
                oprot.WriteString ((string)structs.GetPhone());
                oprot.WriteFieldEnd ();
            }
            if (structs.GetShipToLocationId() != null) {
                oprot.WriteFieldBegin ("shipToLocationId");
                oprot.WriteI64 ((long)structs.GetShipToLocationId());
                oprot.WriteFieldEnd ();
            }
            if (structs.GetBillToLocationId() != null) {
                oprot.WriteFieldBegin ("billToLocationId");
                oprot.WriteI64 ((long)structs.GetBillToLocationId());
                oprot.WriteFieldEnd ();
            }
            if (structs.GetInactiveDate() != null) {
                oprot.WriteFieldBegin ("inactiveDate");
                // The DateTime? is unwrapped with a cast, again guarded by the null check.
                // TimeUtil.ToUnixTime then converts it so it goes out through WriteI64 like the id
                // fields.
                oprot.WriteI64 (TimeUtil.ToUnixTime((DateTime)structs.GetInactiveDate()));
                oprot.WriteFieldEnd ();
            }
            if (structs.GetFax() != null) {
                oprot.WriteFieldBegin ("fax");
                oprot.WriteString ((string)structs.GetFax());
                oprot.WriteFieldEnd ();
            }
            if (structs.GetFaxAreaCode() != null) {
                oprot.WriteFieldBegin ("faxAreaCode");
                oprot.WriteString ((string)structs.GetFaxAreaCode());
                oprot.WriteFieldEnd ();
            }
            if (structs.GetVatCode() != null) {
                oprot.WriteFieldBegin ("vatCode");
                oprot.WriteString ((string)structs.GetVatCode());
                oprot.WriteFieldEnd ();
            }
            if (structs.GetAcctsPayCodeCombinationId() != null) {
                oprot.WriteFieldBegin ("acctsPayCodeCombinationId");
                oprot.WriteI64 ((long)structs.GetAcctsPayCodeCombinationId());
                oprot.WriteFieldEnd ();
            }
            if (structs.GetPrepayCodeCombinationId() != null) {
                oprot.WriteFieldBegin ("prepayCodeCombinationId");
                oprot.WriteI64 ((long)structs.GetPrepayCodeCombinationId());
                oprot.WriteFieldEnd ();
            }
            if (structs.GetTermsId() != null) {
                oprot.WriteFieldBegin ("termsId");
                oprot.WriteI64 ((long)structs.GetTermsId());
                oprot.WriteFieldEnd ();
            }
            if (structs.GetPayDateBasisLookupCode() != null) {
                oprot.WriteFieldBegin ("payDateBasisLookupCode");
                oprot.WriteString ((string)structs.GetPayDateBasisLookupCode());
                oprot.WriteFieldEnd ();
            }
            if (structs.GetInvoiceCurrencyCode() != null) {
                oprot.WriteFieldBegin ("invoiceCurrencyCode");
                oprot.WriteString ((string)structs.GetInvoiceCurrencyCode());
                oprot.WriteFieldEnd ();
            }
            if (structs.GetPaymentCurrencyCode() != null) {
                oprot.WriteFieldBegin ("paymentCurrencyCode");
                oprot.WriteString ((string)structs.GetPaymentCurrencyCode());
                oprot.WriteFieldEnd ();
            }
            if (structs.GetHoldAllPaymentsFlag() != null) {
                oprot.WriteFieldBegin ("holdAllPaymentsFlag");
                oprot.WriteString ((string)structs.GetHoldAllPaymentsFlag());
                oprot.WriteFieldEnd ();
            }
            if (structs.GetHoldFuturePaymentsFlag() != null) {
                oprot.WriteFieldBegin ("holdFuturePaymentsFlag");
                oprot.WriteString ((string)structs.GetHoldFuturePaymentsFlag());
                oprot.WriteFieldEnd ();
            }
            if (structs.GetHoldReason() != null) {
                oprot.WriteFieldBegin ("holdReason");
                oprot.WriteString ((string)structs.GetHoldReason());
                oprot.WriteFieldEnd ();
            }
            if (structs.GetHoldUnmatchedInvoicesFlag() != null) {
                oprot.WriteFieldBegin ("holdUnmatchedInvoicesFlag");
                oprot.WriteString ((string)structs.GetHoldUnmatchedInvoicesFlag());
                oprot.WriteFieldEnd ();
            }
            if (structs.GetBillAddr() != null) {
                oprot.WriteFieldBegin ("billAddr");
                oprot.WriteString ((string)structs.GetBillAddr());
                oprot.WriteFieldEnd ();
            }
            if (structs.GetValidationNumber() != null) {
                oprot.WriteFieldBegin ("validationNumber");
                // Written with WriteI64 to match the ReadI64 branch for the same name in Read.
                // Changing the type on one side only would leave the two methods disagreeing about
                // this field.
                oprot.WriteI64 ((long)structs.GetValidationNumber());
                oprot.WriteFieldEnd ();
            }
            if (structs.GetExcludeFreightFromDiscount() != null) {
                oprot.WriteFieldBegin ("excludeFreightFromDiscount");
                oprot.WriteString ((string)structs.GetExcludeFreightFromDiscount());
                oprot.WriteFieldEnd ();
            }
            if (structs.GetVatRegistrationNum() != null) {
                oprot.WriteFieldBegin ("vatRegistrationNum");
                oprot.WriteString ((string)structs.GetVatRegistrationNum());
                oprot.WriteFieldEnd ();
            }
            if (structs.GetOrgId() != null) {
                oprot.WriteFieldBegin ("orgId");
                oprot.WriteI64 ((long)structs.GetOrgId());
                oprot.WriteFieldEnd ();
            }
            if (structs.GetPrimaryPaySiteFlag() != null) {
                oprot.WriteFieldBegin ("primaryPaySiteFlag");
                oprot.WriteString ((string)structs.GetPrimaryPaySiteFlag());
                oprot.WriteFieldEnd ();
            }
            if (structs.GetStatus() != null) {
                oprot.WriteFieldBegin ("status");
                oprot.WriteString ((string)structs.GetStatus());
                oprot.WriteFieldEnd ();
            }
            if (structs.GetRequestId() != null) {
                oprot.WriteFieldBegin ("requestId");
                oprot.WriteI64 ((long)structs.GetRequestId());
                oprot.WriteFieldEnd ();
            }
            if (structs.GetCreateTime() != null) {
                oprot.WriteFieldBegin ("createTime");
                // Converted the same way as inactiveDate. updateTime below follows the identical
                // pattern.
                oprot.WriteI64 (TimeUtil.ToUnixTime((DateTime)structs.GetCreateTime()));
                oprot.WriteFieldEnd ();
            }
            if (structs.GetCreatedBy() != null) {
                oprot.WriteFieldBegin ("createdBy");
                oprot.WriteI64 ((long)structs.GetCreatedBy());
                oprot.WriteFieldEnd ();
            }
            if (structs.GetUpdateTime() != null) {
                oprot.WriteFieldBegin ("updateTime");
                oprot.WriteI64 (TimeUtil.ToUnixTime((DateTime)structs.GetUpdateTime()));
                oprot.WriteFieldEnd ();
            }
            if (structs.GetUpdatedBy() != null) {
                oprot.WriteFieldBegin ("updatedBy");
                oprot.WriteI64 ((long)structs.GetUpdatedBy());
                oprot.WriteFieldEnd ();
            }
            // The final optional field. A field added to the model needs a block here as well as a
            // branch in Read, or it will never be sent.
            if (structs.GetVendorSiteCode() != null) {
                oprot.WriteFieldBegin ("vendorSiteCode");
                oprot.WriteString ((string)structs.GetVendorSiteCode());
                oprot.WriteFieldEnd ();
            }
            // Written after the last field and before WriteStructEnd, marking where the field list
            // ends. This is the point at which Read expects ReadFieldBegin to return null.
            oprot.WriteFieldStop ();
            oprot.WriteStructEnd ();
        }
        
        /// <summary>
        /// Has an empty body and accepts any model, including one whose fields are all null. It is
        /// the single hook that both Read (after reading) and Write (before writing) call.
        /// </summary>
        public void Validate(ApVendorSiteModel bean) {
        }
    }
}
