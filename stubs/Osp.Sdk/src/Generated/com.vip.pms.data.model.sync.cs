// Stand-in for generated types of the VIP open platform that the first commit lacks: only the members its code calls.
using System;
using System.Collections.Generic;
using Osp.Sdk.Base;

namespace com.vip.pms.data.model.sync
{
    public class ActObjectUpdateRequest { }
    public class ActObjectUpdateRequestHelper : ReflectiveSerializer<ActObjectUpdateRequest> { public static ActObjectUpdateRequestHelper OBJ = new ActObjectUpdateRequestHelper(); public static ActObjectUpdateRequestHelper getInstance() { return OBJ; } }

    public class PrepareActivityResult { }
    public class PrepareActivityResultHelper : ReflectiveSerializer<PrepareActivityResult> { public static PrepareActivityResultHelper OBJ = new PrepareActivityResultHelper(); public static PrepareActivityResultHelper getInstance() { return OBJ; } }
}
