// Stand-in for generated types of the VIP open platform that the first commit lacks: only the members its code calls.
using System;
using System.Collections.Generic;
using Osp.Sdk.Base;
using Osp.Sdk.Protocol;
using com.vip.hermes.core.health;

namespace com.vip.fcs.vpos.service.user.tag
{
    public interface VposUserService
    {
        Nullable<long> getUserIdByOpenId(string openid_);
        com.vip.hermes.core.health.CheckResult healthCheck();
    }
}
