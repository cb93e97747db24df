// Stand-in for generated types of the VIP open platform that the first commit lacks: only the members its code calls.
using System;
using System.Collections.Generic;
using Osp.Sdk.Base;

namespace com.vipshop.b2c.vorder.api.request
{
    public class QxRechargeCallbackReq { }
    public class QxRechargeCallbackReqHelper : ReflectiveSerializer<QxRechargeCallbackReq> { public static QxRechargeCallbackReqHelper OBJ = new QxRechargeCallbackReqHelper(); public static QxRechargeCallbackReqHelper getInstance() { return OBJ; } }
}
