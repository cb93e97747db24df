// Stand-in for generated types of the VIP open platform that the first commit lacks: only the members its code calls.
using System;
using System.Collections.Generic;
using Osp.Sdk.Base;

namespace com.vip.vis.order.jit.service.JitXOrderInfo
{
    public class ActionModel { }
    public class ActionModelHelper : ReflectiveSerializer<ActionModel> { public static ActionModelHelper OBJ = new ActionModelHelper(); public static ActionModelHelper getInstance() { return OBJ; } }

    public class GetJitXOrdersAndPriceParam { }
    public class GetJitXOrdersAndPriceParamHelper : ReflectiveSerializer<GetJitXOrdersAndPriceParam> { public static GetJitXOrdersAndPriceParamHelper OBJ = new GetJitXOrdersAndPriceParamHelper(); public static GetJitXOrdersAndPriceParamHelper getInstance() { return OBJ; } }

    public class GetJitXOrdersParam
    {
        private int? vendor_id_;
        public int? GetVendor_id() { return vendor_id_; }
        public void SetVendor_id(int? value) { vendor_id_ = value; }
        private System.Collections.Generic.List<string> order_status_;
        public System.Collections.Generic.List<string> GetOrder_status() { return order_status_; }
        public void SetOrder_status(System.Collections.Generic.List<string> value) { order_status_ = value; }
        private long? start_time_;
        public long? GetStart_time() { return start_time_; }
        public void SetStart_time(long? value) { start_time_ = value; }
        private long? end_time_;
        public long? GetEnd_time() { return end_time_; }
        public void SetEnd_time(long? value) { end_time_ = value; }
        private int? page_;
        public int? GetPage() { return page_; }
        public void SetPage(int? value) { page_ = value; }
        private int? limit_;
        public int? GetLimit() { return limit_; }
        public void SetLimit(int? value) { limit_ = value; }
        private System.Collections.Generic.List<string> cooperation_nos_;
        public System.Collections.Generic.List<string> GetCooperation_nos() { return cooperation_nos_; }
        public void SetCooperation_nos(System.Collections.Generic.List<string> value) { cooperation_nos_ = value; }
        private System.Collections.Generic.List<string> delivery_warehouse_codes_;
        public System.Collections.Generic.List<string> GetDelivery_warehouse_codes() { return delivery_warehouse_codes_; }
        public void SetDelivery_warehouse_codes(System.Collections.Generic.List<string> value) { delivery_warehouse_codes_ = value; }
        private System.Collections.Generic.List<int?> order_types_;
        public System.Collections.Generic.List<int?> GetOrder_types() { return order_types_; }
        public void SetOrder_types(System.Collections.Generic.List<int?> value) { order_types_ = value; }
        private int? is_forbidden_delivery_;
        public int? GetIs_forbidden_delivery() { return is_forbidden_delivery_; }
        public void SetIs_forbidden_delivery(int? value) { is_forbidden_delivery_ = value; }
        private System.Collections.Generic.List<string> order_sns_;
        public System.Collections.Generic.List<string> GetOrder_sns() { return order_sns_; }
        public void SetOrder_sns(System.Collections.Generic.List<string> value) { order_sns_ = value; }
        private byte? is_vendor_logistics_;
        public byte? GetIs_vendor_logistics() { return is_vendor_logistics_; }
        public void SetIs_vendor_logistics(byte? value) { is_vendor_logistics_ = value; }
    }

    public class GetOrderLabelRequest { }
    public class GetOrderLabelRequestHelper : ReflectiveSerializer<GetOrderLabelRequest> { public static GetOrderLabelRequestHelper OBJ = new GetOrderLabelRequestHelper(); public static GetOrderLabelRequestHelper getInstance() { return OBJ; } }

    public class Order { }
    public class OrderHelper : ReflectiveSerializer<Order> { public static OrderHelper OBJ = new OrderHelper(); public static OrderHelper getInstance() { return OBJ; } }

    public class OrderLabel { }
    public class OrderLabelHelper : ReflectiveSerializer<OrderLabel> { public static OrderLabelHelper OBJ = new OrderLabelHelper(); public static OrderLabelHelper getInstance() { return OBJ; } }

    public class PickRequest { }
    public class PickRequestHelper : ReflectiveSerializer<PickRequest> { public static PickRequestHelper OBJ = new PickRequestHelper(); public static PickRequestHelper getInstance() { return OBJ; } }

    public class PickResponse { }
    public class PickResponseHelper : ReflectiveSerializer<PickResponse> { public static PickResponseHelper OBJ = new PickResponseHelper(); public static PickResponseHelper getInstance() { return OBJ; } }

    public class RedeliverItem { }
    public class RedeliverItemHelper : ReflectiveSerializer<RedeliverItem> { public static RedeliverItemHelper OBJ = new RedeliverItemHelper(); public static RedeliverItemHelper getInstance() { return OBJ; } }

    public class SerialNoExt { }
    public class SerialNoExtHelper : ReflectiveSerializer<SerialNoExt> { public static SerialNoExtHelper OBJ = new SerialNoExtHelper(); public static SerialNoExtHelper getInstance() { return OBJ; } }

    public class ShipRequest { }
    public class ShipRequestHelper : ReflectiveSerializer<ShipRequest> { public static ShipRequestHelper OBJ = new ShipRequestHelper(); public static ShipRequestHelper getInstance() { return OBJ; } }

    public class ShipResponse { }
    public class ShipResponseHelper : ReflectiveSerializer<ShipResponse> { public static ShipResponseHelper OBJ = new ShipResponseHelper(); public static ShipResponseHelper getInstance() { return OBJ; } }
}
