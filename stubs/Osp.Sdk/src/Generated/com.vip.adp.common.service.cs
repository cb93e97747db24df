// Stand-in for generated types of the VIP open platform that the first commit lacks: only the members its code calls.
using System;
using System.Collections.Generic;
using Osp.Sdk.Base;

namespace com.vip.adp.common.service
{
    public class FutureActInfo { }
    public class FutureActInfoHelper : ReflectiveSerializer<FutureActInfo> { public static FutureActInfoHelper OBJ = new FutureActInfoHelper(); public static FutureActInfoHelper getInstance() { return OBJ; } }
}
