// Stand-in for generated types of the VIP open platform that the first commit lacks: only the members its code calls.
using System;
using System.Collections.Generic;
using Osp.Sdk.Base;

namespace com.vip.pms.data.model
{
    public class ActivityUserLogRequestModel { }
    public class ActivityUserLogRequestModelHelper : ReflectiveSerializer<ActivityUserLogRequestModel> { public static ActivityUserLogRequestModelHelper OBJ = new ActivityUserLogRequestModelHelper(); public static ActivityUserLogRequestModelHelper getInstance() { return OBJ; } }

    public class CommandUserLogRequestModel { }
    public class CommandUserLogRequestModelHelper : ReflectiveSerializer<CommandUserLogRequestModel> { public static CommandUserLogRequestModelHelper OBJ = new CommandUserLogRequestModelHelper(); public static CommandUserLogRequestModelHelper getInstance() { return OBJ; } }
}
