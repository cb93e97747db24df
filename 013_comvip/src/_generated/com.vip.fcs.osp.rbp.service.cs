// Generated types of the VIP open platform that the first commit lacks and that name its own types: only the members its code calls.
using System;
using System.Collections.Generic;
using Osp.Sdk.Base;
using Osp.Sdk.Protocol;

namespace com.vip.fcs.osp.rbp.service
{
    public interface RbpBaseConfig4OutletsService
    {
        RbpGpdcCategoryIntRespModel getOutletsCategoryList();
        RbpBaseComplexUomIntRespModel getOutletsComplexUomList();
        RbpBasePayTimeIntRespModel getOutletsPayTimeList();
        RbpBaseSettleIntRespModel getOutletsSettleList();
        RbpBaseSettleModeIntRespModel getOutletsSettleModeList();
        RbpBaseSimpleUomIntRespModel getOutletsSimpleUomList();
        RbpBaseStandardIntRespModel getOutletsStandardList();
        RbpBaseTimeUomIntRespModel getOutletsTimeUomList();
        com.vip.hermes.core.health.CheckResult healthCheck();
    }

    public class RbpBaseSettleIntRespModel
    {
        private List<RbpBaseSettleIntModel> settleList_;
        public List<RbpBaseSettleIntModel> GetSettleList() { return settleList_; }
        public void SetSettleList(List<RbpBaseSettleIntModel> value) { settleList_ = value; }
        private RbpRespStatusModel respStatus_;
        public RbpRespStatusModel GetRespStatus() { return respStatus_; }
        public void SetRespStatus(RbpRespStatusModel value) { respStatus_ = value; }
    }
}
