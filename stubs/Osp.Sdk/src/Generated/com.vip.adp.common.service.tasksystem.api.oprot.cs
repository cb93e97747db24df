// Stand-in for generated types of the VIP open platform that the first commit lacks: only the members its code calls.
using System;
using System.Collections.Generic;
using Osp.Sdk.Base;

namespace com.vip.adp.common.service.tasksystem.api.oprot
{
    public class WriteFieldBegin { }
    public class WriteFieldBeginHelper : ReflectiveSerializer<WriteFieldBegin> { public static WriteFieldBeginHelper OBJ = new WriteFieldBeginHelper(); public static WriteFieldBeginHelper getInstance() { return OBJ; } }
}
