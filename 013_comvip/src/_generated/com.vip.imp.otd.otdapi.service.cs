// Generated types of the VIP open platform that the first commit lacks and that name its own types: only the members its code calls.
using System;
using System.Collections.Generic;
using Osp.Sdk.Base;
using Osp.Sdk.Protocol;

namespace com.vip.imp.otd.otdapi.service
{
    public interface VopTaskService
    {
        ResponseModel contentRelate(ContentRelateRequest request_);
        com.vip.hermes.core.health.CheckResult healthCheck();
        ResponseModel taskCreate(TaskCreateRequest request_);
    }
}
