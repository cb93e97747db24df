namespace Torvoza.Com.Agent.RegentCommon {
    
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://tempuri.org/", IsNullable=false)]
    public partial class CredentialSoapHeader : System.Web.Services.Protocols.SoapHeader {
        
        /// <remarks/>
        public string UserName { get; set; }
        
        /// <remarks/>
        public string Password { get; set; }
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class LogDataInfo {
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
        public string Version { get; set; }
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class RightInfo {
    }
}
