// Stand-in for generated types of the VIP open platform that the first commit lacks: only the members its code calls.
using System;
using System.Collections.Generic;
using Osp.Sdk.Base;

namespace com.vip.vop.cup.api.customs
{
    public class QueryCustomsClearanceReq { }
    public class QueryCustomsClearanceReqHelper : ReflectiveSerializer<QueryCustomsClearanceReq> { public static QueryCustomsClearanceReqHelper OBJ = new QueryCustomsClearanceReqHelper(); public static QueryCustomsClearanceReqHelper getInstance() { return OBJ; } }

    public class QueryCustomsClearanceResponse { }
    public class QueryCustomsClearanceResponseHelper : ReflectiveSerializer<QueryCustomsClearanceResponse> { public static QueryCustomsClearanceResponseHelper OBJ = new QueryCustomsClearanceResponseHelper(); public static QueryCustomsClearanceResponseHelper getInstance() { return OBJ; } }
}
