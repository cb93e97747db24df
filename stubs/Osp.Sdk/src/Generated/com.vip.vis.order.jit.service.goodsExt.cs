// Stand-in for generated types of the VIP open platform that the first commit lacks: only the members its code calls.
using System;
using System.Collections.Generic;
using Osp.Sdk.Base;

namespace com.vip.vis.order.jit.service.goodsExt
{
    public class QueryGoodsIdentityParam { }
    public class QueryGoodsIdentityParamHelper : ReflectiveSerializer<QueryGoodsIdentityParam> { public static QueryGoodsIdentityParamHelper OBJ = new QueryGoodsIdentityParamHelper(); public static QueryGoodsIdentityParamHelper getInstance() { return OBJ; } }

    public class QueryGoodsIdentityRespV2 { }
    public class QueryGoodsIdentityRespV2Helper : ReflectiveSerializer<QueryGoodsIdentityRespV2> { public static QueryGoodsIdentityRespV2Helper OBJ = new QueryGoodsIdentityRespV2Helper(); public static QueryGoodsIdentityRespV2Helper getInstance() { return OBJ; } }

    public class SyncOrderGoodsExtReq { }
    public class SyncOrderGoodsExtReqHelper : ReflectiveSerializer<SyncOrderGoodsExtReq> { public static SyncOrderGoodsExtReqHelper OBJ = new SyncOrderGoodsExtReqHelper(); public static SyncOrderGoodsExtReqHelper getInstance() { return OBJ; } }
}
