// Stand-in for generated types of the VIP open platform that the first commit lacks: only the members its code calls.
using System;
using System.Collections.Generic;
using Osp.Sdk.Base;

namespace com.vipshop.b2c.vorder.api.common.api
{
    public class HttpHeader { }
    public class HttpHeaderHelper : ReflectiveSerializer<HttpHeader> { public static HttpHeaderHelper OBJ = new HttpHeaderHelper(); public static HttpHeaderHelper getInstance() { return OBJ; } }
}
