// Stand-in for generated types of the VIP open platform that the first commit lacks: only the members its code calls.
using System;
using System.Collections.Generic;
using Osp.Sdk.Base;

namespace vipapis.common
{
    public class ZoomImageRequest { }
    public class ZoomImageRequestHelper : ReflectiveSerializer<ZoomImageRequest> { public static ZoomImageRequestHelper OBJ = new ZoomImageRequestHelper(); public static ZoomImageRequestHelper getInstance() { return OBJ; } }
}
