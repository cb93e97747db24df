namespace Torvoza.Kingshop.Agent.RegentReport {
    
    
    /// <summary>
    /// Web service proxy of RegentReport.asmx: the calls that the Kingshop and Brineren agents make.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="RegentReportSoap", Namespace="http://tempuri.org/")]
    public partial class RegentReport : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        public RegentReport() {
            this.Url = global::Torvoza.Kingshop.Agent.Properties.Settings.Default.Torvoza_Kingshop_Agent_RegentReport_RegentReport;
        }
        
        private CredentialSoapHeader credentialSoapHeaderValueField;
        
        public CredentialSoapHeader CredentialSoapHeaderValue {
            get {
                return this.credentialSoapHeaderValueField;
            }
            set {
                this.credentialSoapHeaderValueField = value;
            }
        }
    }
}
