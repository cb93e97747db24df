// Stand-in for generated types of the VIP open platform that the first commit lacks: only the members its code calls.
using System;
using System.Collections.Generic;
using Osp.Sdk.Base;

namespace com.vip.lbs.api.service.common
{
    public class LbsApiCommomResponse { }
    public class LbsApiCommomResponseHelper : ReflectiveSerializer<LbsApiCommomResponse> { public static LbsApiCommomResponseHelper OBJ = new LbsApiCommomResponseHelper(); public static LbsApiCommomResponseHelper getInstance() { return OBJ; } }

    public class LbsApiRequestHeader { }
    public class LbsApiRequestHeaderHelper : ReflectiveSerializer<LbsApiRequestHeader> { public static LbsApiRequestHeaderHelper OBJ = new LbsApiRequestHeaderHelper(); public static LbsApiRequestHeaderHelper getInstance() { return OBJ; } }

    public class LbsApiResponseHeader { }
    public class LbsApiResponseHeaderHelper : ReflectiveSerializer<LbsApiResponseHeader> { public static LbsApiResponseHeaderHelper OBJ = new LbsApiResponseHeaderHelper(); public static LbsApiResponseHeaderHelper getInstance() { return OBJ; } }
}
