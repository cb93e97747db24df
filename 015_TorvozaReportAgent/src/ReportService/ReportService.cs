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
        
        private System.Threading.SendOrPostCallback QueryOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetReportStatusOperationCompleted;
        
        public ReportService() {
            this.Url = global::Torvoza.Report.Agent.Properties.Settings.Default.Torvoza_Report_WebService_Proxy_ReportService_ReportService;
        }
        
        /// <remarks/>
        public event QueryCompletedEventHandler QueryCompleted;
        
        /// <remarks/>
        public event GetReportStatusCompletedEventHandler GetReportStatusCompleted;
        
        /// <remarks/>
        public void QueryAsync(string id, string reportDll, string moduleID, string userNo, byte[] condition) {
            this.QueryAsync(id, reportDll, moduleID, userNo, condition, null);
        }
        
        /// <remarks/>
        public void QueryAsync(string id, string reportDll, string moduleID, string userNo, byte[] condition, object userState) {
            if ((this.QueryOperationCompleted == null)) {
                this.QueryOperationCompleted = new System.Threading.SendOrPostCallback(this.OnQueryOperationCompleted);
            }
            this.InvokeAsync("Query", new object[] {
                        id,
                        reportDll,
                        moduleID,
                        userNo,
                        condition}, this.QueryOperationCompleted, userState);
        }
        
        private void OnQueryOperationCompleted(object arg) {
            if ((this.QueryCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.QueryCompleted(this, new QueryCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetReportStatus", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public global::Torvoza.Core.ResultString GetReportStatus(string reportDll, string moduleID) {
            object[] results = this.Invoke("GetReportStatus", new object[] {
                        reportDll,
                        moduleID});
            return ((global::Torvoza.Core.ResultString)(results[0]));
        }
        
        /// <remarks/>
        public void GetReportStatusAsync(string reportDll, string moduleID) {
            this.GetReportStatusAsync(reportDll, moduleID, null);
        }
        
        /// <remarks/>
        public void GetReportStatusAsync(string reportDll, string moduleID, object userState) {
            if ((this.GetReportStatusOperationCompleted == null)) {
                this.GetReportStatusOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetReportStatusOperationCompleted);
            }
            this.InvokeAsync("GetReportStatus", new object[] {
                        reportDll,
                        moduleID}, this.GetReportStatusOperationCompleted, userState);
        }
        
        private void OnGetReportStatusOperationCompleted(object arg) {
            if ((this.GetReportStatusCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetReportStatusCompleted(this, new GetReportStatusCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/BuildExcelV2", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string BuildExcelV2(string id, string key, string reportDll, string moduleID, string userNo, System.Data.DataSet data, string queryTableID) {
            object[] results = this.Invoke("BuildExcelV2", new object[] {
                        id,
                        key,
                        reportDll,
                        moduleID,
                        userNo,
                        data,
                        queryTableID});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/CancelQuery", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void CancelQuery(string id) {
            this.Invoke("CancelQuery", new object[] {
                        id});
        }
        
        /// <remarks/>
        public new void CancelAsync(object userState) {
            base.CancelAsync(userState);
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
    
    /// <remarks/>
    public delegate void QueryCompletedEventHandler(object sender, QueryCompletedEventArgs e);
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class QueryCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal QueryCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public byte[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((byte[])(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    public delegate void GetReportStatusCompletedEventHandler(object sender, GetReportStatusCompletedEventArgs e);
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetReportStatusCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetReportStatusCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public global::Torvoza.Core.ResultString Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((global::Torvoza.Core.ResultString)(this.results[0]));
            }
        }
    }
}
