// Stand-in for generated types of the VIP open platform that the first commit lacks: only the members its code calls.
using System;
using System.Collections.Generic;
using Osp.Sdk.Base;

namespace com.vip.wpc.ospservice.common.request
{
    public class WpcVopRequest { }
    public class WpcVopRequestHelper : ReflectiveSerializer<WpcVopRequest> { public static WpcVopRequestHelper OBJ = new WpcVopRequestHelper(); public static WpcVopRequestHelper getInstance() { return OBJ; } }
}
