// Stand-in for generated types of the VIP open platform that the first commit lacks: only the members its code calls.
using System;
using System.Collections.Generic;
using Osp.Sdk.Base;
using Osp.Sdk.Protocol;
using Osp.Sdk.Util;

namespace com.vip.vis.prp.shipment.service
{
    public class ActualReceivedDetailRequest { }
    public class ActualReceivedDetailRequestHelper : ReflectiveSerializer<ActualReceivedDetailRequest> { public static ActualReceivedDetailRequestHelper OBJ = new ActualReceivedDetailRequestHelper(); public static ActualReceivedDetailRequestHelper getInstance() { return OBJ; } }

    public class ActualReceivedDetailResponse { }
    public class ActualReceivedDetailResponseHelper : ReflectiveSerializer<ActualReceivedDetailResponse> { public static ActualReceivedDetailResponseHelper OBJ = new ActualReceivedDetailResponseHelper(); public static ActualReceivedDetailResponseHelper getInstance() { return OBJ; } }

    public class CancelShipmentParam { }
    public class CancelShipmentParamHelper : ReflectiveSerializer<CancelShipmentParam> { public static CancelShipmentParamHelper OBJ = new CancelShipmentParamHelper(); public static CancelShipmentParamHelper getInstance() { return OBJ; } }

    public class PageParam { }
    public class PageParamHelper : ReflectiveSerializer<PageParam> { public static PageParamHelper OBJ = new PageParamHelper(); public static PageParamHelper getInstance() { return OBJ; } }

    public class PullShipmentRequest
    {
        private string appSource_;
        public string GetAppSource() { return appSource_; }
        public void SetAppSource(string value) { appSource_ = value; }
        private string warehouseCode_;
        public string GetWarehouseCode() { return warehouseCode_; }
        public void SetWarehouseCode(string value) { warehouseCode_ = value; }
        private string vendorId_;
        public string GetVendorId() { return vendorId_; }
        public void SetVendorId(string value) { vendorId_ = value; }
        private string vendor_id_;
        public string GetVendor_id() { return vendor_id_; }
        public void SetVendor_id(string value) { vendor_id_ = value; }
        private long? syncUpdateTime_;
        public long? GetSyncUpdateTime() { return syncUpdateTime_; }
        public void SetSyncUpdateTime(long? value) { syncUpdateTime_ = value; }
        private long? lastMaxId_;
        public long? GetLastMaxId() { return lastMaxId_; }
        public void SetLastMaxId(long? value) { lastMaxId_ = value; }
        private int? limit_;
        public int? GetLimit() { return limit_; }
        public void SetLimit(int? value) { limit_ = value; }
    }

    public class ShipmentLogResponse { }
    public class ShipmentLogResponseHelper : ReflectiveSerializer<ShipmentLogResponse> { public static ShipmentLogResponseHelper OBJ = new ShipmentLogResponseHelper(); public static ShipmentLogResponseHelper getInstance() { return OBJ; } }

    public class ShipmentNoInfo { }
    public class ShipmentNoInfoHelper : ReflectiveSerializer<ShipmentNoInfo> { public static ShipmentNoInfoHelper OBJ = new ShipmentNoInfoHelper(); public static ShipmentNoInfoHelper getInstance() { return OBJ; } }

    public class ShipmentPageRequest
    {
        private List<string> shipmentNos_;
        public List<string> GetShipmentNos() { return shipmentNos_; }
        public void SetShipmentNos(List<string> value) { shipmentNos_ = value; }
        private string channelCode_;
        public string GetChannelCode() { return channelCode_; }
        public void SetChannelCode(string value) { channelCode_ = value; }
        private List<string> warehouseCodes_;
        public List<string> GetWarehouseCodes() { return warehouseCodes_; }
        public void SetWarehouseCodes(List<string> value) { warehouseCodes_ = value; }
        private string startTimeStr_;
        public string GetStartTimeStr() { return startTimeStr_; }
        public void SetStartTimeStr(string value) { startTimeStr_ = value; }
        private string endTimeStr_;
        public string GetEndTimeStr() { return endTimeStr_; }
        public void SetEndTimeStr(string value) { endTimeStr_ = value; }
        private List<string> status_;
        public List<string> GetStatus() { return status_; }
        public void SetStatus(List<string> value) { status_ = value; }
        private string shipmentTypeName_;
        public string GetShipmentTypeName() { return shipmentTypeName_; }
        public void SetShipmentTypeName(string value) { shipmentTypeName_ = value; }
        private string contactPhone_;
        public string GetContactPhone() { return contactPhone_; }
        public void SetContactPhone(string value) { contactPhone_ = value; }
        private string appointmentStartTimeStr_;
        public string GetAppointmentStartTimeStr() { return appointmentStartTimeStr_; }
        public void SetAppointmentStartTimeStr(string value) { appointmentStartTimeStr_ = value; }
        private string appointmentEndTimeStr_;
        public string GetAppointmentEndTimeStr() { return appointmentEndTimeStr_; }
        public void SetAppointmentEndTimeStr(string value) { appointmentEndTimeStr_ = value; }
        private Nullable<DateTime> appointmentStartTime_;
        public Nullable<DateTime> GetAppointmentStartTime() { return appointmentStartTime_; }
        public void SetAppointmentStartTime(Nullable<DateTime> value) { appointmentStartTime_ = value; }
        private Nullable<DateTime> appointmentEndTime_;
        public Nullable<DateTime> GetAppointmentEndTime() { return appointmentEndTime_; }
        public void SetAppointmentEndTime(Nullable<DateTime> value) { appointmentEndTime_ = value; }
        private Nullable<DateTime> startTime_;
        public Nullable<DateTime> GetStartTime() { return startTime_; }
        public void SetStartTime(Nullable<DateTime> value) { startTime_ = value; }
        private Nullable<DateTime> endTime_;
        public Nullable<DateTime> GetEndTime() { return endTime_; }
        public void SetEndTime(Nullable<DateTime> value) { endTime_ = value; }
        private string vendorCode_;
        public string GetVendorCode() { return vendorCode_; }
        public void SetVendorCode(string value) { vendorCode_ = value; }
    }

    public class UpdateShipmentParam { }
    public class UpdateShipmentParamHelper : ReflectiveSerializer<UpdateShipmentParam> { public static UpdateShipmentParamHelper OBJ = new UpdateShipmentParamHelper(); public static UpdateShipmentParamHelper getInstance() { return OBJ; } }

    public class WmsPullShipmentModel { }
    public class WmsPullShipmentModelHelper : ReflectiveSerializer<WmsPullShipmentModel> { public static WmsPullShipmentModelHelper OBJ = new WmsPullShipmentModelHelper(); public static WmsPullShipmentModelHelper getInstance() { return OBJ; } }
}
