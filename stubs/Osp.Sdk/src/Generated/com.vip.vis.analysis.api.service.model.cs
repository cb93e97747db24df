// Stand-in for generated types of the VIP open platform that the first commit lacks: only the members its code calls.
using System;
using System.Collections.Generic;
using Osp.Sdk.Base;

namespace com.vip.vis.analysis.api.service.model
{
    public enum WarehouseCode
    {
        VIP_BJ = 1,
        VIP_CD = 2,
        VIP_HZ = 3,
        VIP_NH = 4,
        VIP_SH = 5,
        VIP_SY = 6,
        VIP_XA = 7,
    }
}
