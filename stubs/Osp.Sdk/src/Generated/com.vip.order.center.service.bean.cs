// Stand-in for generated types of the VIP open platform that the first commit lacks: only the members its code calls.
using System;
using System.Collections.Generic;
using Osp.Sdk.Base;

namespace com.vip.order.center.service.bean
{
    public class ActivityGoodsInfoResponse
    {
    }

    public class ActivityGoodsInfoResponseHelper : ReflectiveSerializer<ActivityGoodsInfoResponse>
    {
        public static ActivityGoodsInfoResponseHelper OBJ = new ActivityGoodsInfoResponseHelper();
        public static ActivityGoodsInfoResponseHelper getInstance() { return OBJ; }
    }

    public class ActivityRequestModel
    {
    }

    public class ActivityRequestModelHelper : ReflectiveSerializer<ActivityRequestModel>
    {
        public static ActivityRequestModelHelper OBJ = new ActivityRequestModelHelper();
        public static ActivityRequestModelHelper getInstance() { return OBJ; }
    }

    public class AdminConfigModel
    {
    }

    public class AdminConfigModelHelper : ReflectiveSerializer<AdminConfigModel>
    {
        public static AdminConfigModelHelper OBJ = new AdminConfigModelHelper();
        public static AdminConfigModelHelper getInstance() { return OBJ; }
    }

    public enum BiPushTypeEnum
    {
    }

    public class BlacklistModel
    {
    }

    public class BlacklistModelHelper : ReflectiveSerializer<BlacklistModel>
    {
        public static BlacklistModelHelper OBJ = new BlacklistModelHelper();
        public static BlacklistModelHelper getInstance() { return OBJ; }
    }

    public class CheckResult
    {
    }

    public class CheckResultHelper : ReflectiveSerializer<CheckResult>
    {
        public static CheckResultHelper OBJ = new CheckResultHelper();
        public static CheckResultHelper getInstance() { return OBJ; }
    }

    public class ConfirmationResult
    {
    }

    public class ConfirmationResultHelper : ReflectiveSerializer<ConfirmationResult>
    {
        public static ConfirmationResultHelper OBJ = new ConfirmationResultHelper();
        public static ConfirmationResultHelper getInstance() { return OBJ; }
    }

    public class CouponInstanceStatResponse
    {
    }

    public class CouponInstanceStatResponseHelper : ReflectiveSerializer<CouponInstanceStatResponse>
    {
        public static CouponInstanceStatResponseHelper OBJ = new CouponInstanceStatResponseHelper();
        public static CouponInstanceStatResponseHelper getInstance() { return OBJ; }
    }

    public class CouponResResult
    {
    }

    public class CouponResResultHelper : ReflectiveSerializer<CouponResResult>
    {
        public static CouponResResultHelper OBJ = new CouponResResultHelper();
        public static CouponResResultHelper getInstance() { return OBJ; }
    }

    public class OrderFavDetailResult
    {
    }

    public class OrderFavDetailResultHelper : ReflectiveSerializer<OrderFavDetailResult>
    {
        public static OrderFavDetailResultHelper OBJ = new OrderFavDetailResultHelper();
        public static OrderFavDetailResultHelper getInstance() { return OBJ; }
    }

    public class OrderNosResult
    {
    }

    public class OrderNosResultHelper : ReflectiveSerializer<OrderNosResult>
    {
        public static OrderNosResultHelper OBJ = new OrderNosResultHelper();
        public static OrderNosResultHelper getInstance() { return OBJ; }
    }

    public class OrderResult
    {
    }

    public class OrderResultHelper : ReflectiveSerializer<OrderResult>
    {
        public static OrderResultHelper OBJ = new OrderResultHelper();
        public static OrderResultHelper getInstance() { return OBJ; }
    }

    public class SMSRequestModel
    {
    }

    public class SMSRequestModelHelper : ReflectiveSerializer<SMSRequestModel>
    {
        public static SMSRequestModelHelper OBJ = new SMSRequestModelHelper();
        public static SMSRequestModelHelper getInstance() { return OBJ; }
    }

    public class SpecialRequestModel
    {
    }

    public class SpecialRequestModelHelper : ReflectiveSerializer<SpecialRequestModel>
    {
        public static SpecialRequestModelHelper OBJ = new SpecialRequestModelHelper();
        public static SpecialRequestModelHelper getInstance() { return OBJ; }
    }
}
