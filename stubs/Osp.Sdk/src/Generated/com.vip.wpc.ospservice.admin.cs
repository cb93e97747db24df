// Stand-in for generated types of the VIP open platform that the first commit lacks: only the members its code calls.
using System;
using System.Collections.Generic;
using Osp.Sdk.Base;

namespace com.vip.wpc.ospservice.admin
{
    public interface WpcAdminClosedOrderOspService
    {
    }

    public partial class WpcAdminClosedOrderOspServiceHelper
    {
    }

    public interface WpcAdminCscOspService
    {
    }

    public partial class WpcAdminCscOspServiceHelper
    {
    }
}
