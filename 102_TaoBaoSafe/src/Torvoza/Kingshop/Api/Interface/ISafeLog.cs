using System;

namespace Torvoza.Kingshop.Api.Interface
{
    /// <summary>
    /// A platform's security log of logins and order views.
    /// </summary>
    public interface ISafeLog
    {
        bool UpdateLoginLog(int logID, string user_id, string user_ip, string operationContent, DateTime operationTime, string macAddress);

        bool UpdateOrderInfoLog(int logID, string user_id, string user_ip, string operationContent, DateTime operationTime, string order_ids, string ksServerUrl, string macAddress, string fileMD5);
    }
}
