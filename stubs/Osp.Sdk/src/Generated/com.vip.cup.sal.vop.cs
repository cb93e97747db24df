// Stand-in for generated types of the VIP open platform that the first commit lacks: only the members its code calls.
using System;
using System.Collections.Generic;
using Osp.Sdk.Base;
using Osp.Sdk.Protocol;

namespace com.vip.cup.sal.vop
{
    public class CupDnyShopGetSkuStockDataForVop { }
    public class CupDnyShopGetSkuStockDataForVopHelper : ReflectiveSerializer<CupDnyShopGetSkuStockDataForVop> { public static CupDnyShopGetSkuStockDataForVopHelper OBJ = new CupDnyShopGetSkuStockDataForVopHelper(); public static CupDnyShopGetSkuStockDataForVopHelper getInstance() { return OBJ; } }

    public class CupDnyShopGetSkuStockForVopRequest
    {
        private List<String> skuIdList_;
        public List<String> GetSkuIdList() { return skuIdList_; }
        public void SetSkuIdList(List<String> value) { skuIdList_ = value; }
        private String vipLastAareaId_;
        public String GetVipLastAareaId() { return vipLastAareaId_; }
        public void SetVipLastAareaId(String value) { vipLastAareaId_ = value; }
        private String channel_;
        public String GetChannel() { return channel_; }
        public void SetChannel(String value) { channel_ = value; }
        private String channelCoopId_;
        public String GetChannelCoopId() { return channelCoopId_; }
        public void SetChannelCoopId(String value) { channelCoopId_ = value; }
    }

    public class CupShopPreHoldForOrderBySkuDataForVop { }
    public class CupShopPreHoldForOrderBySkuDataForVopHelper : ReflectiveSerializer<CupShopPreHoldForOrderBySkuDataForVop> { public static CupShopPreHoldForOrderBySkuDataForVopHelper OBJ = new CupShopPreHoldForOrderBySkuDataForVopHelper(); public static CupShopPreHoldForOrderBySkuDataForVopHelper getInstance() { return OBJ; } }

    public class OptResultForVop { }
    public class OptResultForVopHelper : ReflectiveSerializer<OptResultForVop> { public static OptResultForVopHelper OBJ = new OptResultForVopHelper(); public static OptResultForVopHelper getInstance() { return OBJ; } }

    public class OptResultNewForVop { }
    public class OptResultNewForVopHelper : ReflectiveSerializer<OptResultNewForVop> { public static OptResultNewForVopHelper OBJ = new OptResultNewForVopHelper(); public static OptResultNewForVopHelper getInstance() { return OBJ; } }
}
