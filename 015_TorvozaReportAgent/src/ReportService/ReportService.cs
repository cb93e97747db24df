namespace Torvoza.Report.Agent.ReportService {
    using System.Web.Services;
    using System.Diagnostics;
    using System.Xml.Serialization;
    
    
    /// <summary>
    /// Web service proxy of the report server (ReportService.asmx): the calls that Service and the bill lists make.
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
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/Query", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] Query(string id, string reportDll, string moduleID, string userNo, byte[] condition) {
            object[] results = this.Invoke("Query", new object[] {
                        id,
                        reportDll,
                        moduleID,
                        userNo,
                        condition});
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetOutputItem", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] GetOutputItem(string reportDll, string moduleID, string userNo) {
            object[] results = this.Invoke("GetOutputItem", new object[] {
                        reportDll,
                        moduleID,
                        userNo});
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/DropReportData", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void DropReportData(string id) {
            this.Invoke("DropReportData", new object[] {
                        id});
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetReportDataByPageIndex", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] GetReportDataByPageIndex(string id, string reportDll, string moduleID, int pageIndex, int pageSize) {
            object[] results = this.Invoke("GetReportDataByPageIndex", new object[] {
                        id,
                        reportDll,
                        moduleID,
                        pageIndex,
                        pageSize});
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetReportDataByPageIndexV2", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] GetReportDataByPageIndexV2(string id, string reportDll, string moduleID, int pageIndex, int pageSize, string reportID) {
            object[] results = this.Invoke("GetReportDataByPageIndexV2", new object[] {
                        id,
                        reportDll,
                        moduleID,
                        pageIndex,
                        pageSize,
                        reportID});
            return ((byte[])(results[0]));
        }
    }
}
