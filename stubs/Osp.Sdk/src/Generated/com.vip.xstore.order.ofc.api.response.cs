// Stand-in for generated types of the VIP open platform that the first commit lacks: only the members its code calls.
using System;
using System.Collections.Generic;
using Osp.Sdk.Base;

namespace com.vip.xstore.order.ofc.api.response
{
    public class AddOfcSyncDataResp { }
    public class AddOfcSyncDataRespHelper : ReflectiveSerializer<AddOfcSyncDataResp> { public static AddOfcSyncDataRespHelper OBJ = new AddOfcSyncDataRespHelper(); public static AddOfcSyncDataRespHelper getInstance() { return OBJ; } }

    public class BatchUpdateOrderStatusResp { }
    public class BatchUpdateOrderStatusRespHelper : ReflectiveSerializer<BatchUpdateOrderStatusResp> { public static BatchUpdateOrderStatusRespHelper OBJ = new BatchUpdateOrderStatusRespHelper(); public static BatchUpdateOrderStatusRespHelper getInstance() { return OBJ; } }

    public class ConvertInfErpOrderResp { }
    public class ConvertInfErpOrderRespHelper : ReflectiveSerializer<ConvertInfErpOrderResp> { public static ConvertInfErpOrderRespHelper OBJ = new ConvertInfErpOrderRespHelper(); public static ConvertInfErpOrderRespHelper getInstance() { return OBJ; } }

    public class ConvertInfOutletsOrderResp { }
    public class ConvertInfOutletsOrderRespHelper : ReflectiveSerializer<ConvertInfOutletsOrderResp> { public static ConvertInfOutletsOrderRespHelper OBJ = new ConvertInfOutletsOrderRespHelper(); public static ConvertInfOutletsOrderRespHelper getInstance() { return OBJ; } }

    public class DeliverOrderResp { }
    public class DeliverOrderRespHelper : ReflectiveSerializer<DeliverOrderResp> { public static DeliverOrderRespHelper OBJ = new DeliverOrderRespHelper(); public static DeliverOrderRespHelper getInstance() { return OBJ; } }

    public class EbsResendResp { }
    public class EbsResendRespHelper : ReflectiveSerializer<EbsResendResp> { public static EbsResendRespHelper OBJ = new EbsResendRespHelper(); public static EbsResendRespHelper getInstance() { return OBJ; } }

    public class FixOrderPayTypeResp { }
    public class FixOrderPayTypeRespHelper : ReflectiveSerializer<FixOrderPayTypeResp> { public static FixOrderPayTypeRespHelper OBJ = new FixOrderPayTypeRespHelper(); public static FixOrderPayTypeRespHelper getInstance() { return OBJ; } }

    public class GetAsynCmdRetryResp { }
    public class GetAsynCmdRetryRespHelper : ReflectiveSerializer<GetAsynCmdRetryResp> { public static GetAsynCmdRetryRespHelper OBJ = new GetAsynCmdRetryRespHelper(); public static GetAsynCmdRetryRespHelper getInstance() { return OBJ; } }

    public class GetInfErpOrderCountResp { }
    public class GetInfErpOrderCountRespHelper : ReflectiveSerializer<GetInfErpOrderCountResp> { public static GetInfErpOrderCountRespHelper OBJ = new GetInfErpOrderCountRespHelper(); public static GetInfErpOrderCountRespHelper getInstance() { return OBJ; } }

    public class GetInfErpOrderListResp { }
    public class GetInfErpOrderListRespHelper : ReflectiveSerializer<GetInfErpOrderListResp> { public static GetInfErpOrderListRespHelper OBJ = new GetInfErpOrderListRespHelper(); public static GetInfErpOrderListRespHelper getInstance() { return OBJ; } }

    public class GetInfOnlineInAfterSaleListResp { }
    public class GetInfOnlineInAfterSaleListRespHelper : ReflectiveSerializer<GetInfOnlineInAfterSaleListResp> { public static GetInfOnlineInAfterSaleListRespHelper OBJ = new GetInfOnlineInAfterSaleListRespHelper(); public static GetInfOnlineInAfterSaleListRespHelper getInstance() { return OBJ; } }

    public class GetInfOnlineInPreSaleListResp { }
    public class GetInfOnlineInPreSaleListRespHelper : ReflectiveSerializer<GetInfOnlineInPreSaleListResp> { public static GetInfOnlineInPreSaleListRespHelper OBJ = new GetInfOnlineInPreSaleListRespHelper(); public static GetInfOnlineInPreSaleListRespHelper getInstance() { return OBJ; } }

    public class GetOfcSyncAfterSaleDataListResp { }
    public class GetOfcSyncAfterSaleDataListRespHelper : ReflectiveSerializer<GetOfcSyncAfterSaleDataListResp> { public static GetOfcSyncAfterSaleDataListRespHelper OBJ = new GetOfcSyncAfterSaleDataListRespHelper(); public static GetOfcSyncAfterSaleDataListRespHelper getInstance() { return OBJ; } }

    public class GetOfcSyncPreSaleDataListResp { }
    public class GetOfcSyncPreSaleDataListRespHelper : ReflectiveSerializer<GetOfcSyncPreSaleDataListResp> { public static GetOfcSyncPreSaleDataListRespHelper OBJ = new GetOfcSyncPreSaleDataListRespHelper(); public static GetOfcSyncPreSaleDataListRespHelper getInstance() { return OBJ; } }

    public class GetPjbestOrderTaskStatusResp { }
    public class GetPjbestOrderTaskStatusRespHelper : ReflectiveSerializer<GetPjbestOrderTaskStatusResp> { public static GetPjbestOrderTaskStatusRespHelper OBJ = new GetPjbestOrderTaskStatusRespHelper(); public static GetPjbestOrderTaskStatusRespHelper getInstance() { return OBJ; } }

    public class GetShouldResendEbsDataResp { }
    public class GetShouldResendEbsDataRespHelper : ReflectiveSerializer<GetShouldResendEbsDataResp> { public static GetShouldResendEbsDataRespHelper OBJ = new GetShouldResendEbsDataRespHelper(); public static GetShouldResendEbsDataRespHelper getInstance() { return OBJ; } }

    public class GetUnprocAsynCmdRetryListResp { }
    public class GetUnprocAsynCmdRetryListRespHelper : ReflectiveSerializer<GetUnprocAsynCmdRetryListResp> { public static GetUnprocAsynCmdRetryListRespHelper OBJ = new GetUnprocAsynCmdRetryListRespHelper(); public static GetUnprocAsynCmdRetryListRespHelper getInstance() { return OBJ; } }

    public class GetUnprocInfErpOrderListResp { }
    public class GetUnprocInfErpOrderListRespHelper : ReflectiveSerializer<GetUnprocInfErpOrderListResp> { public static GetUnprocInfErpOrderListRespHelper OBJ = new GetUnprocInfErpOrderListRespHelper(); public static GetUnprocInfErpOrderListRespHelper getInstance() { return OBJ; } }

    public class GetUnprocInfOutletsOrderListResp { }
    public class GetUnprocInfOutletsOrderListRespHelper : ReflectiveSerializer<GetUnprocInfOutletsOrderListResp> { public static GetUnprocInfOutletsOrderListRespHelper OBJ = new GetUnprocInfOutletsOrderListRespHelper(); public static GetUnprocInfOutletsOrderListRespHelper getInstance() { return OBJ; } }

    public class InpackReturnResp { }
    public class InpackReturnRespHelper : ReflectiveSerializer<InpackReturnResp> { public static InpackReturnRespHelper OBJ = new InpackReturnRespHelper(); public static InpackReturnRespHelper getInstance() { return OBJ; } }

    public class ModifyTransportNoResp { }
    public class ModifyTransportNoRespHelper : ReflectiveSerializer<ModifyTransportNoResp> { public static ModifyTransportNoRespHelper OBJ = new ModifyTransportNoRespHelper(); public static ModifyTransportNoRespHelper getInstance() { return OBJ; } }

    public class OfcSyncAfterSaleDataResp { }
    public class OfcSyncAfterSaleDataRespHelper : ReflectiveSerializer<OfcSyncAfterSaleDataResp> { public static OfcSyncAfterSaleDataRespHelper OBJ = new OfcSyncAfterSaleDataRespHelper(); public static OfcSyncAfterSaleDataRespHelper getInstance() { return OBJ; } }

    public class OfcSyncPreSaleDataResp { }
    public class OfcSyncPreSaleDataRespHelper : ReflectiveSerializer<OfcSyncPreSaleDataResp> { public static OfcSyncPreSaleDataRespHelper OBJ = new OfcSyncPreSaleDataRespHelper(); public static OfcSyncPreSaleDataRespHelper getInstance() { return OBJ; } }

    public class PickingUpOrderResp { }
    public class PickingUpOrderRespHelper : ReflectiveSerializer<PickingUpOrderResp> { public static PickingUpOrderRespHelper OBJ = new PickingUpOrderRespHelper(); public static PickingUpOrderRespHelper getInstance() { return OBJ; } }

    public class SecondPickingUpOrderResp { }
    public class SecondPickingUpOrderRespHelper : ReflectiveSerializer<SecondPickingUpOrderResp> { public static SecondPickingUpOrderRespHelper OBJ = new SecondPickingUpOrderRespHelper(); public static SecondPickingUpOrderRespHelper getInstance() { return OBJ; } }

    public class SimsResendResp { }
    public class SimsResendRespHelper : ReflectiveSerializer<SimsResendResp> { public static SimsResendRespHelper OBJ = new SimsResendRespHelper(); public static SimsResendRespHelper getInstance() { return OBJ; } }

    public class SyncInfOutletsOrderInfoResp { }
    public class SyncInfOutletsOrderInfoRespHelper : ReflectiveSerializer<SyncInfOutletsOrderInfoResp> { public static SyncInfOutletsOrderInfoRespHelper OBJ = new SyncInfOutletsOrderInfoRespHelper(); public static SyncInfOutletsOrderInfoRespHelper getInstance() { return OBJ; } }

    public class SyncOnlineAfterSaleOrderResp { }
    public class SyncOnlineAfterSaleOrderRespHelper : ReflectiveSerializer<SyncOnlineAfterSaleOrderResp> { public static SyncOnlineAfterSaleOrderRespHelper OBJ = new SyncOnlineAfterSaleOrderRespHelper(); public static SyncOnlineAfterSaleOrderRespHelper getInstance() { return OBJ; } }

    public class SyncOnlinePreSaleOrderResp { }
    public class SyncOnlinePreSaleOrderRespHelper : ReflectiveSerializer<SyncOnlinePreSaleOrderResp> { public static SyncOnlinePreSaleOrderRespHelper OBJ = new SyncOnlinePreSaleOrderRespHelper(); public static SyncOnlinePreSaleOrderRespHelper getInstance() { return OBJ; } }

    public class TrackPushResult { }
    public class TrackPushResultHelper : ReflectiveSerializer<TrackPushResult> { public static TrackPushResultHelper OBJ = new TrackPushResultHelper(); public static TrackPushResultHelper getInstance() { return OBJ; } }

    public class UpdateInfErpMRetailResp { }
    public class UpdateInfErpMRetailRespHelper : ReflectiveSerializer<UpdateInfErpMRetailResp> { public static UpdateInfErpMRetailRespHelper OBJ = new UpdateInfErpMRetailRespHelper(); public static UpdateInfErpMRetailRespHelper getInstance() { return OBJ; } }

    public class UpdateInfOnlineInAfterSaleResp { }
    public class UpdateInfOnlineInAfterSaleRespHelper : ReflectiveSerializer<UpdateInfOnlineInAfterSaleResp> { public static UpdateInfOnlineInAfterSaleRespHelper OBJ = new UpdateInfOnlineInAfterSaleRespHelper(); public static UpdateInfOnlineInAfterSaleRespHelper getInstance() { return OBJ; } }

    public class UpdateInfOnlineInPreSaleResp { }
    public class UpdateInfOnlineInPreSaleRespHelper : ReflectiveSerializer<UpdateInfOnlineInPreSaleResp> { public static UpdateInfOnlineInPreSaleRespHelper OBJ = new UpdateInfOnlineInPreSaleRespHelper(); public static UpdateInfOnlineInPreSaleRespHelper getInstance() { return OBJ; } }

    public class UpdateInfOutletsOrdersResp { }
    public class UpdateInfOutletsOrdersRespHelper : ReflectiveSerializer<UpdateInfOutletsOrdersResp> { public static UpdateInfOutletsOrdersRespHelper OBJ = new UpdateInfOutletsOrdersRespHelper(); public static UpdateInfOutletsOrdersRespHelper getInstance() { return OBJ; } }

    public class UpdateOfcSyncAfterSaleDataResp { }
    public class UpdateOfcSyncAfterSaleDataRespHelper : ReflectiveSerializer<UpdateOfcSyncAfterSaleDataResp> { public static UpdateOfcSyncAfterSaleDataRespHelper OBJ = new UpdateOfcSyncAfterSaleDataRespHelper(); public static UpdateOfcSyncAfterSaleDataRespHelper getInstance() { return OBJ; } }

    public class UpdateOfcSyncPreSaleDataResp { }
    public class UpdateOfcSyncPreSaleDataRespHelper : ReflectiveSerializer<UpdateOfcSyncPreSaleDataResp> { public static UpdateOfcSyncPreSaleDataRespHelper OBJ = new UpdateOfcSyncPreSaleDataRespHelper(); public static UpdateOfcSyncPreSaleDataRespHelper getInstance() { return OBJ; } }

    public class UpdateOrInsertAsynCmdRetryResp { }
    public class UpdateOrInsertAsynCmdRetryRespHelper : ReflectiveSerializer<UpdateOrInsertAsynCmdRetryResp> { public static UpdateOrInsertAsynCmdRetryRespHelper OBJ = new UpdateOrInsertAsynCmdRetryRespHelper(); public static UpdateOrInsertAsynCmdRetryRespHelper getInstance() { return OBJ; } }

    public class UpdateOrderStatusResp { }
    public class UpdateOrderStatusRespHelper : ReflectiveSerializer<UpdateOrderStatusResp> { public static UpdateOrderStatusRespHelper OBJ = new UpdateOrderStatusRespHelper(); public static UpdateOrderStatusRespHelper getInstance() { return OBJ; } }
}
