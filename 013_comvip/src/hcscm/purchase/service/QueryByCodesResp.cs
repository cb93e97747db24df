/*
 * Reply holder whose only content is a list of SupplierInfoVo2 models, stored and returned by
 * reference.
 */
using System.Collections.Generic;
using Osp.Sdk.Base;
using Osp.Sdk.Exception;
using Osp.Sdk.Protocol;

namespace com.vip.hcscm.purchase.service
{
    public class QueryByCodesResp {
    private List<SupplierInfoVo2> models_;

    public List<SupplierInfoVo2> GetModels() {
        return this.models_;
    }

    public void SetModels(List<SupplierInfoVo2> value) {
        this.models_ = value;
    }
}
}
