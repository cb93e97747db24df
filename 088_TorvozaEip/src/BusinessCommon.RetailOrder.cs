using System.Data;

namespace Torvoza.Eip
{
    public partial class BusinessCommon
    {
        /// <summary>
        /// 商户档(客户): the user's shops with all their fields
        /// </summary>
        public static DataTable GetCustomerList(string userNo, bool isEdit)
        {
            return GetCustomerList(userNo, isEdit, null);
        }

        /// <summary>
        /// 记录操作日志 of a log type given as a number, with no message
        /// </summary>
        public static void RecordOperateLogData(int logType, string fileName, string moduleName, string action, string billNo)
        {
            RecordOperateLogData((short)logType, fileName, moduleName, action, billNo, "");
        }
    }
}
