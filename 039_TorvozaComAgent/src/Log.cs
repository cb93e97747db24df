/*
 * Sends log records to the service in two forms. DataSet logs are packed with
 * ZipService.CompressFromDataSet before sending, while a LogDataInfo object is handed to
 * WriteLogDataInfo as is. None of the calls return a value to the caller.
 */
namespace Torvoza.Com.Agent
{
    using Torvoza.Com.Agent.RegentCommon;
    using Torvoza.Core;
    using System.Data;

    public class Log
    {
        public static void WriteLog(DataSet dsLog)
        {
            Service.GetCommonService().WriteLog(ZipService.CompressFromDataSet(dsLog));
        }

        /// <summary>
        /// 写操作日志及其明细: 第一个表为日志行, 第二个表为明细(TableName, BillNo, ItemName, OldValue, NewValue)
        /// </summary>
        public static void WriteLogDetail(DataSet dsLog)
        {
            Service.GetCommonService().WriteLogDetail(ZipService.CompressFromDataSet(dsLog));
        }

        public static void WriteLog(LogDataInfo logDataInfo)
        {
            Service.GetCommonService().WriteLogDataInfo(logDataInfo);
        }
    }
}
