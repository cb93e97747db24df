// Stand-in for generated types of the VIP open platform that the first commit lacks: only the members its code calls.
using System;
using System.Collections.Generic;
using Osp.Sdk.Base;

namespace com.vip.pms.data.coupon.model
{
    public class CouponMultiBindResponse { }
    public class CouponMultiBindResponseHelper : ReflectiveSerializer<CouponMultiBindResponse> { public static CouponMultiBindResponseHelper OBJ = new CouponMultiBindResponseHelper(); public static CouponMultiBindResponseHelper getInstance() { return OBJ; } }
}
