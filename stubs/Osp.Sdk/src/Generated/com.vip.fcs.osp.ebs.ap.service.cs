// Stand-in for generated types of the VIP open platform that the first commit lacks: only the members its code calls.
using System;
using System.Collections.Generic;
using Osp.Sdk.Base;
using Osp.Sdk.Protocol;
using Osp.Sdk.Util;

namespace com.vip.fcs.osp.ebs.ap.service
{
    public class ApPersonVendorModel { }
    public class ApPersonVendorModelHelper : ReflectiveSerializer<ApPersonVendorModel> { public static ApPersonVendorModelHelper OBJ = new ApPersonVendorModelHelper(); public static ApPersonVendorModelHelper getInstance() { return OBJ; } }

    public class ApVendorAllModel { }
    public class ApVendorAllModelHelper : ReflectiveSerializer<ApVendorAllModel> { public static ApVendorAllModelHelper OBJ = new ApVendorAllModelHelper(); public static ApVendorAllModelHelper getInstance() { return OBJ; } }

    public class ApVendorBankFrvisModel { }
    public class ApVendorBankFrvisModelHelper : ReflectiveSerializer<ApVendorBankFrvisModel> { public static ApVendorBankFrvisModelHelper OBJ = new ApVendorBankFrvisModelHelper(); public static ApVendorBankFrvisModelHelper getInstance() { return OBJ; } }

    public class ApVendorContactFrvisModel
    {
        private string vendorSeqId_;
        public string GetVendorSeqId() { return vendorSeqId_; }
        public void SetVendorSeqId(string value) { vendorSeqId_ = value; }
        private string sourceCode_;
        public string GetSourceCode() { return sourceCode_; }
        public void SetSourceCode(string value) { sourceCode_ = value; }
        private string vendorCode_;
        public string GetVendorCode() { return vendorCode_; }
        public void SetVendorCode(string value) { vendorCode_ = value; }
        private string contactId_;
        public string GetContactId() { return contactId_; }
        public void SetContactId(string value) { contactId_ = value; }
        private string department_;
        public string GetDepartment() { return department_; }
        public void SetDepartment(string value) { department_ = value; }
        private string contactName_;
        public string GetContactName() { return contactName_; }
        public void SetContactName(string value) { contactName_ = value; }
        private string areaCode_;
        public string GetAreaCode() { return areaCode_; }
        public void SetAreaCode(string value) { areaCode_ = value; }
        private string phone_;
        public string GetPhone() { return phone_; }
        public void SetPhone(string value) { phone_ = value; }
        private string emailAddress_;
        public string GetEmailAddress() { return emailAddress_; }
        public void SetEmailAddress(string value) { emailAddress_ = value; }
        private string invalidDate_;
        public string GetInvalidDate() { return invalidDate_; }
        public void SetInvalidDate(string value) { invalidDate_ = value; }
        private string segment1_;
        public string GetSegment1() { return segment1_; }
        public void SetSegment1(string value) { segment1_ = value; }
        private string segment2_;
        public string GetSegment2() { return segment2_; }
        public void SetSegment2(string value) { segment2_ = value; }
        private string segment3_;
        public string GetSegment3() { return segment3_; }
        public void SetSegment3(string value) { segment3_ = value; }
        private string segment4_;
        public string GetSegment4() { return segment4_; }
        public void SetSegment4(string value) { segment4_ = value; }
        private string segment5_;
        public string GetSegment5() { return segment5_; }
        public void SetSegment5(string value) { segment5_ = value; }
        private string segment6_;
        public string GetSegment6() { return segment6_; }
        public void SetSegment6(string value) { segment6_ = value; }
        private string segment7_;
        public string GetSegment7() { return segment7_; }
        public void SetSegment7(string value) { segment7_ = value; }
        private string segment8_;
        public string GetSegment8() { return segment8_; }
        public void SetSegment8(string value) { segment8_ = value; }
        private string segment9_;
        public string GetSegment9() { return segment9_; }
        public void SetSegment9(string value) { segment9_ = value; }
        private string segment10_;
        public string GetSegment10() { return segment10_; }
        public void SetSegment10(string value) { segment10_ = value; }
        private string segment11_;
        public string GetSegment11() { return segment11_; }
        public void SetSegment11(string value) { segment11_ = value; }
        private string segment12_;
        public string GetSegment12() { return segment12_; }
        public void SetSegment12(string value) { segment12_ = value; }
        private string segment13_;
        public string GetSegment13() { return segment13_; }
        public void SetSegment13(string value) { segment13_ = value; }
        private string segment14_;
        public string GetSegment14() { return segment14_; }
        public void SetSegment14(string value) { segment14_ = value; }
        private string segment15_;
        public string GetSegment15() { return segment15_; }
        public void SetSegment15(string value) { segment15_ = value; }
        private string segment16_;
        public string GetSegment16() { return segment16_; }
        public void SetSegment16(string value) { segment16_ = value; }
        private string segment17_;
        public string GetSegment17() { return segment17_; }
        public void SetSegment17(string value) { segment17_ = value; }
        private string segment18_;
        public string GetSegment18() { return segment18_; }
        public void SetSegment18(string value) { segment18_ = value; }
        private string segment19_;
        public string GetSegment19() { return segment19_; }
        public void SetSegment19(string value) { segment19_ = value; }
        private string segment20_;
        public string GetSegment20() { return segment20_; }
        public void SetSegment20(string value) { segment20_ = value; }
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
        private System.DateTime? creationDate_;
        public System.DateTime? GetCreationDate() { return creationDate_; }
        public void SetCreationDate(System.DateTime? value) { creationDate_ = value; }
        private long? createdBy_;
        public long? GetCreatedBy() { return createdBy_; }
        public void SetCreatedBy(long? value) { createdBy_ = value; }
        private long? lastUpdatedBy_;
        public long? GetLastUpdatedBy() { return lastUpdatedBy_; }
        public void SetLastUpdatedBy(long? value) { lastUpdatedBy_ = value; }
        private System.DateTime? lastUpdateDate_;
        public System.DateTime? GetLastUpdateDate() { return lastUpdateDate_; }
        public void SetLastUpdateDate(System.DateTime? value) { lastUpdateDate_ = value; }
        private long? lastUpdateLogin_;
        public long? GetLastUpdateLogin() { return lastUpdateLogin_; }
        public void SetLastUpdateLogin(long? value) { lastUpdateLogin_ = value; }
        private long? requestId_;
        public long? GetRequestId() { return requestId_; }
        public void SetRequestId(long? value) { requestId_ = value; }
    }

    public class ApVendorFrvisModel
    {
        private string vendorSeqId_;
        public string GetVendorSeqId() { return vendorSeqId_; }
        public void SetVendorSeqId(string value) { vendorSeqId_ = value; }
        private string sourceCode_;
        public string GetSourceCode() { return sourceCode_; }
        public void SetSourceCode(string value) { sourceCode_ = value; }
        private string processFlag_;
        public string GetProcessFlag() { return processFlag_; }
        public void SetProcessFlag(string value) { processFlag_ = value; }
        private string vendorName_;
        public string GetVendorName() { return vendorName_; }
        public void SetVendorName(string value) { vendorName_ = value; }
        private string vendorCode_;
        public string GetVendorCode() { return vendorCode_; }
        public void SetVendorCode(string value) { vendorCode_ = value; }
        private string vatRegistrationNum_;
        public string GetVatRegistrationNum() { return vatRegistrationNum_; }
        public void SetVatRegistrationNum(string value) { vatRegistrationNum_ = value; }
        private string goodCategory_;
        public string GetGoodCategory() { return goodCategory_; }
        public void SetGoodCategory(string value) { goodCategory_ = value; }
        private string brand_;
        public string GetBrand() { return brand_; }
        public void SetBrand(string value) { brand_ = value; }
        private string sellingMode_;
        public string GetSellingMode() { return sellingMode_; }
        public void SetSellingMode(string value) { sellingMode_ = value; }
        private string existReturnRate_;
        public string GetExistReturnRate() { return existReturnRate_; }
        public void SetExistReturnRate(string value) { existReturnRate_ = value; }
        private string department_;
        public string GetDepartment() { return department_; }
        public void SetDepartment(string value) { department_ = value; }
        private string payType_;
        public string GetPayType() { return payType_; }
        public void SetPayType(string value) { payType_ = value; }
        private string tBillStartDate_;
        public string GetTBillStartDate() { return tBillStartDate_; }
        public void SetTBillStartDate(string value) { tBillStartDate_ = value; }
        private string monthlyDate_;
        public string GetMonthlyDate() { return monthlyDate_; }
        public void SetMonthlyDate(string value) { monthlyDate_ = value; }
        private string actionCode_;
        public string GetActionCode() { return actionCode_; }
        public void SetActionCode(string value) { actionCode_ = value; }
        private string vendorSiteCode_;
        public string GetVendorSiteCode() { return vendorSiteCode_; }
        public void SetVendorSiteCode(string value) { vendorSiteCode_ = value; }
        private string progressPayRate_;
        public string GetProgressPayRate() { return progressPayRate_; }
        public void SetProgressPayRate(string value) { progressPayRate_ = value; }
        private string paymentTerm_;
        public string GetPaymentTerm() { return paymentTerm_; }
        public void SetPaymentTerm(string value) { paymentTerm_ = value; }
        private string isShipSale_;
        public string GetIsShipSale() { return isShipSale_; }
        public void SetIsShipSale(string value) { isShipSale_ = value; }
        private string country_;
        public string GetCountry() { return country_; }
        public void SetCountry(string value) { country_ = value; }
        private string province_;
        public string GetProvince() { return province_; }
        public void SetProvince(string value) { province_ = value; }
        private string city_;
        public string GetCity() { return city_; }
        public void SetCity(string value) { city_ = value; }
        private string officeAddress_;
        public string GetOfficeAddress() { return officeAddress_; }
        public void SetOfficeAddress(string value) { officeAddress_ = value; }
        private string officePhone_;
        public string GetOfficePhone() { return officePhone_; }
        public void SetOfficePhone(string value) { officePhone_ = value; }
        private string segment1_;
        public string GetSegment1() { return segment1_; }
        public void SetSegment1(string value) { segment1_ = value; }
        private string segment2_;
        public string GetSegment2() { return segment2_; }
        public void SetSegment2(string value) { segment2_ = value; }
        private string segment3_;
        public string GetSegment3() { return segment3_; }
        public void SetSegment3(string value) { segment3_ = value; }
        private string segment4_;
        public string GetSegment4() { return segment4_; }
        public void SetSegment4(string value) { segment4_ = value; }
        private string segment5_;
        public string GetSegment5() { return segment5_; }
        public void SetSegment5(string value) { segment5_ = value; }
        private string segment6_;
        public string GetSegment6() { return segment6_; }
        public void SetSegment6(string value) { segment6_ = value; }
        private string segment7_;
        public string GetSegment7() { return segment7_; }
        public void SetSegment7(string value) { segment7_ = value; }
        private string segment8_;
        public string GetSegment8() { return segment8_; }
        public void SetSegment8(string value) { segment8_ = value; }
        private string segment9_;
        public string GetSegment9() { return segment9_; }
        public void SetSegment9(string value) { segment9_ = value; }
        private string segment10_;
        public string GetSegment10() { return segment10_; }
        public void SetSegment10(string value) { segment10_ = value; }
        private string segment11_;
        public string GetSegment11() { return segment11_; }
        public void SetSegment11(string value) { segment11_ = value; }
        private string segment12_;
        public string GetSegment12() { return segment12_; }
        public void SetSegment12(string value) { segment12_ = value; }
        private string segment13_;
        public string GetSegment13() { return segment13_; }
        public void SetSegment13(string value) { segment13_ = value; }
        private string segment14_;
        public string GetSegment14() { return segment14_; }
        public void SetSegment14(string value) { segment14_ = value; }
        private string segment15_;
        public string GetSegment15() { return segment15_; }
        public void SetSegment15(string value) { segment15_ = value; }
        private string segment16_;
        public string GetSegment16() { return segment16_; }
        public void SetSegment16(string value) { segment16_ = value; }
        private string segment17_;
        public string GetSegment17() { return segment17_; }
        public void SetSegment17(string value) { segment17_ = value; }
        private string segment18_;
        public string GetSegment18() { return segment18_; }
        public void SetSegment18(string value) { segment18_ = value; }
        private string segment19_;
        public string GetSegment19() { return segment19_; }
        public void SetSegment19(string value) { segment19_ = value; }
        private string segment20_;
        public string GetSegment20() { return segment20_; }
        public void SetSegment20(string value) { segment20_ = value; }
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
        private DateTime? creationDate_;
        public DateTime? GetCreationDate() { return creationDate_; }
        public void SetCreationDate(DateTime? value) { creationDate_ = value; }
        private long? createdBy_;
        public long? GetCreatedBy() { return createdBy_; }
        public void SetCreatedBy(long? value) { createdBy_ = value; }
        private long? lastUpdatedBy_;
        public long? GetLastUpdatedBy() { return lastUpdatedBy_; }
        public void SetLastUpdatedBy(long? value) { lastUpdatedBy_ = value; }
        private DateTime? lastUpdateDate_;
        public DateTime? GetLastUpdateDate() { return lastUpdateDate_; }
        public void SetLastUpdateDate(DateTime? value) { lastUpdateDate_ = value; }
        private long? lastUpdateLogin_;
        public long? GetLastUpdateLogin() { return lastUpdateLogin_; }
        public void SetLastUpdateLogin(long? value) { lastUpdateLogin_ = value; }
        private long? requestId_;
        public long? GetRequestId() { return requestId_; }
        public void SetRequestId(long? value) { requestId_ = value; }
        private long? vendorId_;
        public long? GetVendorId() { return vendorId_; }
        public void SetVendorId(long? value) { vendorId_ = value; }
        private long? vendorSiteId_;
        public long? GetVendorSiteId() { return vendorSiteId_; }
        public void SetVendorSiteId(long? value) { vendorSiteId_ = value; }
        private List<ApVendorContactFrvisModel> vendorContact_;
        public List<ApVendorContactFrvisModel> GetVendorContact() { return vendorContact_; }
        public void SetVendorContact(List<ApVendorContactFrvisModel> value) { vendorContact_ = value; }
        private List<ApVendorBankFrvisModel> vendorBank_;
        public List<ApVendorBankFrvisModel> GetVendorBank() { return vendorBank_; }
        public void SetVendorBank(List<ApVendorBankFrvisModel> value) { vendorBank_ = value; }
    }
}
