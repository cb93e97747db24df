// Generated types of the VIP open platform that the first commit lacks and that name its own types: only the members its code calls.
using System;
using System.Collections.Generic;
using Osp.Sdk.Base;
using Osp.Sdk.Protocol;
using Osp.Sdk.Util;
using com.vip.hermes.core.health;

namespace com.vip.fcs.app.rbp.fin.service
{
    public interface RbpFnSsSpecialItemRecordOspService
    {
        CheckResult healthCheck();
        RbpRespStatusModel postSpecialItemData(RbpFnSsSpecialItemRecordModel model_);
    }
}
