// Stand-in for generated types of the VIP open platform that the first commit lacks: only the members its code calls.
using System;
using System.Collections.Generic;
using Osp.Sdk.Base;

namespace com.vip.vis.vreturn.api.vo.request
{
    public class ReturnDiffAddParamModel { }
    public class ReturnDiffAddParamModelHelper : ReflectiveSerializer<ReturnDiffAddParamModel> { public static ReturnDiffAddParamModelHelper OBJ = new ReturnDiffAddParamModelHelper(); public static ReturnDiffAddParamModelHelper getInstance() { return OBJ; } }

    public class ReturnDiffUpdateParamModel { }
    public class ReturnDiffUpdateParamModelHelper : ReflectiveSerializer<ReturnDiffUpdateParamModel> { public static ReturnDiffUpdateParamModelHelper OBJ = new ReturnDiffUpdateParamModelHelper(); public static ReturnDiffUpdateParamModelHelper getInstance() { return OBJ; } }

    public class ReturnSalesOrderPriceParam { }
    public class ReturnSalesOrderPriceParamHelper : ReflectiveSerializer<ReturnSalesOrderPriceParam> { public static ReturnSalesOrderPriceParamHelper OBJ = new ReturnSalesOrderPriceParamHelper(); public static ReturnSalesOrderPriceParamHelper getInstance() { return OBJ; } }
}
