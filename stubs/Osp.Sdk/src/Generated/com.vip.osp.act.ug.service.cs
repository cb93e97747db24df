// Stand-in for generated types of the VIP open platform that the first commit lacks: only the members its code calls.
using System;
using System.Collections.Generic;
using Osp.Sdk.Base;
using Osp.Sdk.Protocol;

namespace com.vip.osp.act.ug.service
{
    public class CheckInResult
    {
        private int? code_;
        public int? GetCode() { return code_; }
        public void SetCode(int? value) { code_ = value; }
        private string msg_;
        public string GetMsg() { return msg_; }
        public void SetMsg(string value) { msg_ = value; }
        private List<string> act_user_tags_;
        public List<string> GetAct_user_tags() { return act_user_tags_; }
        public void SetAct_user_tags(List<string> value) { act_user_tags_ = value; }
        private List<Coupon> coupons_;
        public List<Coupon> GetCoupons() { return coupons_; }
        public void SetCoupons(List<Coupon> value) { coupons_ = value; }
        private int? detailState_;
        public int? GetDetailState() { return detailState_; }
        public void SetDetailState(int? value) { detailState_ = value; }
        private int? groupType_;
        public int? GetGroupType() { return groupType_; }
        public void SetGroupType(int? value) { groupType_ = value; }
        private string groupId_;
        public string GetGroupId() { return groupId_; }
        public void SetGroupId(string value) { groupId_ = value; }
    }

    public class Coupon { }
    public class CouponHelper : ReflectiveSerializer<Coupon> { public static CouponHelper OBJ = new CouponHelper(); public static CouponHelper getInstance() { return OBJ; } }
}
