// Stand-in for generated types of the VIP open platform that the first commit lacks: only the members its code calls.
using System;
using System.Collections.Generic;
using Osp.Sdk.Base;

namespace com.vip.wpc.ospservice.channel.vo
{
    public class WpcChannelBrandListResultVO { }
    public class WpcChannelBrandListResultVOHelper : ReflectiveSerializer<WpcChannelBrandListResultVO> { public static WpcChannelBrandListResultVOHelper OBJ = new WpcChannelBrandListResultVOHelper(); public static WpcChannelBrandListResultVOHelper getInstance() { return OBJ; } }

    public class WpcChannelGoodListResultVO { }
    public class WpcChannelGoodListResultVOHelper : ReflectiveSerializer<WpcChannelGoodListResultVO> { public static WpcChannelGoodListResultVOHelper OBJ = new WpcChannelGoodListResultVOHelper(); public static WpcChannelGoodListResultVOHelper getInstance() { return OBJ; } }

    public class WpcChannelGoodsDetailVO { }
    public class WpcChannelGoodsDetailVOHelper : ReflectiveSerializer<WpcChannelGoodsDetailVO> { public static WpcChannelGoodsDetailVOHelper OBJ = new WpcChannelGoodsDetailVOHelper(); public static WpcChannelGoodsDetailVOHelper getInstance() { return OBJ; } }

    public class WpcChannelSmartAddressVO { }
    public class WpcChannelSmartAddressVOHelper : ReflectiveSerializer<WpcChannelSmartAddressVO> { public static WpcChannelSmartAddressVOHelper OBJ = new WpcChannelSmartAddressVOHelper(); public static WpcChannelSmartAddressVOHelper getInstance() { return OBJ; } }

    public class WpcExt1Vo { }
    public class WpcExt1VoHelper : ReflectiveSerializer<WpcExt1Vo> { public static WpcExt1VoHelper OBJ = new WpcExt1VoHelper(); public static WpcExt1VoHelper getInstance() { return OBJ; } }
}
