// Generated types of the VIP open platform that the first commit lacks and that name its own types: only the members its code calls.
using System;
using System.Collections.Generic;
using Osp.Sdk.Base;
using Osp.Sdk.Protocol;
using com.vip.hermes.core.health;
using com.vip.vis.common.service;
using com.vip.vis.order.jit.service;
using com.vip.vis.order.jit.service.goodsExt;

namespace com.vip.vis.order.jit.service.JitXOrderInfo
{
    public interface JitXOrderInfoService
    {
        JitXOrdersResp getJitXOrders(GetJitXOrdersParam param_);
        JitXOrdersAndPriceResp getJitXOrdersAndPrice(GetJitXOrdersAndPriceParam param_);
        JitXOrdersResp getJitxVendorLogisticsOrders(GetJitXOrdersParam param_);
        List<OrderLabel> getOrderLabelsWop(GetOrderLabelRequest request_);
        GetPrintOrderDetailResponse getPrintOrderDetail(GetPrintOrderDetailRequest request_);
        GetRedeliverTransportNoVopResult getRedeliverTransportNoVop(GetRedeliverTransportNoVopParam param_);
        com.vip.hermes.core.health.CheckResult healthCheck();
        PickResponse jitXPick(PickRequest request_);
        ShipResponse jitXShip(ShipRequest request_);
        com.vip.vis.order.jit.service.goodsExt.QueryGoodsIdentityRespV2 queryOrderGoodsIdentity(com.vip.vis.order.jit.service.goodsExt.QueryGoodsIdentityParam req_);
        com.vip.vis.common.service.Result syncOrderGoodsExt(com.vip.vis.order.jit.service.goodsExt.SyncOrderGoodsExtReq req_);
    }

    public class JitxOrderHelper : ReflectiveSerializer<JitxOrder> { public static JitxOrderHelper OBJ = new JitxOrderHelper(); public static JitxOrderHelper getInstance() { return OBJ; } }
}
