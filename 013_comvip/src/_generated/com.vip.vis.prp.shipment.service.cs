// Generated types of the VIP open platform that the first commit lacks and that name its own types: only the members its code calls.
using System;
using System.Collections.Generic;
using Osp.Sdk.Base;
using Osp.Sdk.Protocol;
using com.vip.hermes.core.health;
using com.vip.vis.prp.common.service;

namespace com.vip.vis.prp.shipment.service
{
    public class ShipmentHeadInfoHelper : ReflectiveSerializer<ShipmentHeadInfo> { public static ShipmentHeadInfoHelper OBJ = new ShipmentHeadInfoHelper(); public static ShipmentHeadInfoHelper getInstance() { return OBJ; } }

    public interface ShipmentService
    {
        ShipmentResult cancelShipmentStatus(CancelShipmentParam request_);
        ShipmentDetailPageResponse getShipmentDetailList(string shipmentNo_, PageParam pageParam_);
        ShipmentHeadInfo getShipmentHead(string shipmentNo_);
        ShipmentPageResponse getShipmentList(ShipmentPageRequest request_, PageParam pageParam_);
        ShipmentLogResponse getShipmentLog(string shipmentNo_, PageParam pageParam_);
        Dictionary<string, string> getTpVendorWarehouseListRelations(string vendorCode_, List<string> warehouseCodeList_);
        CheckResult healthCheck();
        PullShipmentResult pullShipmentListForWms(PullShipmentRequest request_);
        ShipmentResult updateShipment(UpdateShipmentParam request_);
        ActualReceivedDetailResponse updateShipmentActualReceivedQuantity(ActualReceivedDetailRequest actualReceivedDetailRequest_);
        ShipmentResult updateShipmentStatus(ShipmentParam shipmentParam_);
    }
}
