// Stand-in for generated types of the VIP open platform that the first commit lacks: only the members its code calls.
using System;
using System.Collections.Generic;
using Osp.Sdk.Base;

namespace com.vip.xstore.order.ofc.api.request
{
    public class AddOfcSyncDataReq { }
    public class AddOfcSyncDataReqHelper : ReflectiveSerializer<AddOfcSyncDataReq> { public static AddOfcSyncDataReqHelper OBJ = new AddOfcSyncDataReqHelper(); public static AddOfcSyncDataReqHelper getInstance() { return OBJ; } }

    public class BatchUpdateOrderStatusReq { }
    public class BatchUpdateOrderStatusReqHelper : ReflectiveSerializer<BatchUpdateOrderStatusReq> { public static BatchUpdateOrderStatusReqHelper OBJ = new BatchUpdateOrderStatusReqHelper(); public static BatchUpdateOrderStatusReqHelper getInstance() { return OBJ; } }

    public class ConvertInfErpOrderReq { }
    public class ConvertInfErpOrderReqHelper : ReflectiveSerializer<ConvertInfErpOrderReq> { public static ConvertInfErpOrderReqHelper OBJ = new ConvertInfErpOrderReqHelper(); public static ConvertInfErpOrderReqHelper getInstance() { return OBJ; } }

    public class ConvertInfOutletsOrderReq { }
    public class ConvertInfOutletsOrderReqHelper : ReflectiveSerializer<ConvertInfOutletsOrderReq> { public static ConvertInfOutletsOrderReqHelper OBJ = new ConvertInfOutletsOrderReqHelper(); public static ConvertInfOutletsOrderReqHelper getInstance() { return OBJ; } }

    public class DeliverOrderReq { }
    public class DeliverOrderReqHelper : ReflectiveSerializer<DeliverOrderReq> { public static DeliverOrderReqHelper OBJ = new DeliverOrderReqHelper(); public static DeliverOrderReqHelper getInstance() { return OBJ; } }

    public class EbsResendReq { }
    public class EbsResendReqHelper : ReflectiveSerializer<EbsResendReq> { public static EbsResendReqHelper OBJ = new EbsResendReqHelper(); public static EbsResendReqHelper getInstance() { return OBJ; } }

    public class FixOrderPayTypeReq { }
    public class FixOrderPayTypeReqHelper : ReflectiveSerializer<FixOrderPayTypeReq> { public static FixOrderPayTypeReqHelper OBJ = new FixOrderPayTypeReqHelper(); public static FixOrderPayTypeReqHelper getInstance() { return OBJ; } }

    public class GetAsynCmdRetryByIdReq { }
    public class GetAsynCmdRetryByIdReqHelper : ReflectiveSerializer<GetAsynCmdRetryByIdReq> { public static GetAsynCmdRetryByIdReqHelper OBJ = new GetAsynCmdRetryByIdReqHelper(); public static GetAsynCmdRetryByIdReqHelper getInstance() { return OBJ; } }

    public class GetInfErpOrderCountReq { }
    public class GetInfErpOrderCountReqHelper : ReflectiveSerializer<GetInfErpOrderCountReq> { public static GetInfErpOrderCountReqHelper OBJ = new GetInfErpOrderCountReqHelper(); public static GetInfErpOrderCountReqHelper getInstance() { return OBJ; } }

    public class GetInfErpOrderListReq { }
    public class GetInfErpOrderListReqHelper : ReflectiveSerializer<GetInfErpOrderListReq> { public static GetInfErpOrderListReqHelper OBJ = new GetInfErpOrderListReqHelper(); public static GetInfErpOrderListReqHelper getInstance() { return OBJ; } }

    public class GetInfOnlineInAfterSaleListReq { }
    public class GetInfOnlineInAfterSaleListReqHelper : ReflectiveSerializer<GetInfOnlineInAfterSaleListReq> { public static GetInfOnlineInAfterSaleListReqHelper OBJ = new GetInfOnlineInAfterSaleListReqHelper(); public static GetInfOnlineInAfterSaleListReqHelper getInstance() { return OBJ; } }

    public class GetInfOnlineInPreSaleListReq { }
    public class GetInfOnlineInPreSaleListReqHelper : ReflectiveSerializer<GetInfOnlineInPreSaleListReq> { public static GetInfOnlineInPreSaleListReqHelper OBJ = new GetInfOnlineInPreSaleListReqHelper(); public static GetInfOnlineInPreSaleListReqHelper getInstance() { return OBJ; } }

    public class GetOfcSyncAfterSaleDataListReq { }
    public class GetOfcSyncAfterSaleDataListReqHelper : ReflectiveSerializer<GetOfcSyncAfterSaleDataListReq> { public static GetOfcSyncAfterSaleDataListReqHelper OBJ = new GetOfcSyncAfterSaleDataListReqHelper(); public static GetOfcSyncAfterSaleDataListReqHelper getInstance() { return OBJ; } }

    public class GetOfcSyncPreSaleDataListReq { }
    public class GetOfcSyncPreSaleDataListReqHelper : ReflectiveSerializer<GetOfcSyncPreSaleDataListReq> { public static GetOfcSyncPreSaleDataListReqHelper OBJ = new GetOfcSyncPreSaleDataListReqHelper(); public static GetOfcSyncPreSaleDataListReqHelper getInstance() { return OBJ; } }

    public class GetPjbestOrderTaskStatusReq { }
    public class GetPjbestOrderTaskStatusReqHelper : ReflectiveSerializer<GetPjbestOrderTaskStatusReq> { public static GetPjbestOrderTaskStatusReqHelper OBJ = new GetPjbestOrderTaskStatusReqHelper(); public static GetPjbestOrderTaskStatusReqHelper getInstance() { return OBJ; } }

    public class GetShouldResendEbsDataReq { }
    public class GetShouldResendEbsDataReqHelper : ReflectiveSerializer<GetShouldResendEbsDataReq> { public static GetShouldResendEbsDataReqHelper OBJ = new GetShouldResendEbsDataReqHelper(); public static GetShouldResendEbsDataReqHelper getInstance() { return OBJ; } }

    public class GetUnprocAsynCmdRetryListReq { }
    public class GetUnprocAsynCmdRetryListReqHelper : ReflectiveSerializer<GetUnprocAsynCmdRetryListReq> { public static GetUnprocAsynCmdRetryListReqHelper OBJ = new GetUnprocAsynCmdRetryListReqHelper(); public static GetUnprocAsynCmdRetryListReqHelper getInstance() { return OBJ; } }

    public class GetUnprocInfErpOrderListReq { }
    public class GetUnprocInfErpOrderListReqHelper : ReflectiveSerializer<GetUnprocInfErpOrderListReq> { public static GetUnprocInfErpOrderListReqHelper OBJ = new GetUnprocInfErpOrderListReqHelper(); public static GetUnprocInfErpOrderListReqHelper getInstance() { return OBJ; } }

    public class GetUnprocInfOutletsOrderListReq { }
    public class GetUnprocInfOutletsOrderListReqHelper : ReflectiveSerializer<GetUnprocInfOutletsOrderListReq> { public static GetUnprocInfOutletsOrderListReqHelper OBJ = new GetUnprocInfOutletsOrderListReqHelper(); public static GetUnprocInfOutletsOrderListReqHelper getInstance() { return OBJ; } }

    public class InpackReturnReq { }
    public class InpackReturnReqHelper : ReflectiveSerializer<InpackReturnReq> { public static InpackReturnReqHelper OBJ = new InpackReturnReqHelper(); public static InpackReturnReqHelper getInstance() { return OBJ; } }

    public class ModifyTransportNoReq { }
    public class ModifyTransportNoReqHelper : ReflectiveSerializer<ModifyTransportNoReq> { public static ModifyTransportNoReqHelper OBJ = new ModifyTransportNoReqHelper(); public static ModifyTransportNoReqHelper getInstance() { return OBJ; } }

    public class OfcSyncAfterSaleDataReq { }
    public class OfcSyncAfterSaleDataReqHelper : ReflectiveSerializer<OfcSyncAfterSaleDataReq> { public static OfcSyncAfterSaleDataReqHelper OBJ = new OfcSyncAfterSaleDataReqHelper(); public static OfcSyncAfterSaleDataReqHelper getInstance() { return OBJ; } }

    public class OfcSyncPreSaleDataReq { }
    public class OfcSyncPreSaleDataReqHelper : ReflectiveSerializer<OfcSyncPreSaleDataReq> { public static OfcSyncPreSaleDataReqHelper OBJ = new OfcSyncPreSaleDataReqHelper(); public static OfcSyncPreSaleDataReqHelper getInstance() { return OBJ; } }

    public class PickingUpOrderReq { }
    public class PickingUpOrderReqHelper : ReflectiveSerializer<PickingUpOrderReq> { public static PickingUpOrderReqHelper OBJ = new PickingUpOrderReqHelper(); public static PickingUpOrderReqHelper getInstance() { return OBJ; } }

    public class ReNotifyReq { }
    public class ReNotifyReqHelper : ReflectiveSerializer<ReNotifyReq> { public static ReNotifyReqHelper OBJ = new ReNotifyReqHelper(); public static ReNotifyReqHelper getInstance() { return OBJ; } }

    public class ReNotifyResp { }
    public class ReNotifyRespHelper : ReflectiveSerializer<ReNotifyResp> { public static ReNotifyRespHelper OBJ = new ReNotifyRespHelper(); public static ReNotifyRespHelper getInstance() { return OBJ; } }

    public class SecondPickingUpOrderReq { }
    public class SecondPickingUpOrderReqHelper : ReflectiveSerializer<SecondPickingUpOrderReq> { public static SecondPickingUpOrderReqHelper OBJ = new SecondPickingUpOrderReqHelper(); public static SecondPickingUpOrderReqHelper getInstance() { return OBJ; } }

    public class SimsResendReq { }
    public class SimsResendReqHelper : ReflectiveSerializer<SimsResendReq> { public static SimsResendReqHelper OBJ = new SimsResendReqHelper(); public static SimsResendReqHelper getInstance() { return OBJ; } }

    public class SyncInfOutletsOrderInfoReq { }
    public class SyncInfOutletsOrderInfoReqHelper : ReflectiveSerializer<SyncInfOutletsOrderInfoReq> { public static SyncInfOutletsOrderInfoReqHelper OBJ = new SyncInfOutletsOrderInfoReqHelper(); public static SyncInfOutletsOrderInfoReqHelper getInstance() { return OBJ; } }

    public class SyncOnlineAfterSaleOrderReq { }
    public class SyncOnlineAfterSaleOrderReqHelper : ReflectiveSerializer<SyncOnlineAfterSaleOrderReq> { public static SyncOnlineAfterSaleOrderReqHelper OBJ = new SyncOnlineAfterSaleOrderReqHelper(); public static SyncOnlineAfterSaleOrderReqHelper getInstance() { return OBJ; } }

    public class SyncOnlinePreSaleOrderReq { }
    public class SyncOnlinePreSaleOrderReqHelper : ReflectiveSerializer<SyncOnlinePreSaleOrderReq> { public static SyncOnlinePreSaleOrderReqHelper OBJ = new SyncOnlinePreSaleOrderReqHelper(); public static SyncOnlinePreSaleOrderReqHelper getInstance() { return OBJ; } }

    public class TrackPushMsg { }
    public class TrackPushMsgHelper : ReflectiveSerializer<TrackPushMsg> { public static TrackPushMsgHelper OBJ = new TrackPushMsgHelper(); public static TrackPushMsgHelper getInstance() { return OBJ; } }

    public class UpdateInfErpMRetailConditionsReq { }
    public class UpdateInfErpMRetailConditionsReqHelper : ReflectiveSerializer<UpdateInfErpMRetailConditionsReq> { public static UpdateInfErpMRetailConditionsReqHelper OBJ = new UpdateInfErpMRetailConditionsReqHelper(); public static UpdateInfErpMRetailConditionsReqHelper getInstance() { return OBJ; } }

    public class UpdateInfErpMRetailValuesReq { }
    public class UpdateInfErpMRetailValuesReqHelper : ReflectiveSerializer<UpdateInfErpMRetailValuesReq> { public static UpdateInfErpMRetailValuesReqHelper OBJ = new UpdateInfErpMRetailValuesReqHelper(); public static UpdateInfErpMRetailValuesReqHelper getInstance() { return OBJ; } }

    public class UpdateInfOnlineInAfterSaleReq { }
    public class UpdateInfOnlineInAfterSaleReqHelper : ReflectiveSerializer<UpdateInfOnlineInAfterSaleReq> { public static UpdateInfOnlineInAfterSaleReqHelper OBJ = new UpdateInfOnlineInAfterSaleReqHelper(); public static UpdateInfOnlineInAfterSaleReqHelper getInstance() { return OBJ; } }

    public class UpdateInfOnlineInPreSaleReq { }
    public class UpdateInfOnlineInPreSaleReqHelper : ReflectiveSerializer<UpdateInfOnlineInPreSaleReq> { public static UpdateInfOnlineInPreSaleReqHelper OBJ = new UpdateInfOnlineInPreSaleReqHelper(); public static UpdateInfOnlineInPreSaleReqHelper getInstance() { return OBJ; } }

    public class UpdateInfOutletsOrdersConditionsReq { }
    public class UpdateInfOutletsOrdersConditionsReqHelper : ReflectiveSerializer<UpdateInfOutletsOrdersConditionsReq> { public static UpdateInfOutletsOrdersConditionsReqHelper OBJ = new UpdateInfOutletsOrdersConditionsReqHelper(); public static UpdateInfOutletsOrdersConditionsReqHelper getInstance() { return OBJ; } }

    public class UpdateInfOutletsOrdersValuesReq { }
    public class UpdateInfOutletsOrdersValuesReqHelper : ReflectiveSerializer<UpdateInfOutletsOrdersValuesReq> { public static UpdateInfOutletsOrdersValuesReqHelper OBJ = new UpdateInfOutletsOrdersValuesReqHelper(); public static UpdateInfOutletsOrdersValuesReqHelper getInstance() { return OBJ; } }

    public class UpdateOfcSyncAfterSaleDataReq { }
    public class UpdateOfcSyncAfterSaleDataReqHelper : ReflectiveSerializer<UpdateOfcSyncAfterSaleDataReq> { public static UpdateOfcSyncAfterSaleDataReqHelper OBJ = new UpdateOfcSyncAfterSaleDataReqHelper(); public static UpdateOfcSyncAfterSaleDataReqHelper getInstance() { return OBJ; } }

    public class UpdateOfcSyncPreSaleDataReq { }
    public class UpdateOfcSyncPreSaleDataReqHelper : ReflectiveSerializer<UpdateOfcSyncPreSaleDataReq> { public static UpdateOfcSyncPreSaleDataReqHelper OBJ = new UpdateOfcSyncPreSaleDataReqHelper(); public static UpdateOfcSyncPreSaleDataReqHelper getInstance() { return OBJ; } }
}
