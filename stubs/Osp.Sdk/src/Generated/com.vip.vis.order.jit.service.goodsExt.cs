// Stand-in for generated types of the VIP open platform that the first commit lacks: only the members its code calls.
using System;
using System.Collections.Generic;
using Osp.Sdk.Base;

namespace com.vip.vis.order.jit.service.goodsExt
{
    public class GetJitXOrdersAndPriceParam
    {
    }

    public class GetJitXOrdersAndPriceParamHelper : ReflectiveSerializer<GetJitXOrdersAndPriceParam>
    {
        public static GetJitXOrdersAndPriceParamHelper OBJ = new GetJitXOrdersAndPriceParamHelper();
        public static GetJitXOrdersAndPriceParamHelper getInstance() { return OBJ; }
    }

    public class GetOrderLabelRequest
    {
    }

    public class GetOrderLabelRequestHelper : ReflectiveSerializer<GetOrderLabelRequest>
    {
        public static GetOrderLabelRequestHelper OBJ = new GetOrderLabelRequestHelper();
        public static GetOrderLabelRequestHelper getInstance() { return OBJ; }
    }

    public class PickRequest
    {
    }

    public class PickRequestHelper : ReflectiveSerializer<PickRequest>
    {
        public static PickRequestHelper OBJ = new PickRequestHelper();
        public static PickRequestHelper getInstance() { return OBJ; }
    }

    public class PickResponse
    {
    }

    public class PickResponseHelper : ReflectiveSerializer<PickResponse>
    {
        public static PickResponseHelper OBJ = new PickResponseHelper();
        public static PickResponseHelper getInstance() { return OBJ; }
    }

    public class QueryGoodsIdentityParam
    {
    }

    public class QueryGoodsIdentityParamHelper : ReflectiveSerializer<QueryGoodsIdentityParam>
    {
        public static QueryGoodsIdentityParamHelper OBJ = new QueryGoodsIdentityParamHelper();
        public static QueryGoodsIdentityParamHelper getInstance() { return OBJ; }
    }

    public class QueryGoodsIdentityRespV2
    {
    }

    public class QueryGoodsIdentityRespV2Helper : ReflectiveSerializer<QueryGoodsIdentityRespV2>
    {
        public static QueryGoodsIdentityRespV2Helper OBJ = new QueryGoodsIdentityRespV2Helper();
        public static QueryGoodsIdentityRespV2Helper getInstance() { return OBJ; }
    }

    public class SerialNoExt
    {
    }

    public class SerialNoExtHelper : ReflectiveSerializer<SerialNoExt>
    {
        public static SerialNoExtHelper OBJ = new SerialNoExtHelper();
        public static SerialNoExtHelper getInstance() { return OBJ; }
    }

    public class ShipRequest
    {
    }

    public class ShipRequestHelper : ReflectiveSerializer<ShipRequest>
    {
        public static ShipRequestHelper OBJ = new ShipRequestHelper();
        public static ShipRequestHelper getInstance() { return OBJ; }
    }

    public class ShipResponse
    {
    }

    public class ShipResponseHelper : ReflectiveSerializer<ShipResponse>
    {
        public static ShipResponseHelper OBJ = new ShipResponseHelper();
        public static ShipResponseHelper getInstance() { return OBJ; }
    }

    public class SyncOrderGoodsExtReq
    {
    }

    public class SyncOrderGoodsExtReqHelper : ReflectiveSerializer<SyncOrderGoodsExtReq>
    {
        public static SyncOrderGoodsExtReqHelper OBJ = new SyncOrderGoodsExtReqHelper();
        public static SyncOrderGoodsExtReqHelper getInstance() { return OBJ; }
    }
}
