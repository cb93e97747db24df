// Stand-in for generated types of the VIP open platform that the first commit lacks: only the members its code calls.
using System;
using System.Collections.Generic;
using Osp.Sdk.Base;
using Osp.Sdk.Protocol;

namespace com.vip.cic.service.tradeIn
{
    public class TradeInNotifyOrderStatusChangeRequest { }
    public class TradeInNotifyOrderStatusChangeRequestHelper : ReflectiveSerializer<TradeInNotifyOrderStatusChangeRequest> { public static TradeInNotifyOrderStatusChangeRequestHelper OBJ = new TradeInNotifyOrderStatusChangeRequestHelper(); public static TradeInNotifyOrderStatusChangeRequestHelper getInstance() { return OBJ; } }

    public class TradeInNotifyOrderStatusChangeResponse { }
    public class TradeInNotifyOrderStatusChangeResponseHelper : ReflectiveSerializer<TradeInNotifyOrderStatusChangeResponse> { public static TradeInNotifyOrderStatusChangeResponseHelper OBJ = new TradeInNotifyOrderStatusChangeResponseHelper(); public static TradeInNotifyOrderStatusChangeResponseHelper getInstance() { return OBJ; } }

    public interface TradeInService
    {
        com.vip.hermes.core.health.CheckResult healthCheck();
        TradeInNotifyOrderStatusChangeResponse tradeInNotifyOrderStatusChange(TradeInNotifyOrderStatusChangeRequest request_);
    }
}
