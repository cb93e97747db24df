// Stand-in for generated types of the VIP open platform that the first commit lacks: only the members its code calls.
using System;
using System.Collections.Generic;
using Osp.Sdk.Base;

namespace com.vip.wpc.ospservice.channel
{
    public interface WpcChannelOspService
    {
    }

    public partial class WpcChannelOspServiceHelper
    {
    }
}
