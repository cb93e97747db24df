// Generated types of the VIP open platform that the first commit lacks and that name its own types: only the members its code calls.
using System;
using System.Collections.Generic;
using Osp.Sdk.Base;
using Osp.Sdk.Protocol;

namespace com.vip.wpc.ospservice.admin.csc.vo
{
    public class WpcAdminCscCategoryListVo
    {
        private List<WpcAdminCscCategoryVo> list_;
        public List<WpcAdminCscCategoryVo> GetList() { return list_; }
        public void SetList(List<WpcAdminCscCategoryVo> value) { list_ = value; }
    }
}
