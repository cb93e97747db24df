// Generated types of the VIP open platform that the first commit lacks and that name its own types: only the members its code calls.
using System;
using System.Collections.Generic;
using Osp.Sdk.Base;
using Osp.Sdk.Protocol;
using Osp.Sdk.Util;
using com.vip.hermes.core.health;

namespace com.vip.svip.osp.service
{
    public class MonthCardUserJoinedInfoToCustomer
    {
        private long? userId_;
        public long? GetUserId() { return userId_; }
        public void SetUserId(long? value) { userId_ = value; }
        private string orderSn_;
        public string GetOrderSn() { return orderSn_; }
        public void SetOrderSn(string value) { orderSn_ = value; }
        private DateTime? startTime_;
        public DateTime? GetStartTime() { return startTime_; }
        public void SetStartTime(DateTime? value) { startTime_ = value; }
        private DateTime? endTime_;
        public DateTime? GetEndTime() { return endTime_; }
        public void SetEndTime(DateTime? value) { endTime_ = value; }
        private string money_;
        public string GetMoney() { return money_; }
        public void SetMoney(string value) { money_ = value; }
        private List<string> couponSnList_;
        public List<string> GetCouponSnList() { return couponSnList_; }
        public void SetCouponSnList(List<string> value) { couponSnList_ = value; }
        private int? activeType_;
        public int? GetActiveType() { return activeType_; }
        public void SetActiveType(int? value) { activeType_ = value; }
        private DateTime? opTime_;
        public DateTime? GetOpTime() { return opTime_; }
        public void SetOpTime(DateTime? value) { opTime_ = value; }
        private int? bindType_;
        public int? GetBindType() { return bindType_; }
        public void SetBindType(int? value) { bindType_ = value; }
        private List<MonthCardCusCouponModel> unBindCouponList_;
        public List<MonthCardCusCouponModel> GetUnBindCouponList() { return unBindCouponList_; }
        public void SetUnBindCouponList(List<MonthCardCusCouponModel> value) { unBindCouponList_ = value; }
        private int? continuousActFlag_;
        public int? GetContinuousActFlag() { return continuousActFlag_; }
        public void SetContinuousActFlag(int? value) { continuousActFlag_ = value; }
        private int? totalCycles_;
        public int? GetTotalCycles() { return totalCycles_; }
        public void SetTotalCycles(int? value) { totalCycles_ = value; }
        private List<ContinuousCouponModel> continuousCouponList_;
        public List<ContinuousCouponModel> GetContinuousCouponList() { return continuousCouponList_; }
        public void SetContinuousCouponList(List<ContinuousCouponModel> value) { continuousCouponList_ = value; }
    }

    public class SvipPrizeActInfoRuleModelHelper : ReflectiveSerializer<SvipPrizeActInfoRuleModel> { public static SvipPrizeActInfoRuleModelHelper OBJ = new SvipPrizeActInfoRuleModelHelper(); public static SvipPrizeActInfoRuleModelHelper getInstance() { return OBJ; } }

    public interface SvipVopService
    {
        CheckResult healthCheck();
        OpenCallBackFuncResp openCallBackFunc(OpenCallBackFuncReq request_);
        ThirdSvipOpenResponse receiveSvipThirdRightsLog(ReceiveSvipThirdRightsLogRequest request_);
    }

    public class ThirdSvipOpenResponseHelper : ReflectiveSerializer<ThirdSvipOpenResponse> { public static ThirdSvipOpenResponseHelper OBJ = new ThirdSvipOpenResponseHelper(); public static ThirdSvipOpenResponseHelper getInstance() { return OBJ; } }
}
