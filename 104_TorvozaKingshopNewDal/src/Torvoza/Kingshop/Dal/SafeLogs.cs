// Stand-in for the reports of access to buyers' data that the sales platforms' security-log services
// (Taobao's and JD's) take from a seller's system; those services cannot be reached here, so nothing
// is sent on.
using System;

namespace Torvoza.Kingshop.Dal.Safe
{
    public class KS2_SafeLog
    {
        /// <summary>
        /// 向平台安全日志报告一次访问
        /// </summary>
        public void InsertSafeLog(string source, int platformID, string orderID, string userNo, string userIP, string operation,
            DateTime operateTime, string url, string deviceID, string content, string remark)
        {
        }
    }
}

namespace Torvoza.Kingshop.Dal.JDSafe
{
    public class KS2_JDSafe
    {
        /// <summary>
        /// 向京东安全日志报告一次访问
        /// </summary>
        public void InsertJDSafeLog(string source, string orderID, string userNo, string userIP, string operation,
            DateTime operateTime, string url, string deviceID, string content, string remark)
        {
        }
    }
}
