using System;
using System.Data;

namespace Regent.Generic
{
    /// <summary>
    /// 通用服务的客户端：通过各代理调用服务端。
    /// </summary>
    public class WebServiceRegentGeneric
    {
        /// <summary>
        /// 用户的模块权限（RightAdd）
        /// </summary>
        internal DataTable GetRightAddList(string userID)
        {
            return Torvoza.Com.Agent.Right.SelectRightAddByUserNo(userID);
        }

        public int GetMaxSizeCount()
        {
            return Torvoza.Com.Agent.Common.GetMaxSizeCount();
        }

        public DateTime GetServerDate()
        {
            return Torvoza.Com.Agent.Common.GetServerDate();
        }
    }
}
