// Stand-in for generated types of the VIP open platform that the first commit lacks: only the members its code calls.
using System;
using System.Collections.Generic;
using Osp.Sdk.Base;

namespace com.vip.vop.cup.api.pay
{
    public class PayReq { }
    public class PayReqHelper : ReflectiveSerializer<PayReq> { public static PayReqHelper OBJ = new PayReqHelper(); public static PayReqHelper getInstance() { return OBJ; } }

    public class PayResponse { }
    public class PayResponseHelper : ReflectiveSerializer<PayResponse> { public static PayResponseHelper OBJ = new PayResponseHelper(); public static PayResponseHelper getInstance() { return OBJ; } }

    public class PrePayReq { }
    public class PrePayReqHelper : ReflectiveSerializer<PrePayReq> { public static PrePayReqHelper OBJ = new PrePayReqHelper(); public static PrePayReqHelper getInstance() { return OBJ; } }

    public class PrePayResponse { }
    public class PrePayResponseHelper : ReflectiveSerializer<PrePayResponse> { public static PrePayResponseHelper OBJ = new PrePayResponseHelper(); public static PrePayResponseHelper getInstance() { return OBJ; } }

    public class QueryPayReq { }
    public class QueryPayReqHelper : ReflectiveSerializer<QueryPayReq> { public static QueryPayReqHelper OBJ = new QueryPayReqHelper(); public static QueryPayReqHelper getInstance() { return OBJ; } }

    public class QueryPayResponse { }
    public class QueryPayResponseHelper : ReflectiveSerializer<QueryPayResponse> { public static QueryPayResponseHelper OBJ = new QueryPayResponseHelper(); public static QueryPayResponseHelper getInstance() { return OBJ; } }
}
