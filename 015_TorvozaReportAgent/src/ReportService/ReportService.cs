namespace Torvoza.Report.Agent.ReportService {
    using System.Web.Services;
    using System.Diagnostics;
    using System.Xml.Serialization;
    
    
    /// <summary>
    /// Web service proxy of the report server (ReportService.asmx): the two calls that Service makes.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="ReportServiceSoap", Namespace="http://tempuri.org/")]
    public partial class ReportService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        public ReportService() {
            this.Url = global::Torvoza.Report.Agent.Properties.Settings.Default.Torvoza_Report_WebService_Proxy_ReportService_ReportService;
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/CallAction", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string CallAction(string action, string json) {
            object[] results = this.Invoke("CallAction", new object[] {
                        action,
                        json});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/CallActionZip", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] CallActionZip(string action, string json) {
            object[] results = this.Invoke("CallActionZip", new object[] {
                        action,
                        json});
            return ((byte[])(results[0]));
        }
    }
}
