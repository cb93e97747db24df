// Stand-in for generated types of the VIP open platform that the first commit lacks: only the members its code calls.
using System;
using System.Collections.Generic;
using Osp.Sdk.Base;

namespace com.vip.vlp.service.vop.product
{
    public class DetailData { }
    public class DetailDataHelper : ReflectiveSerializer<DetailData> { public static DetailDataHelper OBJ = new DetailDataHelper(); public static DetailDataHelper getInstance() { return OBJ; } }
}
