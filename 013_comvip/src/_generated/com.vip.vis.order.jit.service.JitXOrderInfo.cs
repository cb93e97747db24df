// Generated types of the VIP open platform that the first commit lacks and that name its own types: only the members its code calls.
using System;
using System.Collections.Generic;
using Osp.Sdk.Base;

namespace com.vip.vis.order.jit.service.JitXOrderInfo
{
    public class JitxOrderHelper : ReflectiveSerializer<JitxOrder>
    {
        public static JitxOrderHelper OBJ = new JitxOrderHelper();
        public static JitxOrderHelper getInstance() { return OBJ; }
    }
}
