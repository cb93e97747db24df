using Torvoza.Core;

namespace Torvoza.Eip
{
    public partial class BusinessCommon
    {
        /// <summary>写操作日志: a button's action in a module, with no bill</summary>
        public static void RecordOperateLogData(OperateType logType, string fileName, string moduleName, string action)
        {
            RecordOperateLogData((short)logType, fileName, moduleName, action, "", "");
        }

        /// <summary>写操作日志: an action on a bill</summary>
        public static void RecordOperateLogData(OperateType logType, string fileName, string moduleName, string action, string billNo)
        {
            RecordOperateLogData((short)logType, fileName, moduleName, action, billNo, "");
        }
    }
}
