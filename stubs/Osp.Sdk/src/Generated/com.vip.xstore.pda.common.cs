// Stand-in for generated types of the VIP open platform that the first commit lacks: only the members its code calls.
using System;
using System.Collections.Generic;
using Osp.Sdk.Base;

namespace com.vip.xstore.pda.common
{
    public class SendFailureItem { }
    public class SendFailureItemHelper : ReflectiveSerializer<SendFailureItem> { public static SendFailureItemHelper OBJ = new SendFailureItemHelper(); public static SendFailureItemHelper getInstance() { return OBJ; } }
}
