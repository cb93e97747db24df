// Stand-in for generated types of the VIP open platform that the first commit lacks: only the members its code calls.
using System;
using System.Collections.Generic;
using Osp.Sdk.Base;

namespace com.vip.cup.supply.vop.structs.order
{
    public class CupSupplyGetOrderInfoData { }
    public class CupSupplyGetOrderInfoDataHelper : ReflectiveSerializer<CupSupplyGetOrderInfoData> { public static CupSupplyGetOrderInfoDataHelper OBJ = new CupSupplyGetOrderInfoDataHelper(); public static CupSupplyGetOrderInfoDataHelper getInstance() { return OBJ; } }

    public class CupSupplyGetOrderInfoRequest { }
    public class CupSupplyGetOrderInfoRequestHelper : ReflectiveSerializer<CupSupplyGetOrderInfoRequest> { public static CupSupplyGetOrderInfoRequestHelper OBJ = new CupSupplyGetOrderInfoRequestHelper(); public static CupSupplyGetOrderInfoRequestHelper getInstance() { return OBJ; } }

    public class CupSupplyGetOrderListRequest { }
    public class CupSupplyGetOrderListRequestHelper : ReflectiveSerializer<CupSupplyGetOrderListRequest> { public static CupSupplyGetOrderListRequestHelper OBJ = new CupSupplyGetOrderListRequestHelper(); public static CupSupplyGetOrderListRequestHelper getInstance() { return OBJ; } }

    public class CupSupplyGetOrderListResponse { }
    public class CupSupplyGetOrderListResponseHelper : ReflectiveSerializer<CupSupplyGetOrderListResponse> { public static CupSupplyGetOrderListResponseHelper OBJ = new CupSupplyGetOrderListResponseHelper(); public static CupSupplyGetOrderListResponseHelper getInstance() { return OBJ; } }

    public class CupSupplyGetOrderTransportInfoRequest { }
    public class CupSupplyGetOrderTransportInfoRequestHelper : ReflectiveSerializer<CupSupplyGetOrderTransportInfoRequest> { public static CupSupplyGetOrderTransportInfoRequestHelper OBJ = new CupSupplyGetOrderTransportInfoRequestHelper(); public static CupSupplyGetOrderTransportInfoRequestHelper getInstance() { return OBJ; } }

    public class CupSupplyGetOrderTransportInfoResponse { }
    public class CupSupplyGetOrderTransportInfoResponseHelper : ReflectiveSerializer<CupSupplyGetOrderTransportInfoResponse> { public static CupSupplyGetOrderTransportInfoResponseHelper OBJ = new CupSupplyGetOrderTransportInfoResponseHelper(); public static CupSupplyGetOrderTransportInfoResponseHelper getInstance() { return OBJ; } }

    public class CupSupplyNotifyCancelOrderRefundRequest { }
    public class CupSupplyNotifyCancelOrderRefundRequestHelper : ReflectiveSerializer<CupSupplyNotifyCancelOrderRefundRequest> { public static CupSupplyNotifyCancelOrderRefundRequestHelper OBJ = new CupSupplyNotifyCancelOrderRefundRequestHelper(); public static CupSupplyNotifyCancelOrderRefundRequestHelper getInstance() { return OBJ; } }

    public class CupSupplyNotifyCancelOrderRefundResponse { }
    public class CupSupplyNotifyCancelOrderRefundResponseHelper : ReflectiveSerializer<CupSupplyNotifyCancelOrderRefundResponse> { public static CupSupplyNotifyCancelOrderRefundResponseHelper OBJ = new CupSupplyNotifyCancelOrderRefundResponseHelper(); public static CupSupplyNotifyCancelOrderRefundResponseHelper getInstance() { return OBJ; } }

    public class CupSupplyNotifyTpOrderUpdateRequest { }
    public class CupSupplyNotifyTpOrderUpdateRequestHelper : ReflectiveSerializer<CupSupplyNotifyTpOrderUpdateRequest> { public static CupSupplyNotifyTpOrderUpdateRequestHelper OBJ = new CupSupplyNotifyTpOrderUpdateRequestHelper(); public static CupSupplyNotifyTpOrderUpdateRequestHelper getInstance() { return OBJ; } }

    public class CupSupplyNotifyTpOrderUpdateResponse { }
    public class CupSupplyNotifyTpOrderUpdateResponseHelper : ReflectiveSerializer<CupSupplyNotifyTpOrderUpdateResponse> { public static CupSupplyNotifyTpOrderUpdateResponseHelper OBJ = new CupSupplyNotifyTpOrderUpdateResponseHelper(); public static CupSupplyNotifyTpOrderUpdateResponseHelper getInstance() { return OBJ; } }

    public class CupSupplyOrderConsigneeInfo { }
    public class CupSupplyOrderConsigneeInfoHelper : ReflectiveSerializer<CupSupplyOrderConsigneeInfo> { public static CupSupplyOrderConsigneeInfoHelper OBJ = new CupSupplyOrderConsigneeInfoHelper(); public static CupSupplyOrderConsigneeInfoHelper getInstance() { return OBJ; } }

    public class CupSupplyOrderGoods { }
    public class CupSupplyOrderGoodsHelper : ReflectiveSerializer<CupSupplyOrderGoods> { public static CupSupplyOrderGoodsHelper OBJ = new CupSupplyOrderGoodsHelper(); public static CupSupplyOrderGoodsHelper getInstance() { return OBJ; } }

    public class CupSupplyOrderInfo { }
    public class CupSupplyOrderInfoHelper : ReflectiveSerializer<CupSupplyOrderInfo> { public static CupSupplyOrderInfoHelper OBJ = new CupSupplyOrderInfoHelper(); public static CupSupplyOrderInfoHelper getInstance() { return OBJ; } }

    public class CupSupplyPullTpOrderUpdateMessageRequest { }
    public class CupSupplyPullTpOrderUpdateMessageRequestHelper : ReflectiveSerializer<CupSupplyPullTpOrderUpdateMessageRequest> { public static CupSupplyPullTpOrderUpdateMessageRequestHelper OBJ = new CupSupplyPullTpOrderUpdateMessageRequestHelper(); public static CupSupplyPullTpOrderUpdateMessageRequestHelper getInstance() { return OBJ; } }

    public class CupSupplyPullTpOrderUpdateMessageResponse { }
    public class CupSupplyPullTpOrderUpdateMessageResponseHelper : ReflectiveSerializer<CupSupplyPullTpOrderUpdateMessageResponse> { public static CupSupplyPullTpOrderUpdateMessageResponseHelper OBJ = new CupSupplyPullTpOrderUpdateMessageResponseHelper(); public static CupSupplyPullTpOrderUpdateMessageResponseHelper getInstance() { return OBJ; } }
}
