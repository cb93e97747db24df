// Stand-in for generated types of the VIP open platform that the first commit lacks: only the members its code calls.
using System;
using System.Collections.Generic;
using Osp.Sdk.Base;

namespace com.vip.vis.prp.common.service
{
    public class PageInfo { }
    public class PageInfoHelper : ReflectiveSerializer<PageInfo> { public static PageInfoHelper OBJ = new PageInfoHelper(); public static PageInfoHelper getInstance() { return OBJ; } }
}
