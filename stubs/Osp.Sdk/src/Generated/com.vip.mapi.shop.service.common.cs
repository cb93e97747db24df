// Stand-in for generated types of the VIP open platform that the first commit lacks: only the members its code calls.
using System;
using System.Collections.Generic;
using Osp.Sdk.Base;

namespace com.vip.mapi.shop.service.common
{
    public class ShopResult { }
    public class ShopResultHelper : ReflectiveSerializer<ShopResult> { public static ShopResultHelper OBJ = new ShopResultHelper(); public static ShopResultHelper getInstance() { return OBJ; } }
}
