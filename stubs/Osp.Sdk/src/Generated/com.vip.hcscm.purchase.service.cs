// Stand-in for generated types of the VIP open platform that the first commit lacks: only the members its code calls.
using System;
using System.Collections.Generic;
using Osp.Sdk.Base;
using Osp.Sdk.Protocol;

namespace com.vip.hcscm.purchase.service
{
    public class QueryAliProductDataResp { }
    public class QueryAliProductDataRespHelper : ReflectiveSerializer<QueryAliProductDataResp> { public static QueryAliProductDataRespHelper OBJ = new QueryAliProductDataRespHelper(); public static QueryAliProductDataRespHelper getInstance() { return OBJ; } }

    public class QueryAliProductReq
    {
        private long? productId_;
        public long? GetProductId() { return productId_; }
        public void SetProductId(long? value) { productId_ = value; }
        private bool? needShopInfo_;
        public bool? GetNeedShopInfo() { return needShopInfo_; }
        public void SetNeedShopInfo(bool? value) { needShopInfo_ = value; }
    }

    public class SupplierInfoVo2
    {
        private string code_;
        public string GetCode() { return code_; }
        public void SetCode(string value) { code_ = value; }
        private string shortName_;
        public string GetShortName() { return shortName_; }
        public void SetShortName(string value) { shortName_ = value; }
        private string name_;
        public string GetName() { return name_; }
        public void SetName(string value) { name_ = value; }
        private string recommender_;
        public string GetRecommender() { return recommender_; }
        public void SetRecommender(string value) { recommender_ = value; }
        private string siteUrl_;
        public string GetSiteUrl() { return siteUrl_; }
        public void SetSiteUrl(string value) { siteUrl_ = value; }
        private string beginHolidayTime_;
        public string GetBeginHolidayTime() { return beginHolidayTime_; }
        public void SetBeginHolidayTime(string value) { beginHolidayTime_ = value; }
        private string endHolidayTime_;
        public string GetEndHolidayTime() { return endHolidayTime_; }
        public void SetEndHolidayTime(string value) { endHolidayTime_ = value; }
        private string buyer_;
        public string GetBuyer() { return buyer_; }
        public void SetBuyer(string value) { buyer_ = value; }
        private string country_;
        public string GetCountry() { return country_; }
        public void SetCountry(string value) { country_ = value; }
        private string province_;
        public string GetProvince() { return province_; }
        public void SetProvince(string value) { province_ = value; }
        private string city_;
        public string GetCity() { return city_; }
        public void SetCity(string value) { city_ = value; }
        private string district_;
        public string GetDistrict() { return district_; }
        public void SetDistrict(string value) { district_ = value; }
        private string detailAddress_;
        public string GetDetailAddress() { return detailAddress_; }
        public void SetDetailAddress(string value) { detailAddress_ = value; }
        private string merchandiser_;
        public string GetMerchandiser() { return merchandiser_; }
        public void SetMerchandiser(string value) { merchandiser_ = value; }
        private string taxRegistrationNo_;
        public string GetTaxRegistrationNo() { return taxRegistrationNo_; }
        public void SetTaxRegistrationNo(string value) { taxRegistrationNo_ = value; }
        private string businessLicenseNo_;
        public string GetBusinessLicenseNo() { return businessLicenseNo_; }
        public void SetBusinessLicenseNo(string value) { businessLicenseNo_ = value; }
        private string companyRegisteredAddress_;
        public string GetCompanyRegisteredAddress() { return companyRegisteredAddress_; }
        public void SetCompanyRegisteredAddress(string value) { companyRegisteredAddress_ = value; }
        private string legalRepresentative_;
        public string GetLegalRepresentative() { return legalRepresentative_; }
        public void SetLegalRepresentative(string value) { legalRepresentative_ = value; }
        private string legalRepresentativeIdcard_;
        public string GetLegalRepresentativeIdcard() { return legalRepresentativeIdcard_; }
        public void SetLegalRepresentativeIdcard(string value) { legalRepresentativeIdcard_ = value; }
        private string beginContractValidityTime_;
        public string GetBeginContractValidityTime() { return beginContractValidityTime_; }
        public void SetBeginContractValidityTime(string value) { beginContractValidityTime_ = value; }
        private string endContractValidityTime_;
        public string GetEndContractValidityTime() { return endContractValidityTime_; }
        public void SetEndContractValidityTime(string value) { endContractValidityTime_ = value; }
        private string contractCode_;
        public string GetContractCode() { return contractCode_; }
        public void SetContractCode(string value) { contractCode_ = value; }
        private string founder_;
        public string GetFounder() { return founder_; }
        public void SetFounder(string value) { founder_ = value; }
        private string updater_;
        public string GetUpdater() { return updater_; }
        public void SetUpdater(string value) { updater_ = value; }
        private string purChannel_;
        public string GetPurChannel() { return purChannel_; }
        public void SetPurChannel(string value) { purChannel_ = value; }
        private string cargoOwner_;
        public string GetCargoOwner() { return cargoOwner_; }
        public void SetCargoOwner(string value) { cargoOwner_ = value; }
        private string externalCode_;
        public string GetExternalCode() { return externalCode_; }
        public void SetExternalCode(string value) { externalCode_ = value; }
        private long? id_;
        public long? GetId() { return id_; }
        public void SetId(long? value) { id_ = value; }
        private long? source_;
        public long? GetSource() { return source_; }
        public void SetSource(long? value) { source_ = value; }
        private long? supplierLevel_;
        public long? GetSupplierLevel() { return supplierLevel_; }
        public void SetSupplierLevel(long? value) { supplierLevel_ = value; }
        private long? supplierType_;
        public long? GetSupplierType() { return supplierType_; }
        public void SetSupplierType(long? value) { supplierType_ = value; }
        private long? directSend_;
        public long? GetDirectSend() { return directSend_; }
        public void SetDirectSend(long? value) { directSend_ = value; }
        private long? deliveryDays_;
        public long? GetDeliveryDays() { return deliveryDays_; }
        public void SetDeliveryDays(long? value) { deliveryDays_ = value; }
        private long? enableStatus_;
        public long? GetEnableStatus() { return enableStatus_; }
        public void SetEnableStatus(long? value) { enableStatus_ = value; }
        private double? registeredCapital_;
        public double? GetRegisteredCapital() { return registeredCapital_; }
        public void SetRegisteredCapital(double? value) { registeredCapital_ = value; }
        private long? signContractStatus_;
        public long? GetSignContractStatus() { return signContractStatus_; }
        public void SetSignContractStatus(long? value) { signContractStatus_ = value; }
        private long? quoteCurrency_;
        public long? GetQuoteCurrency() { return quoteCurrency_; }
        public void SetQuoteCurrency(long? value) { quoteCurrency_ = value; }
        private long? settlementCurrency_;
        public long? GetSettlementCurrency() { return settlementCurrency_; }
        public void SetSettlementCurrency(long? value) { settlementCurrency_ = value; }
        private long? postageType_;
        public long? GetPostageType() { return postageType_; }
        public void SetPostageType(long? value) { postageType_ = value; }
        private long? settlementSpot_;
        public long? GetSettlementSpot() { return settlementSpot_; }
        public void SetSettlementSpot(long? value) { settlementSpot_ = value; }
        private long? settlementType_;
        public long? GetSettlementType() { return settlementType_; }
        public void SetSettlementType(long? value) { settlementType_ = value; }
        private long? settlementPeriod_;
        public long? GetSettlementPeriod() { return settlementPeriod_; }
        public void SetSettlementPeriod(long? value) { settlementPeriod_ = value; }
        private long? usePlatform_;
        public long? GetUsePlatform() { return usePlatform_; }
        public void SetUsePlatform(long? value) { usePlatform_ = value; }
    }

    public class SupplierNRVo { }
    public class SupplierNRVoHelper : ReflectiveSerializer<SupplierNRVo> { public static SupplierNRVoHelper OBJ = new SupplierNRVoHelper(); public static SupplierNRVoHelper getInstance() { return OBJ; } }

    public class SupplierPageVo { }
    public class SupplierPageVoHelper : ReflectiveSerializer<SupplierPageVo> { public static SupplierPageVoHelper OBJ = new SupplierPageVoHelper(); public static SupplierPageVoHelper getInstance() { return OBJ; } }
}
