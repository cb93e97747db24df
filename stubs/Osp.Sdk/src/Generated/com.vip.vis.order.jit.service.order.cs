// Stand-in for generated types of the VIP open platform that the first commit lacks: only the members its code calls.
using System;
using System.Collections.Generic;
using Osp.Sdk.Base;
using Osp.Sdk.Protocol;

namespace com.vip.vis.order.jit.service.order
{
    public class JitOrderSerialNoDetail { }
    public class JitOrderSerialNoDetailHelper : ReflectiveSerializer<JitOrderSerialNoDetail> { public static JitOrderSerialNoDetailHelper OBJ = new JitOrderSerialNoDetailHelper(); public static JitOrderSerialNoDetailHelper getInstance() { return OBJ; } }

    public class JitOrderSerialNoParam
    {
        private int? vendor_id_;
        public int? GetVendor_id() { return vendor_id_; }
        public void SetVendor_id(int? value) { vendor_id_ = value; }
        private string vip_delivery_no_;
        public string GetVip_delivery_no() { return vip_delivery_no_; }
        public void SetVip_delivery_no(string value) { vip_delivery_no_ = value; }
        private string po_;
        public string GetPo() { return po_; }
        public void SetPo(string value) { po_ = value; }
        private string pick_no_;
        public string GetPick_no() { return pick_no_; }
        public void SetPick_no(string value) { pick_no_ = value; }
        private long? out_time_begin_;
        public long? GetOut_time_begin() { return out_time_begin_; }
        public void SetOut_time_begin(long? value) { out_time_begin_ = value; }
        private long? out_time_end_;
        public long? GetOut_time_end() { return out_time_end_; }
        public void SetOut_time_end(long? value) { out_time_end_ = value; }
        private int? page_size_;
        public int? GetPage_size() { return page_size_; }
        public void SetPage_size(int? value) { page_size_ = value; }
        private int? page_;
        public int? GetPage() { return page_; }
        public void SetPage(int? value) { page_ = value; }
    }
}
