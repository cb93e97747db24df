// Stand-in for generated types of the VIP open platform that the first commit lacks: only the members its code calls.
using System;
using System.Collections.Generic;
using Osp.Sdk.Base;

namespace com.vip.fcs.vpos.service.guide
{
    public class CommonPerformance { }
    public class CommonPerformanceHelper : ReflectiveSerializer<CommonPerformance> { public static CommonPerformanceHelper OBJ = new CommonPerformanceHelper(); public static CommonPerformanceHelper getInstance() { return OBJ; } }
}
