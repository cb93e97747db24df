// Generated types of the VIP open platform that the first commit lacks and that name its own types: only the members its code calls.
using System;
using System.Collections.Generic;
using Osp.Sdk.Base;
using CheckResult = com.vip.hermes.core.health.CheckResult;
using Osp.Sdk.Protocol;

namespace com.vip.vipcard
{
    public interface VipCardService
    {
        ActivateVipcardRespModel activateVipcard(ActivateVipcardReqModel request_);
        BatchActivateVipcardRespModel batchActivateVipcard(BatchActivateVipcardReqModel request_);
        BindCardForPhoneNoRespModel bindCardForPhoneNo(BindCardForPhoneNoReqModel request_);
        BindCardForUserIdRespModel bindCardForUserId(BindCardForUserIdReqModel request_);
        ConsumeRespModel consume(ConsumeReqModel reqModel_);
        CreateVipcardRespModel createVipcard(CreateVipcardReqModel request_);
        CreateVipcardQueryRespModel createVipcardQuery(CreateVipcardQueryReqModel request_);
        string createVirtualSubAccount(string merchantCode_);
        GetActivateCodeRespModel getActivateCode(GetActivateCodeReqModel reqModel_);
        VipCardGetAllListResponseModel getAllUserVipCardList(long userId_, int page_, int pageSize_);
        VipCardGlobalConfigModel getGlobalConfigInfo();
        GetGroupInfoRespModel getGroupInfo(GetGroupInfoReqModel request_);
        UserAccountLogResponseModel getUserAccountLogList(UserAccountLogListReqModel userAccountLogListReqModel_);
        VipCardChangeLogResponseModel getUserVipCardChangeLogList(long userId_, long userVipcardId_, int page_, int pageSize_, int version_);
        VipCardGetUserAccountSituationResModel getVipCardUserAccountSituation(long userId_, bool isLimitCardNumber_);
        CheckResult healthCheck();
        QueryBatchActivateStatusRespModel queryActivateStatus(QueryBatchActivateStatusReqModel request_);
        bool? queryIsShowBatchActivate(string userId_, string orderSn_);
        QueryUserAccountInfoResp queryUserAccountInfo(QueryUserAccountInfoReq request_);
        QueryUserCardListResp queryUserCardList(QueryUserCardListReq request_);
        QueryUserExpireMoneyTipResp queryUserExpireMoneyTip(QueryUserExpireMoneyTipReq request_);
        RefundRespModel refund(RefundReqModel reqModel_);
        void salesCard(string orderSn_);
        SellDigitalCardResp sellDigitalCard(SellDigitalCardReq request_);
        Dictionary<string, int?> updateOrderAndCouponMapping(string orderSn_, List<string> couponSns_);
        Dictionary<string, int?> updateOrderAndCouponMappingV2(string orderSn_, Dictionary<string, string> CouponSnBarcodeMap_);
    }
}
