using System;
using Torvoza.Com.Agent;

namespace Regent.Generic
{
    /// <summary>
    /// 服务端的信息
    /// </summary>
    public class RegentServer
    {
        /// <summary>
        /// 服务端的当前时间
        /// </summary>
        public DateTime GetServerDateTime()
        {
            return Common.GetServerDate();
        }
    }
}
