using System;

namespace Regent.Generic
{
    /// <summary>
    /// 服务端：单据日期取服务器的时间，不取本机时间
    /// </summary>
    public class RegentServer
    {
        public DateTime GetServerDateTime()
        {
            return Torvoza.Com.Agent.Common.GetServerDate();
        }
    }
}
