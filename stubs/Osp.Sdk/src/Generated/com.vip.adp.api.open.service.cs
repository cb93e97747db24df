// Stand-in for generated types of the VIP open platform that the first commit lacks: only the members its code calls.
using System;
using System.Collections.Generic;
using Osp.Sdk.Base;
using Osp.Sdk.Protocol;
using Osp.Sdk.Util;

namespace com.vip.adp.api.open.service
{
    public class CheckUserRequest { }
    public class CheckUserRequestHelper : ReflectiveSerializer<CheckUserRequest> { public static CheckUserRequestHelper OBJ = new CheckUserRequestHelper(); public static CheckUserRequestHelper getInstance() { return OBJ; } }

    public class CheckUserResponse { }
    public class CheckUserResponseHelper : ReflectiveSerializer<CheckUserResponse> { public static CheckUserResponseHelper OBJ = new CheckUserResponseHelper(); public static CheckUserResponseHelper getInstance() { return OBJ; } }

    public class CommonParams { }
    public class CommonParamsHelper : ReflectiveSerializer<CommonParams> { public static CommonParamsHelper OBJ = new CommonParamsHelper(); public static CommonParamsHelper getInstance() { return OBJ; } }

    public class GetChannelUrlByTypeData { }
    public class GetChannelUrlByTypeDataHelper : ReflectiveSerializer<GetChannelUrlByTypeData> { public static GetChannelUrlByTypeDataHelper OBJ = new GetChannelUrlByTypeDataHelper(); public static GetChannelUrlByTypeDataHelper getInstance() { return OBJ; } }

    public enum GetChannelUrlByTypeEnum
    {
    }

    public static class GetChannelUrlByTypeEnumUtil
    {
        public static GetChannelUrlByTypeEnum? FindByName(string name)
        {
            GetChannelUrlByTypeEnum value;
            return Enum.TryParse(name, out value) && value.ToString() == name ? value : (GetChannelUrlByTypeEnum?)null;
        }
    }

    public class GetChannelUrlByTypeRequest
    {
        private GetChannelUrlByTypeEnum? type_;
        public GetChannelUrlByTypeEnum? GetType() { return type_; }
        public void SetType(GetChannelUrlByTypeEnum? value) { type_ = value; }
        private string ucode_;
        public string GetUcode() { return ucode_; }
        public void SetUcode(string value) { ucode_ = value; }
        private string commissionDiscountRate_;
        public string GetCommissionDiscountRate() { return commissionDiscountRate_; }
        public void SetCommissionDiscountRate(string value) { commissionDiscountRate_ = value; }
        private string subsidyDiscountRate_;
        public string GetSubsidyDiscountRate() { return subsidyDiscountRate_; }
        public void SetSubsidyDiscountRate(string value) { subsidyDiscountRate_ = value; }
        private string statParam_;
        public string GetStatParam() { return statParam_; }
        public void SetStatParam(string value) { statParam_ = value; }
        private string chanTag_;
        public string GetChanTag() { return chanTag_; }
        public void SetChanTag(string value) { chanTag_ = value; }
        private string requestId_;
        public string GetRequestId() { return requestId_; }
        public void SetRequestId(string value) { requestId_ = value; }
        private string userId_;
        public string GetUserId() { return userId_; }
        public void SetUserId(string value) { userId_ = value; }
        private string appKey_;
        public string GetAppKey() { return appKey_; }
        public void SetAppKey(string value) { appKey_ = value; }
        private bool? compressShortUrl_;
        public bool? GetCompressShortUrl() { return compressShortUrl_; }
        public void SetCompressShortUrl(bool? value) { compressShortUrl_ = value; }
        private bool? generateByUcode_;
        public bool? GetGenerateByUcode() { return generateByUcode_; }
        public void SetGenerateByUcode(bool? value) { generateByUcode_ = value; }
        private string openId_;
        public string GetOpenId() { return openId_; }
        public void SetOpenId(string value) { openId_ = value; }
        private bool? realCall_;
        public bool? GetRealCall() { return realCall_; }
        public void SetRealCall(bool? value) { realCall_ = value; }
    }

    public class GoodsCommentsInfo { }
    public class GoodsCommentsInfoHelper : ReflectiveSerializer<GoodsCommentsInfo> { public static GoodsCommentsInfoHelper OBJ = new GoodsCommentsInfoHelper(); public static GoodsCommentsInfoHelper getInstance() { return OBJ; } }

    public class GoodsSkuInfo { }
    public class GoodsSkuInfoHelper : ReflectiveSerializer<GoodsSkuInfo> { public static GoodsSkuInfoHelper OBJ = new GoodsSkuInfoHelper(); public static GoodsSkuInfoHelper getInstance() { return OBJ; } }

    public class PrepayInfo { }
    public class PrepayInfoHelper : ReflectiveSerializer<PrepayInfo> { public static PrepayInfoHelper OBJ = new PrepayInfoHelper(); public static PrepayInfoHelper getInstance() { return OBJ; } }

    public class PromotionMaterial
    {
        private Nullable<long> materialId_;
        public Nullable<long> GetMaterialId() { return materialId_; }
        public void SetMaterialId(Nullable<long> value) { materialId_ = value; }
        private String itemId_;
        public String GetItemId() { return itemId_; }
        public void SetItemId(String value) { itemId_ = value; }
        private String itemType_;
        public String GetItemType() { return itemType_; }
        public void SetItemType(String value) { itemType_ = value; }
        private String promotionText_;
        public String GetPromotionText() { return promotionText_; }
        public void SetPromotionText(String value) { promotionText_ = value; }
        private List<String> promotionImages_;
        public List<String> GetPromotionImages() { return promotionImages_; }
        public void SetPromotionImages(List<String> value) { promotionImages_ = value; }
        private TargetBasicInfo basicInfo_;
        public TargetBasicInfo GetBasicInfo() { return basicInfo_; }
        public void SetBasicInfo(TargetBasicInfo value) { basicInfo_ = value; }
        private Nullable<long> createTime_;
        public Nullable<long> GetCreateTime() { return createTime_; }
        public void SetCreateTime(Nullable<long> value) { createTime_ = value; }
        private Nullable<long> promoteStartTime_;
        public Nullable<long> GetPromoteStartTime() { return promoteStartTime_; }
        public void SetPromoteStartTime(Nullable<long> value) { promoteStartTime_ = value; }
        private Nullable<long> promoteEndTime_;
        public Nullable<long> GetPromoteEndTime() { return promoteEndTime_; }
        public void SetPromoteEndTime(Nullable<long> value) { promoteEndTime_ = value; }
        private Nullable<long> module_;
        public Nullable<long> GetModule() { return module_; }
        public void SetModule(Nullable<long> value) { module_ = value; }
        private String moduleName_;
        public String GetModuleName() { return moduleName_; }
        public void SetModuleName(String value) { moduleName_ = value; }
        private Nullable<int> weight_;
        public Nullable<int> GetWeight() { return weight_; }
        public void SetWeight(Nullable<int> value) { weight_ = value; }
        private String adCode_;
        public String GetAdCode() { return adCode_; }
        public void SetAdCode(String value) { adCode_ = value; }
    }

    public class PromotionMaterialDetailRequest { }
    public class PromotionMaterialDetailRequestHelper : ReflectiveSerializer<PromotionMaterialDetailRequest> { public static PromotionMaterialDetailRequestHelper OBJ = new PromotionMaterialDetailRequestHelper(); public static PromotionMaterialDetailRequestHelper getInstance() { return OBJ; } }

    public class PromotionMaterialDetailResponse { }
    public class PromotionMaterialDetailResponseHelper : ReflectiveSerializer<PromotionMaterialDetailResponse> { public static PromotionMaterialDetailResponseHelper OBJ = new PromotionMaterialDetailResponseHelper(); public static PromotionMaterialDetailResponseHelper getInstance() { return OBJ; } }

    public class StoreInfo { }
    public class StoreInfoHelper : ReflectiveSerializer<StoreInfo> { public static StoreInfoHelper OBJ = new StoreInfoHelper(); public static StoreInfoHelper getInstance() { return OBJ; } }

    public class StoreServiceCapability { }
    public class StoreServiceCapabilityHelper : ReflectiveSerializer<StoreServiceCapability> { public static StoreServiceCapabilityHelper OBJ = new StoreServiceCapabilityHelper(); public static StoreServiceCapabilityHelper getInstance() { return OBJ; } }

    public class TargetBasicInfo { }
    public class TargetBasicInfoHelper : ReflectiveSerializer<TargetBasicInfo> { public static TargetBasicInfoHelper OBJ = new TargetBasicInfoHelper(); public static TargetBasicInfoHelper getInstance() { return OBJ; } }

    public interface UnionUserService
    {
        CheckUserResponse checkUser(CheckUserRequest request_);
        CheckUserResponse checkUserWithOauth(CheckUserRequest request_);
        com.vip.hermes.core.health.CheckResult healthCheck();
        UserVerifyResponse userVerify(UserVerifyQuery request_);
        UserVerifyResponse userVerifyWithOauth(UserVerifyQuery request_);
    }

    public class UserVerifyQuery { }
    public class UserVerifyQueryHelper : ReflectiveSerializer<UserVerifyQuery> { public static UserVerifyQueryHelper OBJ = new UserVerifyQueryHelper(); public static UserVerifyQueryHelper getInstance() { return OBJ; } }

    public class UserVerifyResponse { }
    public class UserVerifyResponseHelper : ReflectiveSerializer<UserVerifyResponse> { public static UserVerifyResponseHelper OBJ = new UserVerifyResponseHelper(); public static UserVerifyResponseHelper getInstance() { return OBJ; } }
}
