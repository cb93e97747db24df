// Stand-in for generated types of the VIP open platform that the first commit lacks: only the members its code calls.
using System;
using System.Collections.Generic;
using Osp.Sdk.Base;
using Osp.Sdk.Protocol;
using Osp.Sdk.Util;
using com.vip.pms.data.coupon.model;
using com.vip.pms.data.model.sync;

namespace com.vip.pms.data.service
{
    public class ActivityGoodsInfoResponse { }
    public class ActivityGoodsInfoResponseHelper : ReflectiveSerializer<ActivityGoodsInfoResponse> { public static ActivityGoodsInfoResponseHelper OBJ = new ActivityGoodsInfoResponseHelper(); public static ActivityGoodsInfoResponseHelper getInstance() { return OBJ; } }

    public class ActivityRequestModel { }
    public class ActivityRequestModelHelper : ReflectiveSerializer<ActivityRequestModel> { public static ActivityRequestModelHelper OBJ = new ActivityRequestModelHelper(); public static ActivityRequestModelHelper getInstance() { return OBJ; } }

    public class AdminConfigModel { }
    public class AdminConfigModelHelper : ReflectiveSerializer<AdminConfigModel> { public static AdminConfigModelHelper OBJ = new AdminConfigModelHelper(); public static AdminConfigModelHelper getInstance() { return OBJ; } }

    public enum BiPushTypeEnum
    {
    }

    public class BlacklistModel { }
    public class BlacklistModelHelper : ReflectiveSerializer<BlacklistModel> { public static BlacklistModelHelper OBJ = new BlacklistModelHelper(); public static BlacklistModelHelper getInstance() { return OBJ; } }

    public class CheckResult { }
    public class CheckResultHelper : ReflectiveSerializer<CheckResult> { public static CheckResultHelper OBJ = new CheckResultHelper(); public static CheckResultHelper getInstance() { return OBJ; } }

    public class ConfirmationResult { }
    public class ConfirmationResultHelper : ReflectiveSerializer<ConfirmationResult> { public static ConfirmationResultHelper OBJ = new ConfirmationResultHelper(); public static ConfirmationResultHelper getInstance() { return OBJ; } }

    public class CouponInstanceStatResponse { }
    public class CouponInstanceStatResponseHelper : ReflectiveSerializer<CouponInstanceStatResponse> { public static CouponInstanceStatResponseHelper OBJ = new CouponInstanceStatResponseHelper(); public static CouponInstanceStatResponseHelper getInstance() { return OBJ; } }

    public class CouponResResult { }
    public class CouponResResultHelper : ReflectiveSerializer<CouponResResult> { public static CouponResResultHelper OBJ = new CouponResResultHelper(); public static CouponResResultHelper getInstance() { return OBJ; } }

    public class CouponRuleChannelModel
    {
        private string code_;
        public string GetCode() { return code_; }
        public void SetCode(string value) { code_ = value; }
        private int? limit_;
        public int? GetLimit() { return limit_; }
        public void SetLimit(int? value) { limit_ = value; }
    }

    public class CouponRuleCoreModel { }
    public class CouponRuleCoreModelHelper : ReflectiveSerializer<CouponRuleCoreModel> { public static CouponRuleCoreModelHelper OBJ = new CouponRuleCoreModelHelper(); public static CouponRuleCoreModelHelper getInstance() { return OBJ; } }

    public class ExportRespModel
    {
        private string sn_;
        public string GetSn() { return sn_; }
        public void SetSn(string value) { sn_ = value; }
        private System.DateTime? beginTime_;
        public System.DateTime? GetBeginTime() { return beginTime_; }
        public void SetBeginTime(System.DateTime? value) { beginTime_ = value; }
        private System.DateTime? endTime_;
        public System.DateTime? GetEndTime() { return endTime_; }
        public void SetEndTime(System.DateTime? value) { endTime_ = value; }
    }

    public class OrderFavDetailResult { }
    public class OrderFavDetailResultHelper : ReflectiveSerializer<OrderFavDetailResult> { public static OrderFavDetailResultHelper OBJ = new OrderFavDetailResultHelper(); public static OrderFavDetailResultHelper getInstance() { return OBJ; } }

    public class OrderNosResult { }
    public class OrderNosResultHelper : ReflectiveSerializer<OrderNosResult> { public static OrderNosResultHelper OBJ = new OrderNosResultHelper(); public static OrderNosResultHelper getInstance() { return OBJ; } }

    public class OrderResult { }
    public class OrderResultHelper : ReflectiveSerializer<OrderResult> { public static OrderResultHelper OBJ = new OrderResultHelper(); public static OrderResultHelper getInstance() { return OBJ; } }

    public class SMSRequestModel { }
    public class SMSRequestModelHelper : ReflectiveSerializer<SMSRequestModel> { public static SMSRequestModelHelper OBJ = new SMSRequestModelHelper(); public static SMSRequestModelHelper getInstance() { return OBJ; } }

    public class SpecialRequestModel { }
    public class SpecialRequestModelHelper : ReflectiveSerializer<SpecialRequestModel> { public static SpecialRequestModelHelper OBJ = new SpecialRequestModelHelper(); public static SpecialRequestModelHelper getInstance() { return OBJ; } }

    public class SyncResult { }
    public class SyncResultHelper : ReflectiveSerializer<SyncResult> { public static SyncResultHelper OBJ = new SyncResultHelper(); public static SyncResultHelper getInstance() { return OBJ; } }

    public class addActivityUserLog_args
    {
        private com.vip.pms.data.model.ActivityUserLogRequestModel request_;
        public com.vip.pms.data.model.ActivityUserLogRequestModel GetRequest() { return request_; }
        public void SetRequest(com.vip.pms.data.model.ActivityUserLogRequestModel value) { request_ = value; }
    }

    public class addCommandPersonalCode_args
    {
        private String commandId_;
        public String GetCommandId() { return commandId_; }
        public void SetCommandId(String value) { commandId_ = value; }
        private String personalCode_;
        public String GetPersonalCode() { return personalCode_; }
        public void SetPersonalCode(String value) { personalCode_ = value; }
    }

    public class addCommandUserLog_args
    {
        private com.vip.pms.data.model.CommandUserLogRequestModel request_;
        public com.vip.pms.data.model.CommandUserLogRequestModel GetRequest() { return request_; }
        public void SetRequest(com.vip.pms.data.model.CommandUserLogRequestModel value) { request_ = value; }
    }
}
