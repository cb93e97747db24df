// Stand-in for generated types of the VIP open platform that the first commit lacks: only the members its code calls.
using System;
using System.Collections.Generic;
using Osp.Sdk.Base;

namespace com.vip.hermes.core.health
{
    public class CheckResult { }
    public class CheckResultHelper : ReflectiveSerializer<CheckResult> { public static CheckResultHelper OBJ = new CheckResultHelper(); public static CheckResultHelper getInstance() { return OBJ; } }
}
