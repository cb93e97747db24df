namespace Torvoza.Eip
{
    public partial class BusinessCommon
    {
        /// <summary>
        /// 操作日志的记录方式（RecordOperateLogData 的日志类型）
        /// </summary>
        public enum OperateLogDataMode
        {
            ByCustomer
        }
    }
}
