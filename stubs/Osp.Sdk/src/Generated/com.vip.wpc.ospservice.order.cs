// Stand-in for generated types of the VIP open platform that the first commit lacks: only the members its code calls.
using System;
using System.Collections.Generic;
using Osp.Sdk.Base;

namespace com.vip.wpc.ospservice.order
{
    public interface WpcVopCommonOspService
    {
    }

    public partial class WpcVopCommonOspServiceHelper
    {
    }

    public class WpcVopOrderRma { }
    public class WpcVopOrderRmaHelper : ReflectiveSerializer<WpcVopOrderRma> { public static WpcVopOrderRmaHelper OBJ = new WpcVopOrderRmaHelper(); public static WpcVopOrderRmaHelper getInstance() { return OBJ; } }
}
