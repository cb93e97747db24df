using System;

namespace Torvoza.Eip.Entity
{
    /// <summary>
    /// 一条操作日志(LogData 表的一行)
    /// </summary>
    [Serializable]
    public class LogDataInfo
    {
        public string PcID { get; set; }
        public string PcName { get; set; }
        public string IP { get; set; }
        public string Location { get; set; }
        public int LogTypeID { get; set; }
        public string UserNo { get; set; }
        public string FileName { get; set; }
        public string Source { get; set; }
        public string Module { get; set; }
        public string Action { get; set; }
        public string BillNo { get; set; }
        public string Message { get; set; }
    }
}
