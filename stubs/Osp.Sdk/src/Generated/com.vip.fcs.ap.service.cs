// Stand-in for generated types of the VIP open platform that the first commit lacks: only the members its code calls.
using System;
using System.Collections.Generic;
using Osp.Sdk.Base;
using Osp.Sdk.Protocol;
using Osp.Sdk.Util;

namespace com.vip.fcs.ap.service
{
    public class BillDiscountSourceItem { }
    public class BillDiscountSourceItemHelper : ReflectiveSerializer<BillDiscountSourceItem> { public static BillDiscountSourceItemHelper OBJ = new BillDiscountSourceItemHelper(); public static BillDiscountSourceItemHelper getInstance() { return OBJ; } }

    public class DiscountSourceReqItem
    {
        private Pager pager_;
        public Pager GetPager() { return pager_; }
        public void SetPager(Pager value) { pager_ = value; }
        private String vendorCode_;
        public String GetVendorCode() { return vendorCode_; }
        public void SetVendorCode(String value) { vendorCode_ = value; }
        private String po_;
        public String GetPo() { return po_; }
        public void SetPo(String value) { po_ = value; }
        private DateTime? stQueryTime_;
        public DateTime? GetStQueryTime() { return stQueryTime_; }
        public void SetStQueryTime(DateTime? value) { stQueryTime_ = value; }
        private DateTime? etQueryTime_;
        public DateTime? GetEtQueryTime() { return etQueryTime_; }
        public void SetEtQueryTime(DateTime? value) { etQueryTime_ = value; }
        private long? minId_;
        public long? GetMinId() { return minId_; }
        public void SetMinId(long? value) { minId_ = value; }
        private long? maxId_;
        public long? GetMaxId() { return maxId_; }
        public void SetMaxId(long? value) { maxId_ = value; }
    }

    public class Pager { }
    public class PagerHelper : ReflectiveSerializer<Pager> { public static PagerHelper OBJ = new PagerHelper(); public static PagerHelper getInstance() { return OBJ; } }
}
