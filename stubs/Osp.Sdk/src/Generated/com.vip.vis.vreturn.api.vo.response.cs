// Stand-in for generated types of the VIP open platform that the first commit lacks: only the members its code calls.
using System;
using System.Collections.Generic;
using Osp.Sdk.Base;

namespace com.vip.vis.vreturn.api.vo.response
{
    public class ReturnDiffResponseModel { }
    public class ReturnDiffResponseModelHelper : ReflectiveSerializer<ReturnDiffResponseModel> { public static ReturnDiffResponseModelHelper OBJ = new ReturnDiffResponseModelHelper(); public static ReturnDiffResponseModelHelper getInstance() { return OBJ; } }

    public class ReturnDiffUpdateResultModel { }
    public class ReturnDiffUpdateResultModelHelper : ReflectiveSerializer<ReturnDiffUpdateResultModel> { public static ReturnDiffUpdateResultModelHelper OBJ = new ReturnDiffUpdateResultModelHelper(); public static ReturnDiffUpdateResultModelHelper getInstance() { return OBJ; } }

    public class ReturnSalesOrderPriceInfoResult { }
    public class ReturnSalesOrderPriceInfoResultHelper : ReflectiveSerializer<ReturnSalesOrderPriceInfoResult> { public static ReturnSalesOrderPriceInfoResultHelper OBJ = new ReturnSalesOrderPriceInfoResultHelper(); public static ReturnSalesOrderPriceInfoResultHelper getInstance() { return OBJ; } }
}
