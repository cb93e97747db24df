// Stand-in for generated types of the VIP open platform that the first commit lacks: only the members its code calls.
using System;
using System.Collections.Generic;
using Osp.Sdk.Base;

namespace com.vip.fcs.vei.service
{
    public class BaseRetMsg { }
    public class BaseRetMsgHelper : ReflectiveSerializer<BaseRetMsg> { public static BaseRetMsgHelper OBJ = new BaseRetMsgHelper(); public static BaseRetMsgHelper getInstance() { return OBJ; } }
}
