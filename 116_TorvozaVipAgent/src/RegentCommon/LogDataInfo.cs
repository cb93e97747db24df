using System;

namespace Torvoza.Vip.Agent.RegentCommon
{
    [System.Serializable]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Xml.Serialization.XmlType(Namespace = "http://tempuri.org/")]
    [System.Diagnostics.DebuggerStepThrough]
    [System.CodeDom.Compiler.GeneratedCode("System.Xml", "4.0.30319.18060")]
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

        public LogDataInfo()
        {
        }
    }
}
