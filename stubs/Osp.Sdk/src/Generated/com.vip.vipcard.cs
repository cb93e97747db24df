// Stand-in for generated types of the VIP open platform that the first commit lacks: only the members its code calls.
using System;
using System.Collections.Generic;
using Osp.Sdk.Base;
using Osp.Sdk.Protocol;
using Osp.Sdk.Util;

namespace com.vip.vipcard
{
    public class ActivateVipcardReqModel { }
    public class ActivateVipcardReqModelHelper : ReflectiveSerializer<ActivateVipcardReqModel> { public static ActivateVipcardReqModelHelper OBJ = new ActivateVipcardReqModelHelper(); public static ActivateVipcardReqModelHelper getInstance() { return OBJ; } }

    public class ActivateVipcardRespModel { }
    public class ActivateVipcardRespModelHelper : ReflectiveSerializer<ActivateVipcardRespModel> { public static ActivateVipcardRespModelHelper OBJ = new ActivateVipcardRespModelHelper(); public static ActivateVipcardRespModelHelper getInstance() { return OBJ; } }

    public class BatchActivateVipcardReqModel { }
    public class BatchActivateVipcardReqModelHelper : ReflectiveSerializer<BatchActivateVipcardReqModel> { public static BatchActivateVipcardReqModelHelper OBJ = new BatchActivateVipcardReqModelHelper(); public static BatchActivateVipcardReqModelHelper getInstance() { return OBJ; } }

    public class BatchActivateVipcardRespModel { }
    public class BatchActivateVipcardRespModelHelper : ReflectiveSerializer<BatchActivateVipcardRespModel> { public static BatchActivateVipcardRespModelHelper OBJ = new BatchActivateVipcardRespModelHelper(); public static BatchActivateVipcardRespModelHelper getInstance() { return OBJ; } }

    public class BindCardForPhoneNoReqModel { }
    public class BindCardForPhoneNoReqModelHelper : ReflectiveSerializer<BindCardForPhoneNoReqModel> { public static BindCardForPhoneNoReqModelHelper OBJ = new BindCardForPhoneNoReqModelHelper(); public static BindCardForPhoneNoReqModelHelper getInstance() { return OBJ; } }

    public class BindCardForPhoneNoRespModel { }
    public class BindCardForPhoneNoRespModelHelper : ReflectiveSerializer<BindCardForPhoneNoRespModel> { public static BindCardForPhoneNoRespModelHelper OBJ = new BindCardForPhoneNoRespModelHelper(); public static BindCardForPhoneNoRespModelHelper getInstance() { return OBJ; } }

    public class BindCardForUserIdReqModel { }
    public class BindCardForUserIdReqModelHelper : ReflectiveSerializer<BindCardForUserIdReqModel> { public static BindCardForUserIdReqModelHelper OBJ = new BindCardForUserIdReqModelHelper(); public static BindCardForUserIdReqModelHelper getInstance() { return OBJ; } }

    public class BindCardForUserIdRespModel { }
    public class BindCardForUserIdRespModelHelper : ReflectiveSerializer<BindCardForUserIdRespModel> { public static BindCardForUserIdRespModelHelper OBJ = new BindCardForUserIdRespModelHelper(); public static BindCardForUserIdRespModelHelper getInstance() { return OBJ; } }

    public class ConsumeReqModel { }
    public class ConsumeReqModelHelper : ReflectiveSerializer<ConsumeReqModel> { public static ConsumeReqModelHelper OBJ = new ConsumeReqModelHelper(); public static ConsumeReqModelHelper getInstance() { return OBJ; } }

    public class ConsumeRespModel { }
    public class ConsumeRespModelHelper : ReflectiveSerializer<ConsumeRespModel> { public static ConsumeRespModelHelper OBJ = new ConsumeRespModelHelper(); public static ConsumeRespModelHelper getInstance() { return OBJ; } }

    public class CreateVipcardQueryReqModel { }
    public class CreateVipcardQueryReqModelHelper : ReflectiveSerializer<CreateVipcardQueryReqModel> { public static CreateVipcardQueryReqModelHelper OBJ = new CreateVipcardQueryReqModelHelper(); public static CreateVipcardQueryReqModelHelper getInstance() { return OBJ; } }

    public class CreateVipcardQueryRespModel { }
    public class CreateVipcardQueryRespModelHelper : ReflectiveSerializer<CreateVipcardQueryRespModel> { public static CreateVipcardQueryRespModelHelper OBJ = new CreateVipcardQueryRespModelHelper(); public static CreateVipcardQueryRespModelHelper getInstance() { return OBJ; } }

    public class CreateVipcardReqModel { }
    public class CreateVipcardReqModelHelper : ReflectiveSerializer<CreateVipcardReqModel> { public static CreateVipcardReqModelHelper OBJ = new CreateVipcardReqModelHelper(); public static CreateVipcardReqModelHelper getInstance() { return OBJ; } }

    public class CreateVipcardRespModel { }
    public class CreateVipcardRespModelHelper : ReflectiveSerializer<CreateVipcardRespModel> { public static CreateVipcardRespModelHelper OBJ = new CreateVipcardRespModelHelper(); public static CreateVipcardRespModelHelper getInstance() { return OBJ; } }

    public class GetActivateCodeReqModel
    {
        private SignModel signModel_;
        public SignModel GetSignModel() { return signModel_; }
        public void SetSignModel(SignModel value) { signModel_ = value; }
        private String apiSource_;
        public String GetApiSource() { return apiSource_; }
        public void SetApiSource(String value) { apiSource_ = value; }
        private String appKey_;
        public String GetAppKey() { return appKey_; }
        public void SetAppKey(String value) { appKey_ = value; }
        private String merchantCode_;
        public String GetMerchantCode() { return merchantCode_; }
        public void SetMerchantCode(String value) { merchantCode_ = value; }
        private String cardCodes_;
        public String GetCardCodes() { return cardCodes_; }
        public void SetCardCodes(String value) { cardCodes_ = value; }
        private String version_;
        public String GetVersion() { return version_; }
        public void SetVersion(String value) { version_ = value; }
        private String clientJsonMsg_;
        public String GetClientJsonMsg() { return clientJsonMsg_; }
        public void SetClientJsonMsg(String value) { clientJsonMsg_ = value; }
    }

    public class QueryUserAccountInfoResp { }
    public class QueryUserAccountInfoRespHelper : ReflectiveSerializer<QueryUserAccountInfoResp> { public static QueryUserAccountInfoRespHelper OBJ = new QueryUserAccountInfoRespHelper(); public static QueryUserAccountInfoRespHelper getInstance() { return OBJ; } }

    public class QueryUserCardListReq { }
    public class QueryUserCardListReqHelper : ReflectiveSerializer<QueryUserCardListReq> { public static QueryUserCardListReqHelper OBJ = new QueryUserCardListReqHelper(); public static QueryUserCardListReqHelper getInstance() { return OBJ; } }

    public class QueryUserCardListResp { }
    public class QueryUserCardListRespHelper : ReflectiveSerializer<QueryUserCardListResp> { public static QueryUserCardListRespHelper OBJ = new QueryUserCardListRespHelper(); public static QueryUserCardListRespHelper getInstance() { return OBJ; } }

    public class QueryUserExpireMoneyTipReq { }
    public class QueryUserExpireMoneyTipReqHelper : ReflectiveSerializer<QueryUserExpireMoneyTipReq> { public static QueryUserExpireMoneyTipReqHelper OBJ = new QueryUserExpireMoneyTipReqHelper(); public static QueryUserExpireMoneyTipReqHelper getInstance() { return OBJ; } }

    public class QueryUserExpireMoneyTipResp { }
    public class QueryUserExpireMoneyTipRespHelper : ReflectiveSerializer<QueryUserExpireMoneyTipResp> { public static QueryUserExpireMoneyTipRespHelper OBJ = new QueryUserExpireMoneyTipRespHelper(); public static QueryUserExpireMoneyTipRespHelper getInstance() { return OBJ; } }

    public class RefundReqModel { }
    public class RefundReqModelHelper : ReflectiveSerializer<RefundReqModel> { public static RefundReqModelHelper OBJ = new RefundReqModelHelper(); public static RefundReqModelHelper getInstance() { return OBJ; } }

    public class RefundRespModel { }
    public class RefundRespModelHelper : ReflectiveSerializer<RefundRespModel> { public static RefundRespModelHelper OBJ = new RefundRespModelHelper(); public static RefundRespModelHelper getInstance() { return OBJ; } }

    public class SellDigitalCardReq { }
    public class SellDigitalCardReqHelper : ReflectiveSerializer<SellDigitalCardReq> { public static SellDigitalCardReqHelper OBJ = new SellDigitalCardReqHelper(); public static SellDigitalCardReqHelper getInstance() { return OBJ; } }

    public class SellDigitalCardResp { }
    public class SellDigitalCardRespHelper : ReflectiveSerializer<SellDigitalCardResp> { public static SellDigitalCardRespHelper OBJ = new SellDigitalCardRespHelper(); public static SellDigitalCardRespHelper getInstance() { return OBJ; } }

    public class SignModel { }
    public class SignModelHelper : ReflectiveSerializer<SignModel> { public static SignModelHelper OBJ = new SignModelHelper(); public static SignModelHelper getInstance() { return OBJ; } }

    public class UserAccountLogListReqModel { }
    public class UserAccountLogListReqModelHelper : ReflectiveSerializer<UserAccountLogListReqModel> { public static UserAccountLogListReqModelHelper OBJ = new UserAccountLogListReqModelHelper(); public static UserAccountLogListReqModelHelper getInstance() { return OBJ; } }

    public class UserAccountLogModel
    {
        private long? userId_;
        public long? GetUserId() { return userId_; }
        public void SetUserId(long? value) { userId_ = value; }
        private long? userAccountId_;
        public long? GetUserAccountId() { return userAccountId_; }
        public void SetUserAccountId(long? value) { userAccountId_ = value; }
        private double? changeMoney_;
        public double? GetChangeMoney() { return changeMoney_; }
        public void SetChangeMoney(double? value) { changeMoney_ = value; }
        private double? accountValidMoney_;
        public double? GetAccountValidMoney() { return accountValidMoney_; }
        public void SetAccountValidMoney(double? value) { accountValidMoney_ = value; }
        private int? changeFlag_;
        public int? GetChangeFlag() { return changeFlag_; }
        public void SetChangeFlag(int? value) { changeFlag_ = value; }
        private string orderSn_;
        public string GetOrderSn() { return orderSn_; }
        public void SetOrderSn(string value) { orderSn_ = value; }
        private string fromChannel_;
        public string GetFromChannel() { return fromChannel_; }
        public void SetFromChannel(string value) { fromChannel_ = value; }
        private string clientIp_;
        public string GetClientIp() { return clientIp_; }
        public void SetClientIp(string value) { clientIp_ = value; }
        private string clientEquipment_;
        public string GetClientEquipment() { return clientEquipment_; }
        public void SetClientEquipment(string value) { clientEquipment_ = value; }
        private string adminOperator_;
        public string GetAdminOperator() { return adminOperator_; }
        public void SetAdminOperator(string value) { adminOperator_ = value; }
        private string traceId_;
        public string GetTraceId() { return traceId_; }
        public void SetTraceId(string value) { traceId_ = value; }
        private string cardLogId_;
        public string GetCardLogId() { return cardLogId_; }
        public void SetCardLogId(string value) { cardLogId_ = value; }
        private string remark_;
        public string GetRemark() { return remark_; }
        public void SetRemark(string value) { remark_ = value; }
        private int? isDeleted_;
        public int? GetIsDeleted() { return isDeleted_; }
        public void SetIsDeleted(int? value) { isDeleted_ = value; }
        private DateTime? createTime_;
        public DateTime? GetCreateTime() { return createTime_; }
        public void SetCreateTime(DateTime? value) { createTime_ = value; }
        private DateTime? updateTime_;
        public DateTime? GetUpdateTime() { return updateTime_; }
        public void SetUpdateTime(DateTime? value) { updateTime_ = value; }
        private int? systemSource_;
        public int? GetSystemSource() { return systemSource_; }
        public void SetSystemSource(int? value) { systemSource_ = value; }
        private int? vipcardProductCode_;
        public int? GetVipcardProductCode() { return vipcardProductCode_; }
        public void SetVipcardProductCode(int? value) { vipcardProductCode_ = value; }
        private string accountValidMoneyNew_;
        public string GetAccountValidMoneyNew() { return accountValidMoneyNew_; }
        public void SetAccountValidMoneyNew(string value) { accountValidMoneyNew_ = value; }
        private string changeMoneyNew_;
        public string GetChangeMoneyNew() { return changeMoneyNew_; }
        public void SetChangeMoneyNew(string value) { changeMoneyNew_ = value; }
        private string changeFlagDesc_;
        public string GetChangeFlagDesc() { return changeFlagDesc_; }
        public void SetChangeFlagDesc(string value) { changeFlagDesc_ = value; }
    }

    public class VipCardGetAllListResponseModel { }
    public class VipCardGetAllListResponseModelHelper : ReflectiveSerializer<VipCardGetAllListResponseModel> { public static VipCardGetAllListResponseModelHelper OBJ = new VipCardGetAllListResponseModelHelper(); public static VipCardGetAllListResponseModelHelper getInstance() { return OBJ; } }

    public class VipCardGetUserAccountSituationResModel { }
    public class VipCardGetUserAccountSituationResModelHelper : ReflectiveSerializer<VipCardGetUserAccountSituationResModel> { public static VipCardGetUserAccountSituationResModelHelper OBJ = new VipCardGetUserAccountSituationResModelHelper(); public static VipCardGetUserAccountSituationResModelHelper getInstance() { return OBJ; } }

    public class VipCardGlobalConfigModel { }
    public class VipCardGlobalConfigModelHelper : ReflectiveSerializer<VipCardGlobalConfigModel> { public static VipCardGlobalConfigModelHelper OBJ = new VipCardGlobalConfigModelHelper(); public static VipCardGlobalConfigModelHelper getInstance() { return OBJ; } }
}
