// Stand-in for generated types of the VIP open platform that the first commit lacks: only the members its code calls.
using System;
using System.Collections.Generic;
using Osp.Sdk.Base;

namespace vipapis.product
{
    public enum ProductType
    {
    }

    public class SizeTableProp { }
    public class SizeTablePropHelper : ReflectiveSerializer<SizeTableProp> { public static SizeTablePropHelper OBJ = new SizeTablePropHelper(); public static SizeTablePropHelper getInstance() { return OBJ; } }

    public enum Unit
    {
    }
}
