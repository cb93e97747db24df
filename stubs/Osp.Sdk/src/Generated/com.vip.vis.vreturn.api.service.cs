// Stand-in for generated types of the VIP open platform that the first commit lacks: only the members its code calls.
using System;
using System.Collections.Generic;
using Osp.Sdk.Base;
using Osp.Sdk.Protocol;
using com.vip.hermes.core.health;
using com.vip.vis.vreturn.api.vo.request;
using com.vip.vis.vreturn.api.vo.response;

namespace com.vip.vis.vreturn.api.service
{
    public interface ReturnDiffOperateOspService
    {
        com.vip.hermes.core.health.CheckResult healthCheck();
        com.vip.vis.vreturn.api.vo.response.ReturnDiffResponseModel returnDiffAddSimple(com.vip.vis.vreturn.api.vo.request.ReturnDiffAddParamModel returnDiffAddParam_);
        com.vip.vis.vreturn.api.vo.response.ReturnDiffUpdateResultModel updateDiffTranNo(com.vip.vis.vreturn.api.vo.request.ReturnDiffUpdateParamModel updateParamModel_);
    }

    public interface ReturnSalesOrderBillTaxPriceService
    {
        com.vip.vis.vreturn.api.vo.response.ReturnSalesOrderPriceInfoResult getReturnSalesOrderPriceInfo(com.vip.vis.vreturn.api.vo.request.ReturnSalesOrderPriceParam param_);
        com.vip.hermes.core.health.CheckResult healthCheck();
    }
}
