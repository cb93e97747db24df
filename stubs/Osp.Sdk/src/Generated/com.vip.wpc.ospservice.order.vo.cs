// Stand-in for generated types of the VIP open platform that the first commit lacks: only the members its code calls.
using System;
using System.Collections.Generic;
using Osp.Sdk.Base;

namespace com.vip.wpc.ospservice.order.vo
{
    public class WpcCarrierVO { }
    public class WpcCarrierVOHelper : ReflectiveSerializer<WpcCarrierVO> { public static WpcCarrierVOHelper OBJ = new WpcCarrierVOHelper(); public static WpcCarrierVOHelper getInstance() { return OBJ; } }
}
