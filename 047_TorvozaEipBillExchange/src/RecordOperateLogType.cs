namespace Torvoza.Eip
{
    /// <summary>
    /// 操作日志的类别(BusinessCommon.RecordOperateLogData 的 logType); 一般操作为 0
    /// </summary>
    public enum RecordOperateLogType : short
    {
        Information = 0
    }
}
